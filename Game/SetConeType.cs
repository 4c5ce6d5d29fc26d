/*
 * Data-only component carrying a cone-type value, a cone orientation, a slalom float and a
 * deactivation Z value; ObjectPhysics has fields of the same ConeOrientation and float kinds.
 */
using System;
using UnityEngine;

[Serializable]
public class SetConeType : MonoBehaviour
{
	public GameConeType curConeType;

	public ConeOrientation curConeOrientation;

	public float coneSlalomValue;

	public float deactivateZ;

	public void Main()
	{
	}
}
