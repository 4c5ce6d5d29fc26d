/*
 * Component with a parameterless DoNothing method and an Awake hook; Unity calls Awake once, when
 * the instance is first activated.
 */
using System;
using UnityEngine;

[Serializable]
public class ScrollViewItemRespondsToFingerDown : MonoBehaviour
{
	public void DoNothing()
	{
	}

	public void Awake()
	{
	}

	public void Main()
	{
	}
}
