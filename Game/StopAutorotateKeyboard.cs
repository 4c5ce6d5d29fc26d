/*
 * Besides Main, this component has no fields and only Unity's Start and per-frame Update hooks.
 */
using System;
using UnityEngine;

[Serializable]
public class StopAutorotateKeyboard : MonoBehaviour
{
	public void Update()
	{
	}

	public void Start()
	{
	}

	public void Main()
	{
	}
}
