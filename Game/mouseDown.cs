/*
 * MyTouch copies the finger id and phase of a UnityEngine Touch into a serializable class.
 * mouseDown holds focus, focus-finger, layer-mask, input-zone, camera and region values. It
 * declares Focus handlers that take a screen-space Vector2, and Unity calls its Start once and
 * Update every frame.
 */
using UnityEngine;

[System.Serializable]
public class MyTouch
{
	public int fingerId;
	public TouchPhase phase;
	
	/// <summary>
	/// Touch is a struct and these are value fields, so later changes to the source touch do not
	/// reach this object.
	/// </summary>
	public MyTouch(Touch touch) {
		fingerId = touch.fingerId;
		phase = touch.phase;
	}
	/// <summary>
	/// A default instance gets fingerId -1, and phase keeps the enum's zero value,
	/// TouchPhase.Began.
	/// </summary>
	public MyTouch() {
		fingerId = -1;
	}
	
}

[System.Serializable]
public class mouseDown : MonoBehaviour
{
	public GameObject focus;
	public int focusFinger;
	public bool focusFingerIn;
	
	public MyTouch mouseTouch;
	
	
	/// <summary>
	/// A LayerMask is a bitmask with one bit per layer and converts implicitly to int; for example,
	/// layers 0 and 8 give 1 + 256 = 257.
	/// </summary>
	public LayerMask layerMask;
	
    /// <summary>
    /// Rect is a struct of x, y, width and height, serialized and edited in the inspector.
    /// </summary>
    public Rect inputZone;
    
    public bool enableTouchRegionHack;
    
	/// <summary>
	/// Private and not serialized, so it holds a value only after code assigns one at runtime.
	/// </summary>
	private LayerMask oldLayerMask;
    
	private bool isTemporaryFocus;
	
	public Camera _camera;
    
	public int touchRegionFactor;
    
	
	public virtual void FocusUp( Vector2 touchPos ){}
	public virtual void FocusDown( Vector2 touchPos ){}
	public virtual void FocusOut( Vector2 touchPos ){}
	public virtual void FocusUpButOut( Vector2 touchPos ) {}
	/// <summary>
	/// Unlike the other Focus handlers, this one also receives the MyTouch being tracked.
	/// </summary>
	public virtual void FocusDrag( Vector2 touchPos , MyTouch touch ) {}
	public virtual void FocusStationary( Vector2 touchPos ) {}
	
	
	
	public virtual void Start() {}
	
	
	
	public virtual void Update() {}
	 
	
	
	/// <summary>
	/// Takes a GameObject and a LayerMask; isTemporaryFocus and oldLayerMask are the private fields
	/// next to it.
	/// </summary>
	public virtual void SetTemporaryFocusAndLayerMask( GameObject _focus  ,   LayerMask  _layerMask  ){}
 
	
	
    public virtual void Main() { }
   
}
