/*
 * Besides Main, this component has only a Start hook, which Unity calls once before the first
 * frame update.
 */
using System;
using UnityEngine;

[Serializable]
public class RenderingOff : MonoBehaviour
{
	public void Start()
	{
	}

	public void Main()
	{
	}
}
