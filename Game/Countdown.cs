/*
 * Runs a 3-2-1 countdown on a TextMesh, with a spin effect and a tick sound for each number, then
 * sets finishedCountdown and plays the go sound. A normal count takes 0.45 s per number, 1.35 s in
 * all, and a quick one takes 0.1 s per number. StopCountdown cancels any running count and puts
 * the player straight into driving.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class Countdown : MonoBehaviour 
{
	public TextMesh textMesh;
	public spinningText spTxt;
	public playerScript playerScript;
	public AudioClip countSnd;
	public AudioClip goSnd;
	public bool finishedCountdown = false;
	
	public AudioSource _audio;
	private GlobalState gs;
	private float gameSpeed;

	public virtual void Awake () {
		this.textMesh.text = "";
	}
	
	/// <summary>
	/// Stops every coroutine on this component, not only the countdown.
	/// </summary>
	public virtual void StopCountdown () {
		this.StopAllCoroutines();
		this.playerScript.gameState = PlayerGameState.Driving;
	}
	
	public virtual void StartCountdown (bool quickCountdown) {
		this.StartCoroutine(this.StartCountdownRoutine(quickCountdown));
	}
	
	public virtual IEnumerator StartCountdownRoutine (bool quickCountdown) {
		var counter = 3;
		
		while (counter > 0) 
		{
			if(quickCountdown) {
				// The last number shown, 1, stays on the text; this routine never clears it.
				this.textMesh.text = "" + counter;
				this.spTxt.enabled = true;
				this._audio.PlayOneShot(this.countSnd);
				yield return new WaitForSeconds(0.1f);
				this.spTxt.enabled = false;
			}
			else {
				this.textMesh.text = "" + counter;
				this.spTxt.enabled = true;
				this._audio.PlayOneShot(this.countSnd);
				yield return new WaitForSeconds(0.3f);
				this.spTxt.enabled = false;
				yield return new WaitForSeconds(0.15f);
			}
			
			counter--;
		}
		
		this.finishedCountdown = true;
		
		if (goSnd != null) {
			this._audio.PlayOneShot(this.goSnd);
		}
	}
	
	public virtual void PauseAudio () {
		this._audio.Pause();
	}
	
	public virtual void ResumeAudio () {
		this._audio.Play();
	}
	
	public virtual void Main () {
	}
	
}
