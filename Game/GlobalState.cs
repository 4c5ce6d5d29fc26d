using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Unity serializes the public fields of this MonoBehaviour and they are assigned in the inspector,
/// so each reference here is only as valid as the scene wiring; an unassigned object reference
/// reads as null at runtime.
/// </summary>
[Serializable]
public class GlobalState : MonoBehaviour
{

	public mouseDown guiInteraction;
	
	public Camera cameraObject;

	public trafficDirector trafficDir;

	public difficultyProgression diffProg;

	public playerScript playerObject;

	public AchievementUI achievementUI;

	public RoadStripGenerator roadDir;

	/// <summary>
	/// Unity serializes public array fields, with the length set in the inspector, so a serialized
	/// empty array is a valid value that is separate from null.
	/// </summary>
	public int[] playerLanesOccupied;

	public BonusText bonusText;

	public GameObject exclamationMark;

	public SubmittingScoreText scoreSubmitText;

	public bool isPaused;

	/// <summary>
	/// This field is static, so Unity does not serialize it. One value is shared by every
	/// GlobalState component and it stays across scene loads until it is reassigned.
	/// </summary>
	public static GlobalState myInstance;

	public Menu menuButton;

	public Menu askQuitButton;

	public PauseButton pauseButton;

	public RandomHistory[] randomHistory;

	public virtual void TestRandomGen()
	{
	}

	/// <summary>
	/// Unity calls Start once, before this component's first Update, and only while the component
	/// is enabled.
	/// </summary>
	public virtual void Start()
	{
	}

	public virtual void Restart()
	{
	}

	/// <summary>
	/// For objects in a loaded scene, Unity runs Awake before any Start. A reference set in Awake
	/// is therefore ready when other components run their Start methods.
	/// </summary>
	public virtual void Awake()
	{
	}

	public virtual void PauseAllAudio()
	{
	}

	public virtual void ResumeAllAudio()
	{
	}

	public virtual void PauseGame()
	{
	}

	public virtual void ResumeGame()
	{
	}

