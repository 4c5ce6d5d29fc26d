/*
 * Component with no fields; it exposes a parameterless OnFingerUp method and a Main method.
 */
using System;
using UnityEngine;

[Serializable]
public class RestorePurchases : MonoBehaviour
{
	public void OnFingerUp()
	{
	}

	public void Main()
	{
	}
}
