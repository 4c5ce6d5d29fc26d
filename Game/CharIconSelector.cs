/*
 * A Unity component holding the state for a set of character icons and the display it drives. It
 * keeps runtime arrays of icon objects and their transforms, renderers and CharDescription
 * components, plus spacing, scale, index, snapping, drag and timing values. It also holds
 * inspector references to arrows, text meshes, an image, buttons and a GUI camera. Unity calls
 * Start and Update by name. Selection changes go through SelectNext, SelectPrev and
 * UpdateCharDescription, and touch input arrives through the OnFinger handlers.
 */
using UnityEngine;

[System.Serializable]
public class CharIconSelector : MonoBehaviour
{
    public GameObject charSelectScreen;
    public GameObject nextArrow;
    public GameObject prevArrow;
    private Transform firstIconTransform;
    private Transform lastIconTransform;
    
    private Renderer firstIconRenderer;
    
	private float zDistance;
	
	private float velocity;
	private float delta;
	
	/// <summary>
	/// These private arrays are not serialized by Unity, so they exist only at runtime and must be
	/// filled in code before anything indexes them.
	/// </summary>
	private GameObject[] icons;
    private Transform[] iconTransforms;
    private Renderer[] iconRenderers;
    private CharDescription[] iconCharDescs;
    private float iconSpacing;
    private float iconLargeScale;
    private float iconSmallScale;
    private float iconScalingWindow;
    private int centerIcon;
	private int oldCenterIcon;
	
	private int targetIcon;
    /// <summary>
    /// [HideInInspector] only hides this public flag in the inspector; Unity still serializes it,
    /// so a value saved in a scene or prefab carries over.
    /// </summary>
    [HideInInspector]
    public bool snappingToCenter;
	private float snapSpeed;
	
	private bool fingerIsDown;

	private float fudgeDistance;
	
	private Transform dragReference;
	
	private float deltaTime;
	
	private AudioSource _audio;
	
	private int autoMoveDir;
	
	private float audioSupressionTime;
	
	private float fingerDownTime;
	
	private bool useDragControls;
	
	
	private int currentSelectedIcon;
	
    [HideInInspector]
    public bool playerScore5kAchievementPossible;
    [HideInInspector]
    public bool playerScore10kAchievementPossible;
    [HideInInspector]
    public CharDescription charDesc;
    
    [HideInInspector]
    public bool stopCharSelectSound;
    
    public AudioClip nextIconSound;
    
    public Camera guiCamera;
    
    public TextMesh charName;
    public TextMesh charTextDescription;
    public JPGImage charImage;
    public TextMesh charAbilityList;
    public TextMesh charHighScoreText;
    public GameObject charHighScoreObj;
    
    public GameObject upgradeNow;
    public GameObject comingSoon;
    
    public RideButton rideButton;
    
    /// <summary>
    /// Static, so every CharIconSelector shares one value. Unity does not serialize these, and they
    /// keep their value across scene loads until code changes them or the app restarts.
    /// </summary>
    public static bool give5kAchievement;
    public static bool give10kAchievement;
    
    public virtual void  Start (){}
    

    public virtual void  InitIconTransforms (){}


    
    public virtual void  AlignIcons (){}

    
    
    public virtual void  UpdateIconTransforms (){}
    
    
    
    public virtual void  PlayCharSound (){}
    
    /// <summary>
    /// The parameter has the same name and string type as CharDescription.bikeSettingsName.
    /// </summary>
    public virtual void  PlayCharSound ( string bikeSettingsName  ){}
    
    
    
    public virtual void  SelectNext (){}
    
    public virtual void  SelectPrev (){}
    
    
    

    
    public virtual void  UpdateCharDescription (int iconIndex, bool  playSound ){}
    
    public virtual void  Update (){}
    
    
    /// <summary>
    /// Unity sends no messages with these names, so these handlers run only when other code invokes
    /// them with a Vector2 position.
    /// </summary>
    public virtual void  OnFingerDown ( Vector2  touchPos  ){}   
    public virtual void  OnFingerDrag ( Vector2  touchPos  ){}     
    public virtual void  OnFingerStay ( Vector2  touchPos  ){}   
    public virtual void  OnFingerUpButOut ( Vector2  touchPos  ){}   
    public virtual void  OnFingerUp ( Vector2  touchPos  ){}      
        
    public virtual void  Main (){}
}