	/// <summary>
	/// Unity calls Update once per rendered frame while the component is enabled, so the number of
	/// calls per second follows the frame rate.
	/// </summary>
	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class HalloweenSpecial : MonoBehaviour
{
	public Renderer[] renderers;

	/// <summary>
	/// This is a private field with no attribute, so Unity does not serialize it. It is null after
	/// each load until code assigns it.
	/// </summary>
	private Transform _transform;

	public virtual void Start()
	{
	}

	public virtual void Awake()
	{
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class HeadFinder : MonoBehaviour
{
	public Transform headBone;

	public Transform[] hairBones;

	public virtual void Main()
	{
	}

}

[Serializable]
public class HelmetButton : MonoBehaviour
{
	public float onTime;

	public playerScript player;

	public mouseDown mD;

	public GameObject leftIndicator;

	public GameObject rightIndicator;

	public GameObject curHelmet;

	/// <summary>
	/// Private fields like this one are not serialized, so they start at their default values each
	/// time the object loads rather than at any value seen in the inspector.
	/// </summary>
	private Transform leftIndicatorTransform;

	private Transform rightIndicatorTransform;

	private float leftIndicatorX;

	private float rightIndicatorX;

	private float timeStamp;

	public bool isMegan;

	public virtual void Update()
	{
	}

	public virtual void Awake()
	{
	}

	public virtual void OnEnable()
	{
	}

	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class HelmetPhysics : MonoBehaviour
{
	private bool allowPhysics;

	private playerScript plyr;

	public AudioClip[] impactSnd;

	private Transform _transform;

	private Rigidbody _rigidbody;

	private Collider _collider;

	private float timeToStart;

	private AudioSource _audio;

	private bool onGround;

	private bool canPlayImpact;

	/// <summary>
	/// This plain private int is not serialized and starts at 0 on every load.
	/// </summary>
	private int startLayer;

	private int i;

	private float p;

	private Transform cameraTransform;

	public bool startPhysics;

	public bool rotateHelmet;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void FirstCollision()
	{
	}

	public virtual void Restart()
	{
	}

	public virtual void Awake()
	{
	}

	/// <summary>
	/// FixedUpdate runs on the fixed physics timestep, so it can run zero, one or several times in
	/// one rendered frame. Rigidbody forces and velocities are normally applied here for that
	/// reason.
	/// </summary>
	public virtual void FixedUpdate()
	{
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class HideObject : MonoBehaviour
{
	public virtual void Awake()
	{
	}

	public virtual void OnEnable()
	{
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class InvincableDeath : MonoBehaviour
{
	public virtual void Main()
	{
	}

}

[Serializable]
public class ItemOpen : MonoBehaviour
{
	public float actionTime;

	private float startTime;

	private float closedScale;

	private float openScale;

	private float percent;

	/// <summary>
	/// HideInInspector only hides the field. It is still serialized, so a value saved in a scene or
	/// prefab persists even though the inspector does not show it.
	/// </summary>
	[HideInInspector]
	public bool itemIsOpen;

	[HideInInspector]
	public int itemNumber;

	public string description;

	public TextMesh descriptionText;

	public GameObject buyButton;

	[HideInInspector]
	public StoreItemHandler stItemHandler;

	public Transform contentScaler;

	public Transform backgroundScaler;

	private float oldPosition;

	[HideInInspector]
	public ItemState curItemState;

	[HideInInspector]
	public ScrollView scroller;

	private bool didDrag;

	public virtual void Awake()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OpenItem()
	{
	}

	public virtual void CloseItem()
	{
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class KryptonAchievement : MonoBehaviour
{
	private bool hit;

	private float startTime;

	public virtual void Start()
	{
	}

	/// <summary>
	/// Unity sends OnCollisionEnter only when at least one of the two colliders has a non-kinematic
	/// Rigidbody. The Collision argument describes the other object and the contact points.
	/// </summary>
	public virtual void OnCollisionEnter(Collision other)
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class KryptonManSound : MonoBehaviour
{
	public AudioClip[] footstepSounds;

	public AudioClip[] jumpSounds;

	public AudioClip[] landSounds;

	private AudioSource _audio;

	private GlobalState glblState;

	public virtual void PlayFootstep()
	{
	}

	public virtual void PlayJump()
	{
	}

	public virtual void PlayLand()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class LaneSplitterInit : MonoBehaviour
{
	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class LaneSplitterIpadLogo : MonoBehaviour
{
	public float textureWidth;

	public float textureHeight;

	public float regestrationWidth;

	public float regestrationHeight;

	public bool autoPosition;

	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}

/// <summary>
/// This class overrides the ProductHandler callbacks. All of its fields are static, so the purchase
/// state lives once per app run, is shared by every instance and survives scene changes.
/// </summary>
[Serializable]
public class LaneSplitterPurchases : ProductHandler
{
	public static string tapPointCurrencyName;

	public static string tapPointCurrencyShortName;

	/// <summary>
	/// RegisterLocalItem only ever sets this flag to true.
	/// </summary>
	public static bool hasPurchasedItemWithRealMoney;

	/// <summary>
	/// The set holds string hash codes of product identifiers, not the strings themselves. A
	/// membership check must hash the id with the same string GetHashCode, and two ids that share a
	/// hash cannot be told apart here. The field initializer creates the set once per run, not once
	/// per instance.
	/// </summary>
	public static HashSet<int> purchasedItems = new HashSet<int>();

	/// <summary>
	/// TapjoyUnlock fills this set, using the same hashing scheme as purchasedItems.
	/// </summary>
	public static HashSet<int> tapjoyItems = new HashSet<int>();

	public static string chosenFreeHero;

	/// <summary>
	/// Unity does not serialize this static field, so it never shows in the inspector and is shared
	/// by all instances.
	/// </summary>
	public static LaneSplitterPurchases myInstance;

	public static bool doItemBackup;

	private static bool firstTapPointUpdate;

	public static void ChooseFreeHero(string bikeName)
	{
	}

	public static void RequestUpgrade()
	{
	}

	public static void PurchasedItem(string itemName)
	{
	}

	public static void PrintHashes()
	{
	}

	public override void GiveCoinsForRealMoney(string productId, int amount)
	{
	}

	public override void PurchaseSucceeded(string productId)
	{
	}

	public override void PurchaseCancelled(string errorMsg)
	{
	}

	public override void PurchasesRestored()
	{
	}

	/// <summary>
	/// A null productId throws NullReferenceException from GetHashCode before anything is added.
	/// </summary>
	public override void TapjoyUnlock(string productId)
	{
		// HashSet ignores duplicates, so unlocking an id that is already present leaves the set
		// unchanged.
		tapjoyItems.Add(productId.GetHashCode());
	}

	public override void EarnedTapPoints(string amount)
	{
	}

	public override void SpentTapPoints(string amount)
	{
	}

	public override void UpdateTapPoints(string amount)
	{
	}

	public override void DoNotEnoughTapPointsMessage(int cost, int pointTotal)
	{
	}

	public override void NotEnoughTapPoints(int cost, int pointTotal)
	{
	}

	public override void StartingOwnedItemRegistration()
	{
	}

	public override void RegisterOwnedItem(string productId)
	{
	}

	public override void FinishedOwnedItemRegistration()
	{
	}

	public override void StartingTapjoyItemRegistration()
	{
	}

	public override void RegisterTapjoyItem(string productHash)
	{
	}

	public override void FinishedTapjoyItemRegistration()
	{
	}

	/// <summary>
	/// Each call sets the flag, even when the hash was already registered. For example, registering
	/// hash 42 twice leaves purchasedItems holding one 42, and the flag is true after the first
	/// call.
	/// </summary>
	public override void RegisterLocalItem(int itemHash, int itemAmount)
	{
		// Add returns false for a hash that is already present and leaves the set unchanged.
		purchasedItems.Add(itemHash);
		hasPurchasedItemWithRealMoney = true;
	}

	/// <summary>
	/// FindObjectOfType searches the loaded scene for an active StoreItemHandler. It is a slow
	/// call, so calling this method every frame costs a full scene search each time.
	/// </summary>
	public override int GetProductTapPointCost(string productId)
	{
		StoreItemHandler storeItemHandler = UnityEngine.Object.FindObjectOfType(typeof(StoreItemHandler)) as StoreItemHandler;
		// The method returns 0 when the scene has no StoreItemHandler or its storeItems is null.
		if (storeItemHandler != null && storeItemHandler.storeItems != null)
		{
			foreach (StoreItem item in storeItemHandler.storeItems)
			{
				// The ids are compared with case-sensitive ordinal string equality. If two items
				// share an id, the first one in storeItems sets the price.
				if (item.itemId == productId)
				{
					return item.itemPrice;
				}
			}
		}
		// The method also returns 0 when no item matches, so a caller sees the same result for an
		// unknown product as for a product priced at 0.
		return 0;
	}

	/// <summary>
	/// The method reports whether the current item amounts differ from the snapshot taken at the
	/// last submission. Both dictionaries must be non-null, because reading Count on null throws. A
	/// negative transaction count is treated the same as 0.
	/// </summary>
	public override bool ShouldItemsBeBackedUp(Dictionary<int, int> oldItems, Dictionary<int, int> curItems, TimeSpan timeSinceSubmitting, int numTransactionsSinceSubmitting)
	{
		// Any transaction forces a backup even when the totals end up as they were, for example
		// after buying an item and then spending it. A difference in entry count decides the
		// result without the loop.
		if (numTransactionsSinceSubmitting > 0 || oldItems.Count != curItems.Count)
		{
			return true;
		}
		// Once the counts are equal, checking that every current key exists in oldItems with the
		// same amount proves the two dictionaries are equal, because oldItems cannot hold an extra
		// key. For example, old {5:1, 7:2} and current {5:1, 7:3} have count 2 each, and key 7 has
		// 2 against 3, so the result is true.
		foreach (KeyValuePair<int, int> item in curItems)
		{
			int oldAmount;
			// TryGetValue sets oldAmount to 0 when the key is missing, so the missing-key test
			// must come first. With old {5:1} and current {9:0}, the counts match and 0 equals 0,
			// but key 9 is absent, so the result is true.
			if (!oldItems.TryGetValue(item.Key, out oldAmount) || oldAmount != item.Value)
			{
				return true;
			}
		}
		// The result is false only when there were no transactions and both dictionaries hold the
		// same keys with the same amounts.
		return false;
	}

	public override void AdRemovalUpgrade(bool restoredUpgrade)
	{
	}

	public override void EnableAdmob()
	{
	}

	/// <summary>
	/// This override replaces the inherited Start, and only the call below runs here.
	/// </summary>
	public override void Start()
	{
		// The handler is named by a string literal that matches this class's name. If the class is
		// renamed, the literal does not change with it.
		AppStore.InitWithProductHandler("LaneSplitterPurchases");
	}

	public override void Main()
	{
	}

}

[Serializable]
public class LevelEndAward : MonoBehaviour
{
	public Material coinOnMaterial;

	public Material coinOffMaterial;

	public virtual void SetCurrentAward(int awardAmount)
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class Lightning : MonoBehaviour
{
	public GameObject filter1;

	public GameObject filter2;

	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class MagnetIndicator : MonoBehaviour
{
	public TextMesh textMesh;

	public float fadeDuration;

	public Renderer[] fadeObjects;

	public GameObject magBolt1;

	public GameObject magBolt2;

	public playerScript player;

	public Transform leftMagnetTransform;

	public Transform rightMagnetTransform;

	public AudioSource audioSource;

	public AudioClip magnetChargeSound;

	private float leftMagnetX;

	private float rightMagnetX;

	private Renderer _renderer;

	private float alpha;

	private int fadeDir;

	private bool inFlash;

	private float nextFlashTime;

	private float curFlashTime;

	private Transform cameraTransform;

	public virtual void Awake()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void FadeUp()
	{
	}

	public virtual void FadeDown()
	{
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class DisplayScores : MonoBehaviour
{
	public string scoreRange;

	public ScoreNetwork scoreNetwork;

	public StatWindow statWindow;

	public virtual void OnEnable()
	{
	}

	public virtual void OnDisable()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class GameCenterObserver : MonoBehaviour
{
	public float nextCheckTime;

	private GameObject parentObj;

	public virtual void Update()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}

/// <summary>
/// RequireComponent makes Unity add a TextMesh when this component is added, and blocks removing
/// that TextMesh while this component exists.
/// </summary>
[Serializable]
[RequireComponent(typeof(TextMesh))]
public class GameCenterPlayerName : MonoBehaviour
{
	private float nextUpdateTime;

	private TextMesh textMesh;

	public virtual void Awake()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class GetCoins : MonoBehaviour
{
	public BikeInventoryController bikeInventoryController;

	public virtual void Start()
	{
	}

	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class Headlights : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class JPGImage : MonoBehaviour
{
	public bool loadOnStart;

	public string jpgTextAssetName;

	/// <summary>
	/// This private dictionary has no initializer and is not serialized, so it is null after each
	/// load until code creates it.
	/// </summary>
	private Dictionary<string, Texture2D> texDict;

	public virtual void Start()
	{
	}

	public virtual void Load()
	{
	}

	public virtual void SetImage(string jpgName, bool loadImmediately)
	{
	}

	private void Refresh()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class LeftArrow : MonoBehaviour
{
	public ScrollTextUiStats ScrollTextUiStats;

	public ScrollTextUi ScrollTextUi;

	public virtual void Main()
	{
	}

}

[Serializable]
public class MMGlobalState : MonoBehaviour
{
	private string alertUrlIphone;

	private string alertUrlAndroid;

	public GameObject fakeBG_iPad;

	public GameObject fakeBG_iPhone4;

	public GameObject fakeBG_iPhone;

	/// <summary>
	/// Unity does not serialize these static fields. Their values are shared by all MMGlobalState
	/// components and last for the whole run, across scene loads.
	/// </summary>
	public static bool gotOriginalSleepTimeout;

	public static float originalSleepTimeout;

	public virtual void PossiblyShowNagScreen()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void ResetOptionsDefaults()
	{
	}

	public virtual void ResetScoresDefaults()
	{
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class MenuMusic : MonoBehaviour
{
	public AudioClip musicIntro;

	public AudioClip musicLoop;

	public virtual void Main()
	{
	}
}

[Serializable]
public class MoreApps : MonoBehaviour
{
	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class NewsButton : MonoBehaviour
{
	/// <summary>
	/// These private strings are not serialized, so they hold only what code assigns at runtime.
	/// They start as null.
	/// </summary>
	private string newsUrlIPhone;

	private string newsUrlIPad;

	private bool newsShowing;

	private TextMesh textMesh;

	private float nextWiggleTime;

	private bool hasReadNews;

	private string newsUrl;

	public virtual void Update()
	{
	}

	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class OptionToggle : MonoBehaviour
{
	public string playerPref;

	public string offString;

	public string onString;

	public bool onByDefault;

	/// <summary>
	/// This field is protected, so subclasses of OptionToggle can reach it. It is not serialized.
	/// </summary>
	protected TextMesh textMesh;

	public virtual void Refresh()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void OnFingerUp()
	{
	}

	public virtual void SetValue(bool newValue)
	{
	}

	public virtual void RestoreOptionsDefaults()
	{
	}

	public virtual void Main()
	{
	}
}

/// <summary>
/// RequireComponent guarantees that a TextMesh sits on the same GameObject as this component.
/// </summary>
[Serializable]
[RequireComponent(typeof(TextMesh))]
public class PlayerPrefTextMesh : MonoBehaviour
{
	public string playerPrefKey;

	public PlayerPrefType playerPrefType;

	public string prefix;

	public string suffix;

	/// <summary>
	/// This public field is serialized, so its inspector value is what the object holds at load.
	/// </summary>
	public int defaultInt;

	public string defaultString;

	private TextMesh textMesh;

	public virtual void Awake()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class PurchaseCoinsButton : MonoBehaviour
{
	public string productId;

	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class ResetLocalScores : MonoBehaviour
{
	public StatWindow statWindow;

	public virtual void Awake()
	{
	}

	public virtual void OnEnable()
	{
	}

	public virtual void ScrollOut()
	{
	}

	public virtual void ScrollBack()
	{
	}

	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class RestoreDefaults : MonoBehaviour
{
	public MMGlobalState MMGlobalState;

	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class RightArrow : MonoBehaviour
{
	public ScrollTextUiOptions ScrollTextUiOptions;

	public ScrollTextUi ScrollTextUi;

	public virtual void Main()
	{
	}

}

/// <summary>
/// RequireComponent guarantees that a TextMesh sits on the same GameObject as this component.
/// </summary>
[Serializable]
[RequireComponent(typeof(TextMesh))]
public class ScoreTypeToggle : MonoBehaviour
{
	private int index;

	private TextMesh textMesh;

	public virtual void Awake()
	{
	}

	public virtual void OnEnable()
	{
	}

	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class ScrollTextUi : MonoBehaviour
{
	public virtual void ScrollCenterRight()
	{
	}

	public virtual void ScrollCenterLeft()
	{
	}

	public virtual void ScrollRight()
	{
	}

	public virtual void ScrollLeft()
	{
	}

	public virtual void ScrollUp()
	{
	}

	public virtual void ScrollDown()
	{
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class ScrollTextUiOptions : MonoBehaviour
{
	public virtual void ScrollOut()
	{
	}

	public virtual void ScrollBack()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class ScrollTextUiStats : MonoBehaviour
{
	public virtual void ScrollOut()
	{
	}

	public virtual void ScrollBack()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class SetUiView : MonoBehaviour
{
	public float scaleX;

	public float scaleY;

	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class ShowAchievementsButton : MonoBehaviour
{
	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class SoundOptionOnOff : MonoBehaviour
{
	public virtual void OptionOn()
	{
	}

	public virtual void OptionOff()
	{
	}

	public virtual void Main()
	{
	}
}

/// <summary>
/// This is a plain Serializable class, so arrays of it, such as StatWindow.scores, are serialized
/// and editable in the inspector. The score is stored as text, so any numeric use needs parsing.
/// </summary>
[Serializable]
public class PlayerScore
{
	public string playerName;

	public string score;
}

[Serializable]
public class StatWindow : MonoBehaviour
{
	public Transform windowTopLeft;

	public Transform windowBtmRight;

	public GUISkin guiSkin;

	public float decelTime;

	public Font smallFont;

	public Font medFont;

	public Font largeFont;

	public bool parentActive;

	public int uiActive;

	private string scoreUrl;

	public ScoreNetwork scoreNetwork;

	public int smallTextHeight;

	public int medTextHeight;

	public int largeTextHeight;

	/// <summary>
	/// TouchPhase is Unity's per-touch state: Began, Moved, Stationary, Ended or Canceled.
	/// </summary>
	private TouchPhase previousTouchPhase;

	private int previousTouchCount;

	private string scoreRange;

	private float decel;

	private int scoreType;

	/// <summary>
	/// This field is private and static, so only StatWindow code can read it, and every StatWindow
	/// shares the one value.
	/// </summary>
	private static StatWindow myInstance;

	/// <summary>
	/// This field is public but static, so Unity does not serialize it and it never appears in the
	/// inspector. Any code can replace the array.
	/// </summary>
	public static string[] scoreTypeNames;

	public PlayerScore[] scores;

	public virtual void Awake()
	{
	}

	public virtual void ActivatingUI()
	{
	}

	public virtual void DeactivatingUI()
	{
	}

	public virtual void SetScoreType(int _scoreType)
	{
	}

	public virtual void DisplayScoresFromNetwork(ScoreNetwork _scoreNetwork, string _scoreRange)
	{
	}

	public virtual void FillLocalScores()
	{
	}

	public virtual void FillLocalStats()
	{
	}

	public virtual void RefreshStats()
	{
	}

	public virtual void OnFingerDown(Vector2 touchPos)
	{
	}

	public virtual void OnFingerDrag(Vector2 touchPos)
	{
	}

	public virtual void OnFingerStay(Vector2 touchPos)
	{
	}

	public virtual void OnFingerUp(Vector2 touchPos)
	{
	}

	public virtual void OnFingerUpButOut(Vector2 touchPos)
	{
	}

	/// <summary>
	/// Unity can call OnGUI several times per frame, once for each GUI event such as layout,
	/// repaint and input. Work done here repeats with each of those calls.
	/// </summary>
	public virtual void OnGUI()
	{
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class WatchTheVideo : MonoBehaviour
{
	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class menuOptions : MonoBehaviour
{
	public ScrollTextUi ScrollTextUi;

	public ScrollTextUiOptions ScrollTextUiOptions;

	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class menuStats : MonoBehaviour
{
	public ScrollTextUi ScrollTextUi;

	public ScrollTextUiStats ScrollTextUiStats;

	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class moveCar : MonoBehaviour
{
	public bool random;

	public float startMoving;

	public bool bikeIsMoving;

	public int horn;

	public AudioClip honkhorn1;

	public AudioClip honkhorn2;

	public AudioClip honkhorn3;

	public AudioClip honkhorn4;

	public AudioClip carPassBy1;

	public AudioClip carPassBy2;

	public AudioClip carPassBy3;

	public AudioClip carPassBy4;

	public float hornTime;

	public bool playedHorn;

	public float passByTime;

	public bool playedPassBy;

	public virtual void Restart()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class playNowButton : MonoBehaviour
{
	public AudioClip motoRev;

	public AudioClip bikeInGear;

	public menuStats MenuStats;

	public menuOptions MenuOptions;

	public audioFade audFade;

	public GameObject loadingText;

	public GarageObject garageObject;

	public virtual void OnFingerDown()
	{
	}

	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class playTextMenu : MonoBehaviour
{
	public menuStats MenuStats;

	public menuOptions MenuOptions;

	public audioFade audFade;

	public ScrollTextUi mainMenu;

	public GameObject loadingText;

	public CharSelectScreen charSelectScreenPrefab;

	public ButtonType buttonType;

	public Waypoints waypoints;

	private float startY;

	private float targetY;

	public virtual void Start()
	{
	}

	public virtual void OnCharSelectBackButtonPressed()
	{
	}

	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}

}

/// <summary>
/// Unity does not serialize arrays of arrays directly. Wrapping each inner array in a Serializable
/// class gives that shape in a form Unity can store.
/// </summary>
[Serializable]
public class MenuCarPool
{
	public moveCar[] cars;
}

[Serializable]
public class trafficDirectorMenu : MonoBehaviour
{
	public moveCar[] cars;

	public float[] carChances;

	public float carSpawnZ;

	private float[] carChanceSums;

	private float totalSum;

	private float nextSpawnTime;

	public int[] lockoutLanes;

	/// <summary>
	/// This field is private, so it is not serialized even though MenuCarPool is Serializable. It
	/// is null until code creates it.
	/// </summary>
	private MenuCarPool[] pool;

	private AudioSource camAudio;

	public virtual void Update()
	{
	}

	public virtual void UpdateProbabilities()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class MapButton : MonoBehaviour
{
	public int buttonNumber;

	private StoryPlayButton storyPlayButton;

	public virtual void Start()
	{
	}

	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class MiscButtonFunctions : MonoBehaviour
{
	public TextMesh textMesh;

	public MiscButtonFunctionType functionType;

	public virtual void Awake()
	{
	}

	public virtual void OnEnable()
	{
	}

	public virtual void OnFingerUp()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class NailWarning : MonoBehaviour
{
	private float startTime;

	public float flashSpeed;

	private int audioCount;

	private bool wasOn;

	public GameObject warningText;

	public FlatTireAudio fltTireAudio;

	/// <summary>
	/// HideInInspector only hides this public field; it is still serialized with the object.
	/// </summary>
	[HideInInspector]
	public GameObject _gameObject;

	public virtual void Awake()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Unity calls OnEnable and OnDisable each time the component or its GameObject is enabled or
	/// disabled. They can run many times over an object's life, unlike Awake.
	/// </summary>
	public virtual void OnEnable()
	{
	}

	public virtual void OnDisable()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class NoInfluenceOfRotationFromParent : MonoBehaviour
{
	/// <summary>
	/// A Quaternion field that is never assigned is (0,0,0,0), not the identity rotation. It is not
	/// serialized, so it holds that value on each load until Start or other code sets it.
	/// </summary>
	private Quaternion OrgRotation;

	public virtual void Start()
	{
	}

	/// <summary>
	/// LateUpdate runs after every Update of the frame has finished. A rotation set here overrides
	/// rotations that other components, including the parent, set during Update.
	/// </summary>
	public virtual void LateUpdate()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class NonMultitouchWheelieButtons : MonoBehaviour
{
	public bool trickButton;

	public playerScript plyr;

	public BikeState bikeState;

	public virtual void OnFingerDown()
	{
	}

	public virtual void OnFingerUp()
	{
	}

	public virtual void OnFingerOut()
	{
	}

	public virtual void Main()
	{
	}
}
