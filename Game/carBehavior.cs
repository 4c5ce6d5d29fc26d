/*
 * Per-scenario car overrides and the traffic car component. ScenarioPrefabSettings is a plain
 * record of lane-change, lane-speed, speed, audio and slalom switches, and each carBehavior holds
 * one in a public field. carBehavior links to global state, the player, the traffic director, turn
 * indicators and gift objects, and keeps lane, speed, lane-change, gift and timing fields. Unity
 * drives it through Awake, OnEnable, Update, OnCollisionEnter and OnDisable; Restart, ClearCar,
 * PartTraffic, GiftPickedUp and SetupGifts are plain public methods.
 * difficultyProgression.AdjustCarBehavior takes one of these cars.
 */
using System;
using UnityEngine;

[Serializable]
public class ScenarioPrefabSettings
{
	public bool allowLaneChange;

	public bool useLaneSpeed;

	public float speed;

	public bool useAudio;

	public bool disableSlalom;
}

[Serializable]
public class carBehavior : MonoBehaviour
{
	/// <summary>
	/// _transform, _renderer, _gameObject, isAlive and useAudio are public but hidden from the
	/// Inspector; they still serialize.
	/// </summary>
	[HideInInspector]
	public Transform _transform;

	/// <summary>
	/// Private and not serialized, so it starts null like the other private component fields.
	/// </summary>
	private AudioSource _audio;

	[HideInInspector]
	public Renderer _renderer;

	private Collider _collider;

	private Rigidbody _rigidbody;

	[HideInInspector]
	public GameObject _gameObject;

	[HideInInspector]
	public bool isAlive;

	[HideInInspector]
	public bool useAudio;

	public AudioSource passBySoundSource;

	public GlobalState globalState;

	public int points;

	public GameObject leftIndicator;

	public GameObject rightIndicator;

	public float turnSignalWarningTime;

	public float turnSignalSpeed;

	public float speed;

	public float spawnOffset;

	public float myLanePosition;

	public int myLaneIndex;

	public float mySpeed;

	private float offset;

	/// <summary>
	/// Public but hidden from the Inspector; it still serializes.
	/// </summary>
	[HideInInspector]
	public float spawnTime;

	public float driverInaccuracy;

	public float swerveRate;

	public playerScript playerObject;

	public trafficDirector trafficDir;

	/// <summary>
	/// Layer n is selected by bit n; for example, a mask value of 256 selects only layer 8.
	/// </summary>
	public LayerMask layerMask;

	public LayerMask playerLayer;

	public float destroyZ;

	public float carWidthRange;

	public float slalomValue;

	[HideInInspector]
	public bool slalomActive;

	public CarName carName;

	public bool givesMoneyBags;

	public int moneyBagChance;

	private float playerAwarenessDist;

	private float nextThinkTime;

	private float baseLaneChangeChance;

	private float baseTurnSignalWarningTime;

	public float laneChangeChance;

	private float laneChangeStartTime;

	public float laneChangeDuration;

	private int targetLane;

	private float targetLanePos;

	private float targetSpeed;

	private float lastDistanceFromTarget;

	private AudioClip[] giftSounds;

	private bool givesGifts;

	private bool isOfferingGift;

	private bool giftPickedUp;

	private BikeSettings bikeSettings;

	private int curWindowGiftProbability;

	/// <summary>
	/// Private and not serialized, so it can't be set from the Inspector and starts null.
	/// </summary>
	private difficultyProgression diffProgression;

	private bool playedPassBySound;

	private turnAndLean tal;

	private GameObject activeGiftL;

	private GameObject activeGiftR;

	private int gameMode;

	public bool usesCarColors;

	public AudioClip[] passBy;

	private bool gaveScore;

	private bool nearPlayer;

	/// <summary>
	/// Private array, null until code assigns it.
	/// </summary>
	private Collider[] myColliders;

	private float renderBoundsExtents;

	private float jumpMultiplier;

	private Transform giftObjectL;

	private Transform giftObjectR;

	private bool checkForBurgers;

	private bool checkForRoses;

	private int giftPick;

	private bool checkToDisable;

	/// <summary>
	/// When the car is loaded from a scene or prefab, Unity builds this serializable object inline,
	/// so it isn't null there.
	/// </summary>
	public ScenarioPrefabSettings scenarioPrefabSettings;

	private bool showingExclamation;

	public int collisionNum;

	public void Restart()
	{
	}

	/// <summary>
	/// OnEnable runs on every enable, after Awake on the first activation; OnDisable runs on every
	/// disable and before destruction.
	/// </summary>
	public void OnEnable()
	{
	}

	public void TurnOffBlinkers()
	{
	}

	public void OnDisable()
	{
	}

	/// <summary>
	/// The points parameter shadows the public points field, so here the name means the parameter
	/// and this.points means the field.
	/// </summary>
	public void GiftPickedUp(Vector3 giftPosition, int points)
	{
	}

	public void GiveMoneyBag()
	{
	}

	public void GiveFlowers()
	{
	}

	/// <summary>
	/// The mySpeed parameter shadows the public mySpeed field in the same way; use this.mySpeed to
	/// reach the field.
	/// </summary>
	public void ClearCar(float mySpeed)
	{
	}

	public void PartTraffic()
	{
	}

	public void Update()
	{
	}

	/// <summary>
	/// Unity sends this only when neither collider is a trigger and at least one of the two objects
	/// has a non-kinematic Rigidbody.
	/// </summary>
	public void OnCollisionEnter(Collision other)
	{
	}

	/// <summary>
	/// Awake runs once per instance, before its first OnEnable.
	/// </summary>
	public void Awake()
	{
	}

	public void SetupGifts()
	{
	}

	public void Main()
	{
	}
}
