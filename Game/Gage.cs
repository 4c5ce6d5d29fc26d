/*
 * A Unity component for a gauge renderer with a percent value, a burstStyle flag and fade timing.
 * Unity calls Start once and Update each frame. SetPercent takes a force flag, FlashGage takes a
 * cooldown time, and Restart is public for callers.
 */
using UnityEngine;

[System.Serializable]
public class Gage : MonoBehaviour
{
    public Renderer gageRenderer;
	
	public float percent;
    public bool burstStyle;
	
    private float fadeDuration;
    private float fadeOutTime;
    
    [HideInInspector]
    public float alpha;
    
    private Transform parentTransform;
	private Transform _transform;
	
    private Renderer _renderer;
    
    /// <summary>
    /// Uses the lowercase type name playerScript as declared.
    /// </summary>
    private playerScript playerObject;
   	
	
    private Transform mainCameraTransform;

    private float cooldownEndTime;
    
    private int fadeDir;

	
	public virtual void  Start (){}
	
	
	public virtual void  Restart (){}
 
	
	public virtual void SetPercent ( float _percent  ,   bool  force  ){}
	
	
	public virtual void  FlashGage ( float cooldownTime  ){}
 	
	
	public virtual void  Update (){}
	
    public virtual void Main() { }
}
