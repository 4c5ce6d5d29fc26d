/*
 * A Unity component holding scales, fade durations and spring values for an icon, with percent and
 * pending-percent state. It caches its transform, renderer and camera transform. Unity calls
 * Awake, then Start, then Update each frame. SetPercent, Alert and Restart are public.
 */
using UnityEngine;

[System.Serializable]
public partial class ShockIcon : MonoBehaviour
{
    public float initialScale;
    public float targetScale;
    
    private Transform _transform;
    
    private Renderer _renderer;
    
    [HideInInspector]
	public float percent;
    public float fadeInDuration;
    public float fadeOutDuration;
    
    private int fadeDir;
    private float fadeOutTime;
    private float alpha;
    
    private Transform mainCameraTransform;

    /// <summary>
    /// Private values are not serialized, so they reset to zero and false whenever the component
    /// loads.
    /// </summary>
    private float futurePercent;
    
    private bool pendingPercent;

	private bool springingUp;
	public float amplitude;
	public float shockSpeed;
	

	public virtual void  Awake (){}
	
	
	public virtual void  Start (){}
	
	
	public virtual void  Restart (){}

	
	public virtual void  SetPercent (float _percent  ,   bool  force  ){}
 
	
	public virtual void  Alert (){}
    	
	
	public virtual void  Update (){}
	

    public virtual void Main() { }
}
