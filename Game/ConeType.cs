/*
 * Component holding a cone-type value, three float point values and a private playerScript
 * reference. Unity calls OnEnable each time the component becomes enabled, and OnTriggerEnter when
 * a trigger collider is entered.
 */
using System;
using UnityEngine;

[Serializable]
public class ConeType : MonoBehaviour
{
	public GameConeType curConeType;

	public float orangePointValue;

	public float redPointValue;

	public float greenPointValue;

	/// <summary>
	/// Private and without SerializeField, so Unity never fills this from the Inspector; any value
	/// must come from code at runtime.
	/// </summary>
	private playerScript plyr;

	public void OnEnable()
	{
	}

	public void OnTriggerEnter()
	{
	}

	public void Main()
	{
	}
}
