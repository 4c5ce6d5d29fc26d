using UnityEngine;

/// <summary>
/// Plays a horn clip on H or the Horn action; each press plays the next clip.
/// </summary>
[System.Serializable]
public class CarHorn : MonoBehaviour 
{
	public AudioClip[] hornSnd;
	private int horn;
	private AudioSource _audio;
	private bool honkHorn = false;
	private float hornTime = 0f;
	private playerScript plyr;
	
	public virtual void Update () 
	{
		if(Input.GetKeyDown(KeyCode.H) 
			|| (plyr != null && plyr.curGoActionInput == GoActionInputType.Horn)) 
		{
			if(!honkHorn) 
			{
				honkHorn = true;
				_audio.Stop();
				
				// Indexing is unchecked, so hornSnd must be non-empty while horn stays in range.
				if(hornSnd[horn]) 
				{
					_audio.clip = hornSnd[horn];
					_audio.Play();
				}
				
			}
			
		}
		
		if(honkHorn) 
		{
			hornTime += Time.deltaTime;
			if(hornTime >= 0.1f) 
			{
				// 0.1 s after a honk the next clip is chosen and the horn can sound again.
				horn = (horn + 1) % hornSnd.Length;
				hornTime = 0.0f;
				honkHorn = false;
			}
			
		}
		
	}
	
	public virtual void Awake () 
	{
		this._audio = this.audio;
	}
	
	public virtual void OnEnable () 
	{
	}
	
	public virtual void PauseAudio () 
	{
		if(this._audio != null && this._audio.isPlaying) 
		{
			this._audio.Pause();
		}
		
	}
	
	public virtual void ResumeAudio () 
	{
		if(this._audio != null) 
		{
			// Play restarts the clip, even if nothing was playing before PauseAudio.
			this._audio.Play();
		}
		
	}
	
	public virtual void Main () 
	{
	}
	
}
