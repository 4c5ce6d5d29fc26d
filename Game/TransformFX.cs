/*
 * Component with position and rotation randomize flags and a private Transform field; Awake runs
 * once before the per-frame Update.
 */
using System;
using UnityEngine;

[Serializable]
public class TransformFX : MonoBehaviour
{
	public bool randomizePosition;

	public bool randomizeRotation;

	private Transform _transform;

	public void Awake()
	{
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
