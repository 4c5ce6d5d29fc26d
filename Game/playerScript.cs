using System;
using UnityEngine;

/// <summary>
/// [Serializable] lets Unity save this plain class inline inside a component that holds it, so its
/// public floats are stored with that component and shown in the Inspector. playerScript holds
/// three of these: constantShake, cameraShakeOnWheelieParams and constantShakeOnWheelieParams. One
/// CameraShake overload takes a whole instance of it.
/// </summary>
[Serializable]
public class CameraShakeParams
{
    /// <summary>
    /// Position and angle magnitudes here are single floats. The other CameraShake overload and
    /// SetConstantShake take Vector3 ranges, one value per axis, instead.
    /// </summary>
    public float posMagnitude;
    public float angleMagnitude;
    public float duration;
}
/// <summary>
/// Pairs one set of shake parameters with a start and end time. playerScript keeps a single
/// instance in its private shake field.
/// </summary>
[Serializable]
public class CameraShakeState
{
    public CameraShakeParams @params;
    public float startTime;
    public float endTime;
}
/// <summary>
/// Holds a zoom's start and end values with its timing. playerScript keeps one instance in its
/// private zoom field, and CameraZoom receives a value and a duration.
/// </summary>
[Serializable]
public class CameraZoomState
{
    public float startValue;
    public float endValue;
    /// <summary>
    /// duration, startTime and endTime are stored separately. This class never derives one of them
    /// from the others, so whoever fills them decides how they relate.
    /// </summary>
    public float duration;
    public float startTime;
    public float endTime;
}
/// <summary>
/// Every method of this MonoBehaviour is public virtual, so a subclass can override any of them.
/// Unity still finds and calls the message methods (Awake, Start, Update, FixedUpdate, collision
/// and trigger callbacks) on the subclass by name.
/// </summary>
[Serializable]
public class playerScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this once per physics step at the fixed timestep, independent of the rendered
    /// frame rate. It can therefore run zero or several times between two Update calls.
    /// </summary>
    public virtual void FixedUpdate()
    {
    }

    public virtual void CheckRoseAchievement()
    {
    }

    public virtual void CheckBurgerAchievement()
    {
    }

    public virtual void GiveLaneSplitBonus()
    {
    }

    public virtual void LaneSplitLogic()
    {
    }

    public virtual void Kudos(float delay, string text)
    {
    }

    public virtual void GetCurrentWheelieBalanceCycleTime()
    {
    }

    public virtual void SetPoseSensitivity(float sens)
    {
    }

    public virtual void CheckConeScore()
    {
    }

    public virtual void CheckPoseScore()
    {
    }

    public virtual void StartPoseWheelie()
    {
    }

    public virtual void StartPoseNoWheelie()
    {
    }

    public virtual void EndPose()
    {
    }

    public virtual void PoseLogic()
    {
    }

    public virtual void LeanLogic()
    {
    }

    public virtual void SetBikeFX(BikeFXState normalExhaustState, BikeFXState wheelieExhaustState, BikeFXState overheatEffectState)
    {
    }

    public virtual void JumpComingUp()
    {
    }

    public virtual void StartWheelie()
    {
    }

    public virtual void WheelieLogic()
    {
    }

    public virtual void FinishWheelie()
    {
    }

    public virtual void HornLogic()
    {
    }

    public virtual void DisableNailWarnings()
    {
    }

    public virtual void NailWarningLogic()
    {
    }

    public virtual void CameraLogic()
    {
    }

    public virtual void PlayerSteeringLogic()
    {
    }

    public virtual void CheckCollisions()
    {
    }

    public virtual void CheckAchievements()
    {
    }

    public virtual void CalcSmoothDeltaTime()
    {
    }

    /// <summary>
    /// Unity calls this once per rendered frame while the component is enabled, after Start has
    /// run. The interval between calls varies with frame rate.
    /// </summary>
    public virtual void Update()
    {
    }

    public virtual void JumpLogic()
    {
    }

    public virtual void SuspensionCrunch(bool on)
    {
    }

    public virtual void AddCoin(int value, Vector3 pos)
    {
    }

    public virtual void PickedUpMoneyBag(int value, Vector3 pos)
    {
    }

    /// <summary>
    /// Takes the same arguments as AddScore, in the same order, plus a trailing bonus text string.
    /// </summary>
    public virtual void AddScoreEx(int baseScore, Vector3 pos, Vector3 vel, BonusType curBonusType, string bonusText)
    {
    }

    public virtual void AddScore(int baseScore, Vector3 pos, Vector3 vel, BonusType curBonusType)
    {
    }

    public virtual void ResetGiftBonus()
    {
    }

    public virtual void ResetConeBonus()
    {
    }

    public virtual void ResetSlalomBonus()
    {
    }

    public virtual void AddHornHonkScore(int honkScore, Vector3 pos, Vector3 vel)
    {
    }

    /// <summary>
    /// points is a float here, while the score-adding methods take their base score as an int.
    /// </summary>
    public virtual void CheckSlalomObject(CarPassSide side, Vector3 pos, float points)
    {
    }

    public virtual void PassedCar(carBehavior car, CarPassSide side, bool passedOnShoulder)
    {
    }

    public virtual void SetPlayerSpeed()
    {
    }

    /// <summary>
    /// Unity calls this with a Collision carrying contact details when this object's collider
    /// starts touching another. This happens only when at least one of the two objects has a
    /// non-kinematic Rigidbody.
    /// </summary>
    public virtual void OnCollisionEnter(UnityEngine.Collision other)
    {
    }

    /// <summary>
    /// This is the matching Unity callback, sent when that contact ends.
    /// </summary>
    public virtual void OnCollisionExit(UnityEngine.Collision other)
    {
    }

    public virtual void TurnAllTriggersSolid()
    {
    }

    public virtual void EndStoryLevel()
    {
    }

    public virtual void CalculateBonusAmount()
    {
    }

    public virtual void PlayNextLevel()
    {
    }

    public virtual void PullOver()
    {
    }

    public virtual void CommitLocalScore(int score)
    {
    }

    public virtual void NameChanged()
    {
    }

    public virtual void CommitLocalStatsToPlayerPrefs()
    {
    }

    /// <summary>
    /// Unity calls this when another collider overlaps a trigger collider involving this object. It
    /// receives only the other Collider, not a Collision, so no contact points or impulse are
    /// available.
    /// </summary>
    public virtual void OnTriggerEnter(UnityEngine.Collider other)
    {
    }

    public virtual void JumpedSemi()
    {
    }

    public virtual void PlayJumpAnimation(bool transition, float distFromRamp)
    {
    }

    public virtual void StartJump()
    {
    }

    /// <summary>
    /// Like CameraShake, this takes per-axis Vector3 ranges, but it has no duration parameter.
    /// </summary>
    public virtual void SetConstantShake(Vector3 positionRange, Vector3 angleRange)
    {
    }

    public virtual void StopConstantShake()
    {
    }

    /// <summary>
    /// There are two CameraShake overloads: this one takes Vector3 ranges plus a duration, the next
    /// takes a CameraShakeParams with scalar magnitudes.
    /// </summary>
    public virtual void CameraShake(Vector3 positionRange, Vector3 angleRange, float duration)
    {
    }

    public virtual void CameraShake(CameraShakeParams @params)
    {
    }

    public virtual void CameraZoom(float val, float duration)
    {
    }

    public virtual void EnableAnimatedRider(bool activateRecursively)
    {
    }

    public virtual void ApplyBikeSettings()
    {
    }

    public virtual void SetCalibration()
    {
    }

    public virtual void ActivateBikeAndPlayerModel(bool activateRecursively)
    {
    }

    public virtual void SpawnPlayer()
    {
    }

    /// <summary>
    /// Unity calls this once when the instance is loaded, before Start and before the first Update.
    /// Start is called only if the component is enabled.
    /// </summary>
    public virtual void Awake()
    {
    }

    public virtual void SpawnMagnetIndicator()
    {
    }

    public virtual void Restart()
    {
    }

    /// <summary>
    /// Runs once before the object's first Update, and after every Awake in the scene that was
    /// loaded with it.
    /// </summary>
    public virtual void Start()
    {
    }

    public bool useMouseInput;
    public bool touchControls;
    public bool isAlive;
    public PlayerGameState gameState;
    public Vector2 bike_Speed;
    public Vector2 bike_MaxSpeed;
    public bool hasFinished;
    /// <summary>
    /// The field initializer gives every new instance a non-null empty list. Unity's serializer
    /// then overwrites it with any stored contents.
    /// </summary>
    public System.Collections.Generic.List<string> curInventory = new System.Collections.Generic.List<string>();
    public float curBoost;
    public GoActionInputType curGoActionInput;
    public bool enableWheelieBob;
    public GlobalState globalState;
    /// <summary>
    /// HideInInspector removes this public field from the Inspector, but Unity still serializes it.
    /// The same holds for every field marked this way in this document.
    /// </summary>
    [HideInInspector]
    public GlobalScoreHandler globalScoreHandler;
    public UnityEngine.GameObject leftShoulder;
    public UnityEngine.GameObject rightShoulder;
    public UnityEngine.BoxCollider sidewallCollisionLeft;
    public UnityEngine.BoxCollider sidewallCollisionRight;
    public UnityEngine.GameObject roadCollision;
    public float sidewallCollisionLeftX;
    public float sidewallCollisionRightX;
    public NailWarning nailWarningLeft;
    public NailWarning nailWarningRight;
    public float nailDeathTime;
    public BikeState bikeState;
    public FloatingText3D floatingText;
    public FloatingText3D[] floatingTextPool;
    /// <summary>
    /// This index is unsigned, so it cannot go below zero; decrementing it from 0 wraps to the
    /// largest uint instead.
    /// </summary>
    public uint floatingTextIndex;
    public AchievementUI achievementUI;
    public UnityEngine.GameObject continueUI;
    public UnityEngine.Transform continueText;
    public UnityEngine.GameObject endGameUI;
    public UnityEngine.GameObject regularPlayAgain;
    public UnityEngine.GameObject bustedText;
    public UnityEngine.GameObject levelPassedUI;
    public UnityEngine.GameObject endGameUINoCash;
    public UnityEngine.GameObject inGameScoreObj;
    public UIScrollingElement yourScoreUI;
    public UnityEngine.TextMesh yourScoreText;
    public UnityEngine.TextMesh scoreNumText;
    public UnityEngine.TextMesh highScoreText;
    public UnityEngine.TextMesh highScoreNumb;
    public UnityEngine.Transform riderReference;
    public UnityEngine.Transform bikeReference;
    public UnityEngine.GameObject animatedRider;
    public BonusText scoreAddText;
    public BonusText kudosText;
    public BonusText bonusText;
    public CopLights copLights;
    /// <summary>
    /// Private fields such as this one are not serialized by Unity. They start at their defaults
    /// (null, 0, false) and can only be set from code.
    /// </summary>
    private UnityEngine.Camera mainCamera;
    public float score;
    public float playTime;
    public float distanceTraveled;
    public float scenarioDistanceTraveled;
    [HideInInspector]
    public float jumpStartDistance;
    private float curJumpScore;
    public int hiScore;
    public int continueCountdown;
    public float playerSpeed;
    public float wheeliePitch;
    private float nextWheelieTime;
    public bool invincible;
    public bool giveBonuses;
    public bool distanceBasedScore;
    public int applyFriction;
    public float turnSpeed;
    public float zmax;
    public float zmin;
    public bool fastGear;
    public bool wheelie;
    public bool wheelieButtonDown;
    private bool suspensionCrunching;
    private float suspensionDownTime;
    public float wheelieSpeed;
    public float wheelieAccel;
    public float decel;
    public float startOfGameAccel;
    public float speed;
    public float accel;
    public UnityEngine.GameObject gameOverScore;
    /// <summary>
    /// This field's type is System.Type (System is imported), which Unity cannot serialize. It is
    /// never filled from the Inspector and starts null.
    /// </summary>
    public Type powerCube;
    public turnAndLean tal;
    public difficultyProgression diffProg;
    public bool nailDeath;
    public float nailDeathCounter;
    public bool crashForce;
    public bool bikeFriction;
    public int gameTime;
    public float wheelieDur;
    public float totalWheelieDur;
    public float longestWheelieDur;
    public float longestWheelie;
    public int bestJump;
    public int laneSplits;
    public UnityEngine.GameObject pauseButton;
    public Countdown countDownObject;
    public int playerHasWheelied;
    public UnityEngine.AudioClip[] witchLaughSounds;
    public UnityEngine.AudioClip[] copEatingSounds;
    public UnityEngine.AudioClip thunderSound;
    public UnityEngine.AudioClip coinPickupSound;
    public UnityEngine.AudioClip smallPointSound;
    public UnityEngine.AudioClip bigPointSound;
    public UnityEngine.AudioClip hazardConeSound;
    public UnityEngine.AudioClip lanesplitSound;
    public UnityEngine.AudioClip lanesplitComboSound;
    public UnityEngine.AudioClip crashsnd;
    public UnityEngine.AudioClip gameOverSound;
    public UnityEngine.AudioClip haloweenGameOverSound;
    public UnityEngine.AudioClip levelPassedSound;
    public UnityEngine.AudioClip poppedTire;
    public UnityEngine.AudioClip hornHonkSound;
    public UnityEngine.AudioClip countdownSound;
    public UnityEngine.AudioClip levelUnlockedSound;
    public UnityEngine.AudioClip coneScoreSound;
    public UnityEngine.AudioClip bustedSound;
    public UnityEngine.AudioClip continueSound;
    public UnityEngine.AudioClip helmetPopSound;
    public UnityEngine.AudioClip moneyBagPickupSound;
    public UnityEngine.AudioSource pitchedAudioSource;
    public UnityEngine.AudioSource audioSource;
    public UnityEngine.AudioSource staticAudioSource;
    /// <summary>
    /// Public but hidden from the Inspector, so other scripts can read it while designers do not
    /// see or edit it.
    /// </summary>
    [HideInInspector]
    public UnityEngine.Transform _transform;
    [HideInInspector]
    public bool inPose;
    public UnityEngine.TextMesh calibrationText;
    public bool doCalibration;
    public UnityEngine.GameObject instantDeathButton;
    private UnityEngine.GameObject bikeCollision;
    [HideInInspector]
    public bool inJump;
    [HideInInspector]
    public int storyHighScore;
    public mouseDown guiInteraction;
    public LevelEndAward levelEndAward;
    public float coneSoundSupressionTime;
    public ConeHandler coneHandler;
    [HideInInspector]
    public int coinTotal;
    public int magnetUpgradeLevel;
    private Rigidbody _rigidbody;
    public float coinRemainder;
    public UnityEngine.GameObject kryptonLandEffect;
    public CharSelectScreen charSelectScreenPrefab;
    public UnityEngine.GameObject helmetButton;
    public UiCoinCounter uiCoinCounter;
    private int curWheelieCombo;
    private int curJumpCombo;
    private int curSlalomCombo;
    private int curConeCombo;
    private int curGiftCombo;
    public bool giveWheelieBonus;
    private int wheelieBonusIncrement;
    private int wheelieBonusMaxCombo;
    public bool doWheelieAchievements;
    private float lastSpeed;
    private int curGameLevel;
    private int curGameMode;
    private Transform cameraTransform;
    private float leftShoulderPos;
    private float rightShoulderPos;
    private bool endingLevel;
    private bool setSpeed;
    private bool jumpUpdate;
    private UnityEngine.GameObject highResBike;
    private float targetSpeed;
    private int motost;
    private int controls;
    private float curz;
    private float wheelieStartTime;
    private float wheelieEndTime;
    private float nextWheelieBonus;
    private bool ff;
    private Quaternion initialRot;
    private float nextLanesplitCheck;
    private float lastLanesplitTime;
    private int lanesplitMultiplier;
    private float wheelieStart;
    private int gameStartTime;
    private int gameEndTime;
    private float crashForceMultiplierMin;
    private float crashForceMultiplierMax;
    private bool pitchDown;
    private float pitchPercent;
    private float wheeliePitchTime;
    private float wheeliePitchStartTime;
    private float wheelieBlipTime;
    private bool wheelieIsUnstable;
    private bool useWheelieSpeedGage;
    private bool useBalanceCycle;
    private float cachedWheeliePitchTime;
    private float crashTime;
    private bool hasHornCapability;
    private bool hasWheelieCapability;
    private float nextHornTime;
    private float hornActiveTime;
    private int lastTouchCount;
    private bool lowSensitivity;
    public float playerFrontPos;
    public float playerRearPos;
    private bool achv_test;
    private bool achv_p10000;
    private bool achv_p15000;
    private bool achv_p20000;
    private bool achv_p30000;
    private bool achv_flattire;
    private int shoulderPassCount;
    private CarPassSide lastCarPassSide;
    [HideInInspector]
    public bool brokeSlalom;
    [HideInInspector]
    public int carsPassed;
    private int totalCarsPassed;
    private int chain10k;
    private int chain15k;
    private int chain20k;
    private float longestPlaytime;
    private float totalPlaytime;
    private float lastPlaytime;
    private float averagePlaytime;
    private int totalGamesPlayed;
    private int totalScore;
    private int averageScore;
    private bool didUpdateStats;
    private int lastLocalIndex;
    private float poseSensitivity;
    private float pitch;
    private int jumpComboScore;
    private bool canJump;
    private string curJumpAnim;
    private string curLandAnim;
    private float sensitivity;
    private float wheelieSensitivity;
    private bool doWheelieEaseInOut;
    private float curWheelieSensitivity;
    private float wheelieMaxSensitivity;
    private float wheelieStability;
    private float wheelieMaxStability;
    private bool wheelieChangeOverTime;
    private float wheelieChangeDuration;
    private float wheelieEaseInOut;
    private float maxAccelTarget;
    public bool busted;
    private float pullOverStartTime;
    private float pullOverStartPos;
    public WarningIcon warningIcon;
    public UnityEngine.GameObject gageObject;
    public Gage gage;
    public ShockIcon shockIcon;
    private float jumpSensitivity;
    private int curMaxLevel;
    private string bikeSettingsName;
    private StoryModeSettings storyModeSettings;
    private int curAwardAmount;
    private float curAwardQualifyAmount1;
    private float curAwardQualifyAmount2;
    private bool calculateBonusAmount;
    private float passedFinishlineSpeed;
    private bool passedFinishline;
    private float coneSoundSupression;
    private BonusType curBonusType;
    private bool setTimeStamp;
    private StoryLevelSettings curStoryLevel;
    private bool finishingWheelie;
    private UnityEngine.ParticleEmitter normalExhaustEffect;
    private UnityEngine.ParticleEmitter wheelieExhaustEffect;
    private UnityEngine.ParticleEmitter overheatEffect;
    private CameraShakeParams constantShake;
    private CameraShakeState shake;
    private CameraZoomState zoom;
    private bool allowZoomFX;
    private float camFov;
    private bool cameraShakeOnWheelie;
    private CameraShakeParams cameraShakeOnWheelieParams;
    private bool constantShakeOnWheelie;
    private CameraShakeParams constantShakeOnWheelieParams;
    private bool cameraZoomOnWheelie;
    private float cameraZoomOnWheelieValue;
    private float cameraZoomOnWheelieDuration;
    private UnityEngine.Animation animatedBikeAnimation;
    private Transform animatedBikeShadowPlaneTransform;
    /// <summary>
    /// Static, so one value is shared by all playerScript instances and can be read as
    /// playerScript.smoothDeltaTime without a reference. Unity does not serialize static fields, so
    /// it resets only when code assigns it.
    /// </summary>
    public static float smoothDeltaTime;
    private bool landing;
    private UnityEngine.Animation riderAnimations;
    private float calibration;
    private Matrix4x4 calibrationMatrix;
    [HideInInspector]
    public bool hasBrakes;
    private bool canOverheat;
    private float overheatSpeed;
    private float overheatCooldownSpeed;
    private float overheatPercent;
    private float overheatRecoveryDuration;
    private float overheatStartCooldownTime;
    private float overheatCooldownWaitDuration;
    private bool overheated;
    private UnityEngine.GameObject brakeLight;
    private bool usesBurst;
    private float burstDuration;
    private bool burstCanEndEarly;
    private float wheelieCooldownDuration;
    private float burstEndTime;
    private float burstCompletionPercent;
    private bool hasThrottleAnimation;
    private bool pullOver;
    private bool usesAnimatedBike;
    private UnityEngine.AnimationState leanLeft;
    private UnityEngine.AnimationState leanRight;
    private UnityEngine.AnimationState kryptonRun;
    private bool hasLeanAnimations;
    private float leanAnimMaxAngle;
    private UnityEngine.GameObject animatedBikeModel;
    private JumpingCharacterType jumpingCharacterType;
    private bool syncAnimationToPlayerSpeed;
    private bool hasTrickAnimations;
    private bool checkForKryptonLand;
    private ShadowPlane shadowPlane;
    private float wheelieEndDist;
    private float curZoomValue;
    private float cameraFollowVel;
    private float cameraFollowX;
    private float cameraFollowStrength;
    private UnityEngine.GameObject ragdollRider;
    private UnityEngine.GameObject ragdollInstance;
    private bool gotGoodJump;
    private int iscore;
    private AchievementDesc newHighScore;
    private bool setNewHighScore;
    private int charHighScore;
    private bool firstTimePlayingCurChar;
    private int evadedCopsTotal;
    private int bustedTotal;
    private float fastestEvadeTime;
    private int totalGiftsThisCycle;
    private int totalGifts;
    private float distancePointMultiplier;
    private bool wasTouching;
    private float wasTouchingPos;
    private int wasTouchingId;
    private float touchReleaseTime;
    private float oldAccel;
    private int wheelieFingerId;
    private int meganJumpTotal;
    private int meganSemisJumped;
    private bool possibleToMeet5kScoreAchievement;
    private bool possibleToMeet10kScoreAchievement;
    private bool set5kPref;
    private bool set10kPref;
    private bool inBackflip;
    private bool riderIsJohnny;
    public Transform spinningCoinUi;
    [HideInInspector]
    public int burgerAmount;
    [HideInInspector]
    public int roseAmount;
    public UnityEngine.TextMesh helmText;
    private int helmetAmount;
    private GameObject curHelmet;
    private Transform curHelmetTransform;
    private HeadFinder headFinder;
    private HeadFinder ragdollHeadFinder;
    private bool helmetEquipped;
    private float coinSoundSupressionStamp;
    private HelmetPhysics helmetPhysics;
    private bool scaleHairForHelmet;
    public PlayerVarTextDisplay coinPlayerVarTextDisplay;
    private bool isMagnetized;
    private bool didShowAds;
    private bool continueDistance;
    [HideInInspector]
    public bool continuing;
    public MagnetIndicator magnetIndicator;
    private UnityEngine.GameObject motorcycleCop;
    private carBehavior motorcycleBehavior;
    private CopLights motorcycleCopLights;
    private string tutorialText;
    [HideInInspector]
    public bool witchIsActive;
    private float witchEndTime;
    [HideInInspector]
    public bool witchFlying;
    public bool allowWitch;
    public UIScrollingElement charReselectionScroller;
    public Lightning lightning;
    private float curPlayerSpeed;
    private UnityEngine.AudioClip[] cackleSounds;
    public Transform guiCamera;
    private bool hasBustedImmunity;
    private int totalImmunities;
    [HideInInspector]
    public bool pullOut;
    [HideInInspector]
    public ContinueState continueState;
    private int bounceZoomIdx;
    private int tutorialNum;
}
/// <summary>
/// A MonoBehaviour whose only serialized field is the public impactSnd array. All its other state
/// is private, starts at defaults and must be set at runtime.
/// </summary>
[Serializable]
public class riderCollision : MonoBehaviour
{
    public UnityEngine.AudioClip[] impactSnd;
    private Transform _transform;
    private Rigidbody _rigidbody;
    private bool crashed;
    private int lastCrashSoundTime;
    private AudioSource audioSource;
    /// <summary>
    /// Holds a playerScript reference. Because the field is private it is never assigned from the
    /// Inspector, so it stays null until code sets it.
    /// </summary>
    private playerScript plyr;
    private float timeToStart;
    private bool onGround;
    private bool canPlayImpact;

