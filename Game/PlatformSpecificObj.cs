/*
 * Component with a target RuntimePlatform value and a recursive flag; Unity calls OnEnable each
 * time it becomes enabled and Start once before its first Update.
 */
using System;
using UnityEngine;

[Serializable]
public class PlatformSpecificObj : MonoBehaviour
{
	public RuntimePlatform platform;

	public bool recursive;

	public void PossiblyDisable()
	{
	}

	public void OnEnable()
	{
	}

	public void Start()
	{
	}

	public void Main()
	{
	}
}
