/*
 * Component linking a GUIText, a playerScript and a float score counter, plus a Font and a
 * Material, with Start and per-frame Update hooks.
 */
using System;
using UnityEngine;

[Serializable]
public class Score : MonoBehaviour
{
	public GUIText _guiText;

	public playerScript playerObject;

	public float scoreCounter;

	public Font bigFont;

	public Material bigMtl;

	public void Start()
	{
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
