/*
 * Component with public movement and magnetism values, a playerScript link and private runtime
 * state.
 */
using System;
using UnityEngine;

[Serializable]
public class ScenarioObjectMover : MonoBehaviour
{
	public playerScript plyr;

	public float deactivateOnPosZ;

	public float speed;

	public bool canBeMagnetized;

	/// <summary>
	/// Public but hidden from the Inspector; it still serializes with the component, and so does
	/// cachedStrength.
	/// </summary>
	[HideInInspector]
	public bool isMagnetized;

	public float strength;

	/// <summary>
	/// Private fields are not serialized and start at 0 or null.
	/// </summary>
	private float curStrength;

	public float magnetismRadius;

	[HideInInspector]
	public float cachedStrength;

	private Transform _transform;

	private float curDistance;

	private float distancePercent;

	/// <summary>
	/// Unity calls Awake once when first activated, then OnEnable on that and each later enable,
	/// then Update every frame.
	/// </summary>
	public void Awake()
	{
	}

	public void OnEnable()
	{
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
