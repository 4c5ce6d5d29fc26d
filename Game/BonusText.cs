/*
 * Shows a bonus message that pulses and then fades. StartBonus sets the text, can move it,
 * reapplies BigFontSelector, plays an optional sound and enables the component. Update then
 * shrinks the text from 1 + pulseAmplitude to 1 over pulseDuration and fades its alpha over the
 * remaining time. When the total time is up, it clears the text and disables itself.
 */
using UnityEngine;

[System.Serializable]
public class BonusText : MonoBehaviour 
{
	private TextMesh textMesh;
	private float bonusStartTime;
	private float bonusDuration;
	
	public float pulseDuration;
	public float pulseAmplitude;
	public float stayDuration;
	public float fadeDuration;

	public int style = 0;
	
	private string bonusText;
	public BigFontSelector bigFontSelector;

	[HideInInspector]
	public Transform _transform;
	private Renderer _renderer;
	public AudioSource _audio;
	
	private bool gotInitialCharScale;
	private float initialCharScale;
	
	public virtual void Awake () 
	{
		this.textMesh = (GetComponent(typeof(TextMesh)) as TextMesh);
		this._transform = this.transform;

		this._renderer = this.renderer;
	}

	/// <summary>
	/// Scales from the character size first seen here, so repeated calls don't compound: with an
	/// initial size of 0.1, calling with 2 and then 3 gives 0.3, not 0.6.
	/// </summary>
	public virtual void AdjustTextScale (float scale) 
	{
		if (null == this.textMesh)
		{
			textMesh = (GetComponent(typeof(TextMesh)) as TextMesh);
			if (null == this.textMesh) 
			{
				return;			
			}
		}
		
		if (false == gotInitialCharScale) 
		{
			gotInitialCharScale = true;
			initialCharScale = this.textMesh.characterSize;
		}
		
		this.textMesh.characterSize = initialCharScale*scale;
	}

	public virtual void Update () 
	{
		if(Time.time > this.bonusDuration + this.bonusStartTime) 
		{
			this.textMesh.text = "";
			this.style = 0;
			enabled = false;
			return;
		}
		
		var dt = Time.time - this.bonusStartTime;
		
		if(dt > this.pulseDuration) 
		{
			// Alpha falls linearly from 1 to 0 across stay and fade time together. For example,
			// with pulse 0.2, stay 1 and fade 1, alpha is 0.5 at dt 1.2.
			var a = 1 - (1 * (dt - this.pulseDuration)/(this.bonusDuration - this.pulseDuration));
			this._renderer.material.color = new Color(1.0f,1.0f,1.0f,a);

			// Objects tagged waypoint hide their renderer as soon as the pulse ends.
			if(gameObject.tag == "waypoint") 
			{
				renderer.enabled = false;
			}
			
		}
		else 
		{
			// Scale shrinks from 1 + pulseAmplitude at dt 0 down to 1 at pulseDuration.
			var r = 1 + (this.pulseAmplitude * (1-(dt/this.pulseDuration)));
			this._transform.localScale = new Vector3(r, r, r);
		}
	}
	
	public virtual void Restart () 
	{
		this.textMesh.text = "";
		this.style = 0;
		enabled = false;
	}
	
	public virtual void StartBonus (string txt, AudioClip sound, bool changeYPos, float posY) 
	{
		this.bonusText = txt;
		
		if (this.textMesh == null)
		{
			this.textMesh = (GetComponent(typeof(TextMesh)) as TextMesh);
			
			if (this.textMesh == null)
			{
				return;
			}
		}
		
		this.textMesh.text = txt;

		if (null != this.bigFontSelector) 
		{
			// Awake is called directly so the big font applies to the new text each time; the
			// selector's own flag stops its one-time steps from repeating.
			this.bigFontSelector.textMesh = (GetComponent(typeof(TextMesh)) as TextMesh);
			this.bigFontSelector.enabled = true;
			this.bigFontSelector.Awake();
		}
		if(changeYPos) 
		{
			Vector3 textPosition = this.textMesh.transform.localPosition;
			textPosition.y = posY;
			this.textMesh.transform.localPosition = textPosition;
		}
		this.style = 0;
		enabled = true;
		this.bonusStartTime = Time.time;
		// The total lifetime that Update compares elapsed time against.
		this.bonusDuration = this.pulseDuration + this.stayDuration + this.fadeDuration;
		if(null != sound) 
		{
			this._audio.clip = sound;
			this._audio.mute = false;
			this._audio.Play();
		}
	}
	
	public virtual void Main () 
	{
	}
}
