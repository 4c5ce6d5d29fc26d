/*
 * A Unity component that keeps text meshes, renderers and a Gage for a PlayerVariable. It caches
 * the player, bike state, camera and parent transforms, with fade and coin values. Unity calls
 * Awake, then Start, then Update every frame. Restart is public.
 */
using UnityEngine;

[System.Serializable]
public class PlayerVarTextDisplay : MonoBehaviour
{
    /// <summary>
    /// Public arrays are serialized, so their entries are assigned in the inspector.
    /// </summary>
    public Renderer[] renderers;

    public bool fadeText;
    private int fadeDir;
    
    private playerScript playerObject;

    public PlayerVariable playerVariable;
    
    private BikeState bikeState;
    
    public TextMesh parentTextMesh;
    
    private TextMesh textMesh;
    
    private float vel;

	private bool gotCurrentPose;
	
	public CopLights copLights;

	/// <summary>
	/// Unity calls this once for each camera that renders the object while it is visible, so one
	/// frame can bring several calls.
	/// </summary>
	public virtual void  OnWillRenderObject (){}
	
    /// <summary>
    /// Private fields are declared between methods here; order in the class does not change how C#
    /// treats them.
    /// </summary>
    private Renderer _renderer;

    private float alpha;
    private float fadeDuration;

    private int lastCoinTotal;
    private float lastFadeTime;
    
    private bool hasBrakes;
    
	public virtual void  Restart (){}
	
    private Gage gage;
    
	public virtual void  Awake (){}
    
	
	/// <summary>
	/// Not serialized, so it starts false whenever the component is loaded.
	/// </summary>
	private bool rendering;

    private Transform mainCameraTransform;
    
	private Transform parentTransform;
	
    
    
    public virtual void  Update (){}
	
	
	
	public virtual void  Start (){}
	

    public virtual void Main() { }
}
