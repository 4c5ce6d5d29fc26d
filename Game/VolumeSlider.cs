/*
 * Slider component with left and right side Transforms, a marker Transform, on and off marker
 * materials, and a private screen Y value. It has finger down, drag, up and up-but-out handlers;
 * SetVolumePref takes a float, while RestoreOptionsDefaults and RefreshSlider take none.
 */
using System;
using UnityEngine;

[Serializable]
public class VolumeSlider : MonoBehaviour
{
	public Transform leftSide;

	public Transform rightSide;

	public Transform marker;

	public Material markerOnMaterial;

	public Material markerOffMaterial;

	/// <summary>
	/// Private and not serialized, so it starts at 0 on each load.
	/// </summary>
	private float screenY;

	public void Start()
	{
	}

	public void SetVolumePref(float percent)
	{
	}

	public void RestoreOptionsDefaults()
	{
	}

	public void OnFingerDrag(Vector2 touchPos)
	{
	}

	public void OnFingerDown(Vector2 touchPos)
	{
	}

	public void OnFingerUp()
	{
	}

	public void OnFingerUpButOut()
	{
	}

	public void RefreshSlider()
	{
	}

	public void Main()
	{
	}
}
