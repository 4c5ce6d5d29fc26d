/*
 * Declares a lean, turn and sound component. It holds tuning values for lean, turn and smoothing,
 * looping and screech audio sources with a normal and a witch screech clip, and pitch-shift state.
 * The only method with a body is DelayedPitchShift; the rest are virtual and empty in this class.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class turnAndLean : MonoBehaviour
{
	
	private Transform _transform;
	
	private float oldx;
	
	public float leanStrength;
	
	public float turnStrength;
	
	public float smoothing;
	
	private int invSmoothing;
	
	public AudioSource loopingSoundObject;
	
	public AudioSource loopingSoundObject2;
	
	public float screechThreshold;
	
	public bool screechHappened;
	
	public AudioSource screechSoundObject;
	
	public AudioClip screechSound;
	
	public AudioClip witchScreechSound;
	
	public playerScript plyr;
	
	public float targetPitch;
	
	public float pitchSmoothing;
	
	private float invPitchSmoothing;
	
	public bool enablePitchShift;
	
	public bool startPitchShift;
	
	public float curPitch;
	
	private bool ff;
	
	private float leanPercent;
	
	private bool isPlayerObject;
	
	public bool noScreechSound;
	
	IEnumerator DelayedPitchShift()
	{
			yield return new WaitForSeconds( 1f );
			// After one second, enablePitchShift is turned on only if startPitchShift is set; this
			// routine never clears it.
			if (this.startPitchShift)
			{
				this.enablePitchShift = true;
			}
			yield return 0;
	}
	
	virtual public void SetWitchScreechSound(){}
	
	virtual public void SetNormalScreechSound(){}
	
	virtual public void Update(){}
	
	virtual public void SetTargetPitch( float p  ){}
	
	virtual public void Awake(){}
	
	virtual public void Restart(){}
	
	virtual public void OnWheelie(){}
	
	virtual public void WheelieOff(){}
	
	virtual public void Main(){}
	
}
