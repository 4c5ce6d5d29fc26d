/*
 * Plays the nail-warning and flat-tire loops on one AudioSource. StartWarning loops the warning
 * clip and fades it up to 0.15. EndWarning switches to the flat-tire clip with a target of 0, so
 * it fades out from wherever the warning's volume stood. Restart stops playback and, when
 * BikeSettings provides voice clips, plays a random one at the source's current volume.
 */
using UnityEngine;

[System.Serializable]
public class FlatTireAudio : MonoBehaviour 
{
	public 	AudioClip nailWarningSound;
	public AudioClip flatTireSound;
	public BikeState bikeState;

	public float volumeRate = 0.25f;
	private AudioSource _audio;
	private BikeSettings bikeSettings;
	private bool warningIsVoice = false;
	private float curVolume;
	private float targetVolume;
	
	public virtual void Awake () {
		this._audio = (GetComponent(typeof(AudioSource)) as AudioSource);
	}
	
	public virtual void Start () {
	}
	
	public virtual void Restart () {
		// loop is set before the voice clip is chosen, so the voice warning repeats as well.
		this._audio.loop = true;
		this.StopAudio();
		this._audio.playOnAwake = true;
		this.warningIsVoice = false;

		if(this.bikeSettings != null && this.bikeSettings.voiceNailWarningSound != null && this.bikeSettings.voiceNailWarningSound.Length > 0) {
			// Random.Range with int bounds excludes the upper bound, so any index from 0 to
			// Length-1 can be picked.
			var voiceNailWarning = this.bikeSettings.voiceNailWarningSound[UnityEngine.Random.Range(0, this.bikeSettings.voiceNailWarningSound.Length)];
			if(voiceNailWarning != null) {
				this._audio.clip = voiceNailWarning;
				
				this.warningIsVoice = true;
				
				this.PlayWarningSound();
			}
		}
	}
	
	public virtual void PlayWarningSound () {
		this._audio.Play();
	}
	
	public virtual void Update () {
		
		// The voice warning plays as it is; the other sounds fade toward targetVolume.
		if(this.warningIsVoice) {
			// Skipping the fade leaves the volume wherever it last was.
			return;
		}
		
		if(this.curVolume < this.targetVolume) {
			// Moves the volume at volumeRate per second without passing the target; at 0.25 per
			// second it climbs from 0 to 0.15 in 0.6 s.
			this.curVolume += (this.volumeRate * Time.deltaTime);
			if(this.curVolume > this.targetVolume) {
				this.curVolume = this.targetVolume;
			}
		}
		else {
			this.curVolume -= (this.volumeRate * Time.deltaTime);
			if(this.curVolume < this.targetVolume) {
				this.curVolume = this.targetVolume;
			}
		}
		this._audio.volume = this.curVolume;
	}

	public virtual void StopAudio () {
		this._audio.Stop();
	}

	public virtual void StartWarning () {
		this._audio.Stop();
		
		this._audio.clip = this.nailWarningSound;
		this._audio.loop = true;
		this._audio.playOnAwake = true;
		this._audio.Play();
		// Starting from 0, the warning fades in over 0.6 s at the default rate.
		this.targetVolume = 0.15f;
		this.curVolume = 0f;
		this.warningIsVoice = false;
	}
	
	public virtual void EndWarning () {
		this._audio.Stop();
		
		this._audio.clip = this.flatTireSound;
		this._audio.loop = true;
		this._audio.playOnAwake = true;
		this._audio.Play();
		// With a target of 0, the flat-tire loop starts at the warning's current volume and then
		// fades to silence.
		this.targetVolume = 0f;
		this.warningIsVoice = false;
	}

	public virtual void PauseAudio () {
		if(this._audio != null && this._audio.isPlaying) {
			this._audio.Pause();
		}
	}

	public virtual void ResumeAudio () {
		if(this._audio != null) {
			this._audio.Play();
		}
	}
	
	public virtual void Main () {
	}
}