    public virtual void Start()
    {
    }

    public virtual void FixedUpdate()
    {
    }
}
/// <summary>
/// Groups two separately sized public arrays, scenario definitions and scenario setups. Unity
/// serializes both as the Inspector lists _coinScenarios and _coinScenarioSetups.
/// </summary>
[Serializable]
public class CoinScenarios
{
    public ScenarioDef[] _coinScenarios;
    public ScenarioSetup[] _coinScenarioSetups;
}
/// <summary>
/// Pairs a prefab with hidden runtime fields. Only scenarioPrefab is visible in the Inspector; the
/// rest are hidden, and items is internal.
/// </summary>
[Serializable]
public class ScenarioDef
{
    public UnityEngine.GameObject scenarioPrefab;
    [HideInInspector]
    public ScenarioGlobalSettings scenarioGlobalSettings;
    /// <summary>
    /// Unity does not serialize internal fields, so items is not restored from saved data and
    /// starts null until code assigns an array.
    /// </summary>
    [HideInInspector]
    internal ScenarioItem[] items;
    /// <summary>
    /// currentIndex, scenarioStartDist and scenarioSpawnOffset are public, so Unity still saves
    /// them even though they are hidden. Values left in saved data carry over into play.
    /// </summary>
    [HideInInspector]
    public int currentIndex;
    [HideInInspector]
    public float scenarioStartDist;
    [HideInInspector]
    public float scenarioSpawnOffset;
}
/// <summary>
/// Describes one spawned entry, such as a car or a cone, by its prefab, lane, distance and speed
/// settings. ScenarioDef keeps an internal array of these.
/// </summary>
[Serializable]
public class ScenarioItem
{
    public CarType carType;
    public UnityEngine.GameObject gameObj;
    public float spawnDistance;
    public int laneIndex;
    public float laneOffset;
    public bool allowLaneChange;
    public bool useLaneSpeed;
    public float speed;
    public float destroyCarZ;
    public GameConeType coneType;
    public ConeOrientation coneOrientation;
    public float slalomValue;
    public bool disableSlalom;
    public bool useAudio;

