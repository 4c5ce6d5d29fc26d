/*
 * Component whose only Unity hook is OnEnable, called each time the object or component becomes
 * enabled.
 */
using System;
using UnityEngine;

[Serializable]
public class WiggleOnEnable : MonoBehaviour
{
	public void OnEnable()
	{
	}

	public void Main()
	{
	}
}
