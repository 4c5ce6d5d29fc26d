using UnityEngine;

[System.Serializable]
public partial class Button : MonoBehaviour 
{
	private Transform _transform;
	public AudioSource _audio;
	public AudioClip buttonUpSound;
	public AudioClip buttonDownSound;
	private Renderer _renderer;
	
	public bool useScalingFX;
	public bool reverseRadioButtonScale = false;
	public float buttonScaleMultiplier = 1.0f;
	
	public bool radioButton;
	public bool useAudio;
	public RadioButtonController radioButtonController;

	// Back button specific fields
	public bool isBackButton;
	public  static Button currentBackButton;
	
	private Vector3 originalScale;
	private Vector3 targetScale;
	private int currentFinger = -1;
	private bool selectedState;

	public virtual void Awake () {
		this._transform = this.transform;
		this._renderer = this.renderer;
		this.originalScale = this._transform.localScale;
		this.targetScale = this.originalScale;
	}
	
	public virtual void Update () {
		if(useScalingFX) {
			this._transform.localScale = Vector3.Lerp(this._transform.localScale, targetScale, Time.deltaTime * 10.0f);
		}
	}
	
	public virtual void Start () {
		// Starts enabled only if its renderer is visible.
		this.enabled = this._renderer.isVisible;
	}
	
	public virtual void OnFingerUp () {
		if(useScalingFX) {
			targetScale = originalScale;
		}
		currentFinger = -1;

		if(useAudio) {
			if(_audio != null) {
				_audio.PlayOneShot(buttonUpSound);
			}
		}
	}
	
	public virtual void OnFingerDown () {
		if(useScalingFX) {
			if (reverseRadioButtonScale) {
				// Reversed buttons use a negative scale, so a press shrinks it to 0.7 of the base
				// where a plain press grows it to 1.3.
				targetScale = -originalScale + (originalScale*0.3f);
			} else {
				targetScale = originalScale + (originalScale*0.3f);
			}
		}

		if(useAudio) {
			if(_audio != null) {
				_audio.PlayOneShot(buttonDownSound);
			}
		}
	}
	
	public virtual void OnFingerOut () {
		if(useScalingFX) {
			if (reverseRadioButtonScale) {
				targetScale = -originalScale;
			} else {
				targetScale = originalScale;
			}
		}
		currentFinger = -1;
	}
	
	public virtual void OnFingerUpButOut () {
		if(useScalingFX) {
			targetScale = originalScale;
		}
		currentFinger = -1;
	}
	
	public virtual void OnRadioSelect () {

		if(useScalingFX) {
			if (reverseRadioButtonScale) {
				targetScale = -originalScale*buttonScaleMultiplier;
				selectedState = true;
			} else {
				targetScale = originalScale*buttonScaleMultiplier;
				selectedState = true;
			}
		}
		
		if(isBackButton) {
			// The most recently selected back button is kept in a static field.
			currentBackButton = this;
		}

		currentFinger = -1;
	}
	
	public virtual void OnRadioUnselect () {
		if(useScalingFX) {
			if (reverseRadioButtonScale) {
				targetScale = -originalScale;
				selectedState = false;
			} else {
				targetScale = originalScale;
				selectedState = false;
			}
		}
		
		currentFinger = -1;
	}
	
	public virtual void OnBecameVisible () {
		this.enabled = true;
	}
	
	/// <summary>
	/// Only the component is disabled when unseen, so the object still gets the visible callback.
	/// </summary>
	public virtual void OnBecameInvisible () {
		this.enabled = false;
	}
	
	public virtual void OnDisable () {
		// A finger that was down is let go; the button's settings stay.
		this.currentFinger = -1;
	}
	
	public virtual void Main () {
	}
	
}
