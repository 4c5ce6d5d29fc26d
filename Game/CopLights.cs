/*
 * Drives a chasing cop: flashing red and blue light textures, a siren whose volume follows the
 * chase, and an x position that eases toward distancePercent of the screen width. Awake hides the
 * object. Restart, which OnEnable also runs, parks the cop at x 1500, resets its flags and lights,
 * and starts looping audio at zero volume; StopCop silences the audio and hides the lights. Each
 * frame, Update fades the red light in, then flashes the lights every flashTiming seconds and
 * moves the cop. It restarts the cop when the player crashes while being followed or is dead.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class CopLights : MonoBehaviour 
{
	public GameObject blueLight;
	public GameObject redLight;
	public float flashTiming;
	public AudioClip copLoopSound;
	public AudioClip pulloverSound;
	public AudioClip copCrashSound;
	public AudioClip copSkidSound;
	public AudioSource copMotorcycleAudio;
	public AudioClip copEvadeBonusSound;
	public playerScript player;
	public float getawayVar;
	public float catchupVar;
	public bool  onBike;
	public BonusText bonusText;
	private  GameObject copFollowerObject;
	private float lastFlashTime;
	private Renderer redRenderer;
	private Renderer blueRenderer;
	[HideInInspector]
	public float distancePercent = 0f;
	/// <summary>
	/// Eased copy of distancePercent; this value is what actually places the cop.
	/// </summary>
	private float lastPercent;
	[HideInInspector]
	public int distanceFromPlayer;
	public GameObject copMeter;
	/// <summary>
	/// Reset from the screen width by CalculatePixelOffsetAndClampBounds; any other width keeps 200
	/// or the last value set.
	/// </summary>
	public int clampMargin = 200;

	private Transform _transform;
	private bool busted;
	private bool crashed;
	private bool stopVolume;
	private AudioSource _audio;
	private bool activatedFollower;
	private bool evaded;
	[HideInInspector]
	public int evadedCount;
	[HideInInspector]
	public float fastestEvadeTime;
	private float copStartEvadeTime;
	private bool stoppedSiren;
	private bool fadedUpAlpha = false; //use to make sure we don't do some animations multiple times in a row each update
	private BikeSettings bikeSettings;
	private float motorcycleLoopCycle;
	private bool following;
	private bool stopCop;
	/// <summary>
	/// Read once in Start.
	/// </summary>
	private int screenPixelWidth;
	bool playerIsRicky = false;
	bool begunCrash;
	public float delay;
	public float whiteDelay;
	public float fadeDelay;
	private string lastActive;
	public AudioClip[] vocalsVersions;
	public AudioSource vocalInstance;
	private GlobalState gs;
	private difficultyProgression dp;

	public virtual void ResetCopStats () {
		evadedCount = 0;
		fastestEvadeTime = 0;
	}
	
	public virtual void Awake () {
		this._transform = this.transform;
		this._audio = (this.GetComponent(typeof(AudioSource)) as AudioSource);
		redRenderer = this.redLight.GetComponent("Renderer") as Renderer;
		blueRenderer = this.blueLight.GetComponent("Renderer") as Renderer;
		activatedFollower = false;
		this.busted = false;
		this.crashed = false;
		this.evaded = false;
		this.stoppedSiren = false;
		// Starts hidden. Activating the object later triggers OnEnable and so Restart.
		this.gameObject.SetActive(false);
		this.fadedUpAlpha = false;
		this.following = false;
		this.distancePercent = 3.0f;
		this.stopCop = false;
		this.ResetCopStats();
		this.playerIsRicky = false;
		this.begunCrash = false;
	}
	
	public virtual void Start () {
		this.screenPixelWidth = Screen.width;
	}
	
	public virtual void CalculatePixelOffsetAndClampBounds () {
		// Matches exact widths only: 640, 384 and 768 give 400, and 960 gives 180. Any other width
		// leaves clampMargin unchanged.
		if(this.screenPixelWidth == (320 * 2)) {
			this.clampMargin = 400;
		}
		else if(this.screenPixelWidth == (320 * 3)) {
			this.clampMargin = 180;
		}
		else if(this.screenPixelWidth == (768 / 2)) {
			this.clampMargin = 400;
		}
		else if(this.screenPixelWidth == (1536 / 2)) {
			this.clampMargin = 400;
		}
	}
	
	/// <summary>
	/// Restart runs first so the coroutine reads the reset stoppedSiren and shows the meter.
	/// </summary>
	public virtual void RestartCop () {
		this.Restart();
		this.StartCoroutine(this.UpdateVisibility());
	}
	
	public virtual void Restart () {
		this._transform.position = new Vector3(1500f,0,0);
		this.busted = false;
		this.crashed = false;
		this.evaded = false;
		this.following = false;
		// If the object was inactive, this activation runs OnEnable, which calls Restart once
		// more, nested inside this one.
		this.gameObject.SetActive(true);
		this.fadedUpAlpha = false;
		this.stopVolume = false;
		
		this.stoppedSiren = false;

		this._audio.mute = false;
		
		// The source loops at volume 0 with no clip; Update's volume formula takes over once the
		// red light has faded in.
		this._audio.volume = 0f;
		this._audio.clip = null;
		
		this._audio.loop = true;
		
		this._audio.Play();
		
		Material blueLightMaterial = this.blueLight.GetComponent<Renderer>().material;
		// Both lights get an x texture scale of 1 and offsets of 0 and 0.8, so they start in
		// opposite phases that SwitchLightCycle then swaps.
		blueLightMaterial.mainTextureScale = new Vector2(1.0f, blueLightMaterial.mainTextureScale.y);
		this.blueLight.GetComponent<Renderer>().material.SetTextureOffset("_MainTex",new Vector2(0.0f,0.0f));
		Material redLightMaterial = this.redLight.GetComponent<Renderer>().material;
		redLightMaterial.mainTextureScale = new Vector2(1.0f, redLightMaterial.mainTextureScale.y);
		this.redLight.GetComponent<Renderer>().material.SetTextureOffset("_MainTex",new Vector2(0.8f,0.0f));
		this.redLight.SetActive(true);
		this.blueLight.SetActive(true);
		
		this.motorcycleLoopCycle = 0.0f;
		
		this.activatedFollower = false;
		this.evaded = false;
		
		this.CalculatePixelOffsetAndClampBounds();
		
		this.begunCrash = false;
	}
	
	/// <summary>
	/// stoppedSiren stays set until Restart, which makes Update skip the scale, volume and
	/// chase-speed steps.
	/// </summary>
	public virtual void StopCop () {
		this.stoppedSiren = true;
		this.stopCop = true;
		this.busted = false;
		this.crashed = false;
		this.evaded = false;
		this.following = false;
		this.fadedUpAlpha = false;
		this.ResetCopStats();
		
		this.redLight.SetActive(false);
		this.blueLight.SetActive(false);
		this._audio.Stop();
		this._audio.clip = null;
		this._audio.mute = true;
		this._audio.playOnAwake = false;
		this._audio.loop = false;
		
		this._transform.position = new Vector3(1500,0,0);
		this.StartCoroutine(this.UpdateVisibility());
	}
	
	public virtual void OnEnable () {
		this.Restart();
		this.CalculatePixelOffsetAndClampBounds();
	}
	
	public virtual void SetPositionX (float curX) {
		this._transform.position = new Vector3(curX,0,0);
	}
	
	public virtual void Update () {
		if(this.player != null) {			
			// A crash resets the cop only while it is following, and Restart clears following. A
			// dead player resets the cop every frame until alive again.
			if(this.player.gameState == PlayerGameState.Crashed && this.following) {
				this.Restart();
				return;
			}
			
			if (this.player.isAlive == false) {
				this.Restart();
				
				return;
			}
			
		}
		else {
			return;
		}
		
		if(!this.fadedUpAlpha) {
			Color redLightColor = this.redLight.GetComponent<Renderer>().material.color;
			redLightColor.a = Mathf.Lerp(
				redLightColor.a,	
				1.0f,
				Time.deltaTime * 1.0f
			);
			this.redLight.GetComponent<Renderer>().material.color = redLightColor;
			
			// Lerp only nears 1, so the fade ends once alpha is close to it.
			if (this.redLight.GetComponent<Renderer>().material.color.a >= 0.99f) {
				this.fadedUpAlpha = true;
			}
			
		}
		else {
			// Flashes at most once per frame, so a flashTiming shorter than a frame still gives
			// one flash per frame.
			if(Time.time >= (this.lastFlashTime + this.flashTiming)) {
				this.lastFlashTime = Time.time;
				this.SwitchLightCycle();
			}
			
			// update lastPercent to what it SHOULD be
			if(this.distancePercent > this.lastPercent) {
				this.lastPercent = Mathf.Lerp(this.lastPercent,this.distancePercent,Time.deltaTime * 0.25f);
			}
			else {
				this.lastPercent = Mathf.Lerp(this.lastPercent,this.distancePercent,Time.deltaTime * 0.25f);
			}
			var dest = Screen.width * this.lastPercent;
			var curX = this._transform.position.x;
			this._transform.position = new Vector3(Mathf.Lerp(curX,dest,Time.deltaTime * 3.0f),0.0f,0.0f);
			
		}
		
		if(!this.player.isAlive || this.stoppedSiren) {
			return;
		}
		
		// Scale eases toward distanceFromPlayer/100 on every axis; 150 gives 1.5.
		this._transform.localScale = Vector3.Lerp(this._transform.localScale,new Vector3(this.distanceFromPlayer / 100.0f,this.distanceFromPlayer / 100.0f,this.distanceFromPlayer / 100.0f),Time.deltaTime * 3.0f);

		// Volume rises with speed relative to bike_Speed.y and with distance travelled, and falls
		// as distancePercent drops below 0.5, capped at 0.55. Speed ratio 0.5, distance 100 and
		// percent 0.4 give 0.05 + 0.5 + 0.2 - 0.1 = 0.65, capped to 0.55.
		var vol = ((0.05f + ((this.player.speed / this.player.bike_Speed.y) * 1.0f) + (this.player.distanceTraveled / 500.0f)) - (0.5f - this.distancePercent));

		vol = Mathf.Min(vol, 0.55f);

		
		if (this.stoppedSiren == false) {
			this._audio.volume = vol;
		}
		
		if(this.player.hasFinished) {
			// Once the player has finished, the target moves 0.2 of a screen width further out
			// every frame, carrying the cop away.
			this.distancePercent = this.distancePercent + 0.2f;
		}
		// getawayVar grows with the ratio of max speed y to x; a ratio of 1 gives 0.22. With
		// GameNitro in the inventory and boost left, getawayVar is fixed at 0.3 and catchupVar
		// drops to 0.0005.
		this.getawayVar = 0.10f + (this.player.bike_MaxSpeed.y / this.player.bike_MaxSpeed.x) * 0.12f;
		this.catchupVar = 0.075f;
		if(this.player.curInventory.IndexOf("GameNitro") !=  -1 && this.player.curBoost > 0.0f) {
			this.getawayVar = 0.3f;
			this.catchupVar = 0.0005f;
		}
		
	}
	
	public virtual void SwitchLightCycle () {
		var blueMaterial = this.blueLight.GetComponent<Renderer>().material;
		// Blue toggles by subtracting its offset from 0.8, and red flips between exactly 0 and
		// 0.8. Starting from Restart's 0 and 0.8, the two stay opposite.
		blueMaterial.SetTextureOffset("_MainTex",new Vector2(0.8f - blueMaterial.GetTextureOffset("_MainTex").x, 0.0f));
		var redMaterial = this.redLight.GetComponent<Renderer>().material;
		redMaterial.SetTextureOffset("_MainTex",new Vector2(0.0f == redMaterial.GetTextureOffset("_MainTex").x ? 0.8f : 0.0f, 0.0f));
	}
	
	public virtual void RemoveCopSound () {
		this._audio.Stop();
		this._audio.clip = null;
	}
	
	/// <summary>
	/// After a frame, shows the cop meter while the cop runs and hides it once StopCop stopped it.
	/// </summary>
	public virtual IEnumerator UpdateVisibility () {
		// Waits one frame before setting the meter.
		yield return 0;
		this.copMeter.SetActive(!this.stoppedSiren);
	}
	
	public virtual void SetCopDistance (float distancePercent) {
		this.distancePercent = distancePercent;
	}
	
	public virtual void Main () {

	}
	
}
