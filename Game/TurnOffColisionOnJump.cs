/*
 * Component referencing one collision GameObject, with an OnEnable hook that runs each time it
 * becomes enabled.
 */
using System;
using UnityEngine;

[Serializable]
public class TurnOffColisionOnJump : MonoBehaviour
{
	public GameObject collisionObject;

	public void OnEnable()
	{
	}

	public void Main()
	{
	}
}
