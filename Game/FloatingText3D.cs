/*
 * A Unity component that caches its renderer, transform, audio source and TextMesh. SetText takes
 * text, velocity, lifetime, colour, fade flag, scale, clip, pitch and delay in a single call.
 */
using UnityEngine;

[System.Serializable]
public class FloatingText3D : MonoBehaviour
{
    /// <summary>
    /// Public but hidden from the inspector, so other scripts can reach these cached components;
    /// Unity still serializes them.
    /// </summary>
    [HideInInspector]
    public Renderer _renderer;
    
    [HideInInspector]
    public Transform _transform;
    
    private AudioSource _audio;
    
	private TextMesh textMesh;
	/// <summary>
	/// Private and not serialized, so these timing values are set only at runtime.
	/// </summary>
	private float lifeTime;
	private float startTime;

	private bool fade;
	
	private float scale;
	
	private BigFontSelector bigFontSelector;
	
	public virtual void  Awake (){}
	
	
	public virtual void  SetText ( System.String txt  ,   UnityEngine.Vector3  _vel  ,   float  _lifeTime  ,   UnityEngine.Color  _color  ,   bool  _fade  ,   float  _scale  ,   UnityEngine.AudioClip  audioClip  ,   float  audioPitch  ,   float  _delay  ){}
	
	
	public virtual void  Update (){}
	
    public virtual void  Main (){}
}
