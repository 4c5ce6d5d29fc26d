/*
 * Component carrying movement, collision and cone state for one object. It keeps private fields
 * for its own Transform, Rigidbody, Collider and AudioSource, links to a ConeHandler and a
 * ConeType, and has a cone orientation. Unity calls Awake once before Start, Update once per
 * rendered frame, FixedUpdate on each fixed physics step, and OnTriggerEnter when a trigger
 * collider is entered. Restart, CheckConeType, AllowSlalom and DeactivateSlalom are plain public
 * methods with no Unity meaning.
 */
using System;
using UnityEngine;

[Serializable]
public class ObjectPhysics : MonoBehaviour
{
	/// <summary>
	/// Public and still serialized, but hidden from the Inspector, so it can't be edited there and
	/// only code or saved data sets it.
	/// </summary>
	[HideInInspector]
	public float slalomValue;

	public AudioClip[] impactSnd;

	public float deactivateOnPosZ;

	public float coneCheckZ;

	public float deactivateSecondsAfterCollision;

	public ConeHandler coneHandler;

	public ConeType coneType;

	/// <summary>
	/// This and the private fields below are not serialized by Unity, so they start at C# defaults
	/// (false, 0, null) whenever the component is created or loaded.
	/// </summary>
	private bool allowSlalom;

	private Transform _transform;

	private Rigidbody _rigidbody;

	private Collider _collider;

	private AudioSource audioSource;

	private playerScript plyr;

	private float timeToStart;

	private float deactivateTime;

	private bool onGround;

	private bool canPlayImpact;

	private bool didCollide;

	private int startLayer;

	private int i;

	private float p;

	private float groundCenter;

	private bool checkConePosition;

	private bool passedCone;

	private float playerPosZ;

	public ConeOrientation curConeOrientation;

	private bool allowPhysics;

	public void OnTriggerEnter()
	{
	}

	public void AllowSlalom()
	{
	}

	public void DeactivateSlalom()
	{
	}

	public void Start()
	{
	}

	public void CheckConeType()
	{
	}

	public void Restart()
	{
	}

	public void Awake()
	{
	}

	public void FixedUpdate()
	{
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
