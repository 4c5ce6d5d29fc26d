/*
 * Holds a bike's audio sources and sound clips, wheelie pose state and voice clip sets. It also
 * declares lifecycle, pose, audio and bike-event methods. Every method body here is empty, so
 * calling or messaging any of them changes nothing. FlatTireAudio keeps a public reference to this
 * component.
 */
using UnityEngine;
using System;

[Serializable]
public class BikeState : MonoBehaviour {
	public AudioSource audioSource1 = null;
	public AudioSource audioSource2 = null;
	public AudioSource staticAudioSource = null;
	public AudioSource voiceAudioSource = null;
	/// <summary>
	/// Public slot for the source currently in use, alongside the two main sources, a static source
	/// and a voice source.
	/// </summary>
	public AudioSource curAudioSource = null;

	public AudioClip wheelieStartSound;
	public AudioClip wheelieLoopSound;
	public AudioClip deaccelerateSound;
	public AudioClip suspensionShockSound;
	public AudioClip motorcycleLoopSound;
	public AudioClip motorcycleTakeoffSound;
	public AudioClip accellerateSound;
	public AudioClip jumpSound;
	public AudioClip landSound;
	public AudioClip brakeSound;
	public float wheelieBlipDelay = 0.06f;
	public float curAudioClipLength = 0f;
	public float curTime;
	public turnAndLean tal;
	public playerScript plyr;
	public GlobalState globalState;
	private bool playedBlip = false;
	private bool inWheelieLoop = false;
	private bool stopUpdate = false;
	public BikeSoundState bikeSoundState = BikeSoundState.NoSound;
	public float crossfadeTime = 0.02f;
	private float percent;
	
	public float pitchMultiplier = 0.043f;
	private float startingSpeed = 0f;
	private bool doingWheelie = false;
	private bool usesWheelieAnimations = false;
	private Animation curCharacterAnimation;
	private BikeSettings bikeSettings;
	/// <summary>
	/// Pose bundles of the WheeliePoseAnimationBundle type defined next to BikeSettings, each with
	/// start, loop and end clips; curAnimationBundle indexes them and starts at 0.
	/// </summary>
	private WheeliePoseAnimationBundle[] curPoseAnimations;
	private int curAnimationBundle = 0;
	private float wheelieDownAnimationLength;
	private float wheelieStartTime;
	private PoseState poseState;
	private float poseAnimEndTime;
	private float poseStartTime;
	private bool inPose;
	private bool crashed;
	private bool doPose;
	private int curGameMode;
	private bool hasBrakes;
	/// <summary>
	/// Voice clip arrays that match, by name, the voice arrays on BikeSettings.
	/// </summary>
	private VocalSampleType vocalSampleType;
	private AudioClip[] voiceGiftPickupSound;
	private AudioClip[] voiceJump;
	private AudioClip[] voiceLand;
	private AudioClip[] voicePulledOver;
	private AudioClip[] voiceNailWarningSound;
	private AudioClip[] voiceNailDeathSound;
	private int losingStreak = 0;

	public virtual void Start () {
	}
	
	public virtual void DoPose () {
	}
	
	public virtual void Restart () {
	}
	
	public virtual void StartPose () {
	}
	
	public virtual void StartAgain () {
	}
	
	public virtual void LoopPose () {
	}
	
	public virtual void EndPose () {
	}

	public virtual void UpdatePose () {
	}

	public virtual void Update () {
	}

	public virtual void StopVocalAudio () {
	}
	
	public virtual void StopAllSound () {
	}

	public virtual void PauseAudio () {
	}

	public virtual void ResumeAudio () {
	}

	public virtual void OnCrashed () {
	}

	public virtual void OnBusted () {
	}
	
	public virtual void OnWheelie () {
	}
	
	public virtual void OnLand () {
	}
	
	public virtual void OnJump () {
	}
	
	public virtual void WheelieOff () {
	}
	
	public virtual void Accelerate () {
	}

	public virtual void Deaccel () {
	}

	public virtual void BikeStateChanged () {
	}

	public virtual void SetStartingSpeed (float s) {
	}

	public virtual void UpdatePitch () {
	}

	public virtual void Main () {
	}
	
}
