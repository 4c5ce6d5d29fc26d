/*
 * Component with a public fadeTime, private percent, volume-direction flags and current volume,
 * and a Start hook that runs once before the first frame.
 */
using System;
using UnityEngine;

[Serializable]
public class audioFade : MonoBehaviour
{
	public float fadeTime;

	private float percent;

	private bool volumeDown;

	private bool volumeUp;

	private float curVolume;

	public void Start()
	{
	}

	public void Main()
	{
	}
}
