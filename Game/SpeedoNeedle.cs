/*
 * Speedometer needle component tied to a speedo GameObject. SetMaxSpeed and SetSpeedoNeedle take
 * speed floats, FadeUpSpeedo and FadeDownSpeedo sit beside private fadeUp and fadeDown flags, and
 * Update runs once per frame.
 */
using System;
using UnityEngine;

[Serializable]
public class SpeedoNeedle : MonoBehaviour
{
	public GameObject speedo;

	/// <summary>
	/// Public but hidden from the Inspector; still serialized, so it can't be edited there.
	/// </summary>
	[HideInInspector]
	public float maxSpeed;

	/// <summary>
	/// Private fields are not serialized and start at 0 or false.
	/// </summary>
	private float percent;

	private bool fadeUp;

	private bool fadeDown;

	private float timeStamp;

	private float curNeedlePercent;

	public void Restart()
	{
	}

	public void SetSpeedoNeedle(float playerSpeed)
	{
	}

	public void SetMaxSpeed(float curMaxSpeed)
	{
	}

	public void FadeUpSpeedo()
	{
	}

	public void FadeDownSpeedo()
	{
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
