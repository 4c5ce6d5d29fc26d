using UnityEngine;

/// <summary>
/// Keeps the last crossing ("up" or "down") that ConeHandler reported for the ramp and for the
/// landing.
/// </summary>
[System.Serializable]
public class ConeTriggerManager : MonoBehaviour
{
	public static ConeTriggerManager instance;

	[HideInInspector]
	public string rampCrossing;
	[HideInInspector]
	public string landCrossing;

	public virtual void Awake ()
	{
		instance = this;
	}

	public virtual void RampUp ()
	{
		this.rampCrossing = "up";
	}

	public virtual void RampDown ()
	{
		this.rampCrossing = "down";
	}

	public virtual void LandUp ()
	{
		this.landCrossing = "up";
	}

	public virtual void LandDown ()
	{
		this.landCrossing = "down";
	}
}
