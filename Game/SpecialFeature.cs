/*
 * Component with three boolean flags and an OnEnable hook that Unity calls each time the object
 * becomes enabled.
 */
using System;
using UnityEngine;

[Serializable]
public class SpecialFeature : MonoBehaviour
{
	public bool halloween;

	public bool coinSystemRelated;

	public bool debugObject;

	public void OnEnable()
	{
	}

	public void Main()
	{
	}
}