    /// <summary>
    /// Fills all fourteen fields from the underscore-prefixed arguments of the same names.
    /// _useAudio comes before _disableSlalom in the parameter list, the reverse of their field
    /// order, so positional callers must follow the parameter order.
    /// </summary>
    public ScenarioItem(
        CarType _carType,
        GameObject _gameObj,
        float _spawnDistance,
        int _laneIndex,
        float _laneOffset,
        Vector3 _carRotation,
        bool _allowLaneChange,
        bool _useLaneSpeed,
        float _speed,
        float _destroyCarZ,
        GameConeType _coneType,
        ConeOrientation _coneOrientation,
        float _slalomValue,
        bool _useAudio,
        bool _disableSlalom
    )
    {
        carType = _carType;
        gameObj = _gameObj;
        spawnDistance = _spawnDistance;
        laneIndex = _laneIndex;
        laneOffset = _laneOffset;
        allowLaneChange = _allowLaneChange;
        useLaneSpeed = _useLaneSpeed;
        speed = _speed;
        destroyCarZ = _destroyCarZ;
        coneType = _coneType;
        coneOrientation = _coneOrientation;
        slalomValue = _slalomValue;
        useAudio = _useAudio;
        disableSlalom = _disableSlalom;
    }
}
/// <summary>
/// Configures how a set of named scenarios is chosen and placed. The hidden fields are public and
/// therefore still serialized alongside the visible ones.
/// </summary>
[Serializable]
public class ScenarioSetup
{
    public string[] scenarioNames;
    public bool useRandomScenarioProbability;
    public int[] randomScenarioProbability;
    [HideInInspector]
    public float scenarioChanceSum;
    [HideInInspector]
    public int[] scenarioChanceSumArray;
    public int noScenarioProbability;
    public float minStartDist;
    public float maxStartDist;
    [HideInInspector]
    public float startDist;
    public bool overrideLaneWarnings;
    public string scenarioWarningText;
    public LaneTypes[] warningLaneTypes;
    public float startBuffer;
    public float endBuffer;
    public bool changesDifficulty;
    public bool changesScenery;
    public bool evadesCop;
    public bool slalomScenarioItems;
    public ScenarioSlalomType scenarioSlalomType;
    public bool chainSlalomWithLastScenario;
    public ScenarioDataType scenarioDataType;
    public float[] scenarioData;
    /// <summary>
    /// Static, so a single value is shared by every ScenarioSetup and reachable as
    /// ScenarioSetup.stripBuffer. Unity does not serialize statics, so it is not saved with any
    /// instance.
    /// </summary>
    [HideInInspector]
    public static float stripBuffer;
}
/// <summary>
/// Pairs a car prefab with spawn chance, lane-chance and pooling settings. All fields except pool
/// are public and serialized.
/// </summary>
[Serializable]
public class CarType
{
    public UnityEngine.GameObject carPrefab;
    public int chance;
    public float spawnOffset;
    public int chanceSum;
    public int[] laneChances;
    public int laneSum;
    public float carLength;
    public int poolSize;
    /// <summary>
    /// pool is internal and so not serialized. It starts null on load, and poolSize is the
    /// serialized number that code can read when building it.
    /// </summary>
    internal UnityEngine.GameObject[] pool;
}
/// <summary>
/// One poolSize serves two internal pools, left and right. Neither pool is serialized, so both
/// start null until code creates them.
/// </summary>
[Serializable]
public class GiftType
{
    public GiftStruct gifts;
    public int poolSize;
    internal UnityEngine.GameObject[] leftGiftPool;
    internal UnityEngine.GameObject[] rightGiftPool;
}
/// <summary>
/// Pairs a left and a right gift prefab. Though named Struct it is declared as a class, so a
/// reference to GiftType.gifts shares the same pair rather than copying it.
/// </summary>
[Serializable]
public class GiftStruct
{
    public UnityEngine.GameObject leftGift;
    public UnityEngine.GameObject rightGift;
}
