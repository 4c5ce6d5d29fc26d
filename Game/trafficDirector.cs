/*
 * Declares the traffic director component. It holds Inspector-set references to the player, cops,
 * coins, road strips and difficulty, private scenario-tracking state, and a set of virtual methods
 * whose bodies are empty in this class. The only method with a body is the DelayedCopLightsCheck
 * coroutine, which calls CheckToActivateCopLights and then waits one frame. Any behavior of the
 * other methods comes from overrides in a derived class.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class trafficDirector : MonoBehaviour
{
	
	public GlobalState globalState;
	
	public float carSpawnZ;
	
	private int totalSum;
	
	private float nextSpawnDist;
	
	public CoinScenarios coinScenarios;
	
	/// <summary>
	/// This field is private and has no SerializeField, so Unity does not save it, and it stays
	/// null until code assigns it.
	/// </summary>
	private GameObject[] coinEffectPool;
	
	public int coinPoolSize;
	
	public GameObject coinEffect;
	
	public playerScript playerObject;
	
	/// <summary>
	/// HideInInspector keeps this public array out of the Inspector, but it stays public and
	/// serialized for other scripts.
	/// </summary>
	[HideInInspector]
	public carBehavior[] frontCars;
	
	public WarningIcon warningIcon;
	
	public difficultyProgression dp;
	
	private bool inTunnel;
	
	public bool noCarsInTunnel;
	
	public float lastSpawnTime;
	
	public GameObject copLights;
	
	public CopLights copLightsScript;
	
	public ScenarioDef finishLine;
	
	public float finishLineBuffer;
	
	public RoadStripGenerator rsg;
	
	public GameObject tutorialThumbs;
	
	[HideInInspector]
	public GiftType[] curGifts;
	
	public bool isMagnetized;
	
	public bool spawnedMoneyBag;
	
	public GameObject moneyBagL;
	
	public GameObject moneyBagR;
	
	private int scenarioNumber;
	
	private ScenarioSetup curScenarioSetup;
	
	private ScenarioDef curScenario;
	
	private float curScenarioDist;
	
	private bool checkScenarioEnd;
	
	private string curScenarioPick;
	
	/// <summary>
	/// This array is hidden from the Inspector in the same way as frontCars and curGifts.
	/// </summary>
	[HideInInspector]
	public CarType[] carTypes;
	
	private ScenarioDef[] scenarios;
	
	private ScenarioSetup[] scenarioSetups;
	
	private BikeSettings bikeSettings;
	
	private float endDistance;
	
	private float curLaneOffset;
	
	private bool spawnedFirstCar;
	
	private GameObject lastObjSpawned;
	
	private float lastObjSpawnedZ;
	
	private float lastSpawnDist;
	
	private bool startedWarning;
	
	private int curLevel;
	
	[HideInInspector]
	public bool evadingCop;
	
	private float copEvadeTime;
	
	private bool setupCars;
	
	private bool noRandomCars;
	
	private bool setNextDifficulty;
	
	private int totalScenariosSpawned;
	
	private bool slalomScenarioItems;
	
	/// <summary>
	/// Starts at ScenarioSlalomType.None, the enum's 0 value.
	/// </summary>
	private ScenarioSlalomType scenarioSlalomType;
	
	private StoryLevelSettings curStoryLevel;
	
	private int curGameMode;
	
	private bool changeSceneNext;
	
	/// <summary>
	/// As a private enum field this starts at 0, which is ScenarioStates.Hold, until it is
	/// assigned.
	/// </summary>
	private ScenarioStates scenarioStates;
	
	private bool scenarioActive;
	
	private float playerDistStamp;
	
	private bool checkScenarioDist;
	
	private bool startStripBasedScenarios;
	
	private float scenarioWarningStamp;
	
	private bool scenarioHasOffset;
	
	private float offsetValue;
	
	private float spawnOffset;
	
	private float laneWarningDistance;
	
	private bool wasExecutingScenario;
	
	virtual public void PartTraffic(){}
	
	virtual public void PauseScenarios(){}
	
	virtual public void ContinueScenarios(){}
	
	virtual public void SetRandomCars( bool active  )
	{
	}
	
	virtual public void Restart(){}
	
	virtual public void WritePlayerPrefs(){}
	
	virtual public void DisableCars(){}
	
	virtual public void Awake(){}
	
	virtual public void SpawnCoinEffect( Vector3 position  ){}
	
	virtual public void Start(){}
	
	/// <summary>
	/// The check runs at the coroutine's first step, before the yield, so when started with
	/// StartCoroutine it happens in the same frame; the yield only delays the coroutine's end by
	/// one frame.
	/// </summary>
	IEnumerator DelayedCopLightsCheck()
	{
		this.CheckToActivateCopLights();
		yield return 0;
	}
	
	virtual public void CheckToActivateCopLights(){}
	
	virtual public void ResetScenarios(){}
	
	virtual public void FillScenarios(){}
	
	virtual public void SortScenarioSetupDistances(){}
	
	virtual public void LoopbackScenarios( float dist  )
	{
	}
	
	virtual public void SetNextScenario(){}
	
	virtual public void SetCurrentScenario( string scenario  ){}
	
	/// <summary>
	/// SpawnCar takes all placement, motion, cone and audio settings as parameters; its body is
	/// empty in this class.
	/// </summary>
	virtual public void SpawnCar( CarType carType , GameObject gameObj , int lane , float laneOffset , float spawnDistance , float speed , bool allowLaneChange , Vector3 rotation , float destroyZ , GameConeType coneType , ConeOrientation coneOrientation , float slalomValue , bool useAudio , bool disableSlalom , bool setGlobalSpeed  )
	{
	}
	
	virtual public void StartScenario(){}
	
	virtual public void SpawnFirstCar( ScenarioItem item  )
	{
	}
	
	virtual public void UpdateScenario(){}
	
	virtual public void CheckEvadeCop(){}
	
	virtual public void PreSpawnScenarioCar( ScenarioItem item  ){}
	
	virtual public void UpdateFrontCars(){}
	
	/// <summary>
	/// Unity calls Update on every enabled instance each frame, even though the body here is empty.
	/// </summary>
	virtual public void Update(){}
	
	virtual public void UpdateProbabilities(){}
	
	virtual public void DestroyOldCars(){}
	
	virtual public void HideAllCars(){}
	
	virtual public void SetupCars(){}
	
	virtual public void OnEnterTunnel(){}
	
	virtual public void OnExitTunnel(){}
	
	virtual public void Main(){}
	
}
