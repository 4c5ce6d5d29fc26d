/*
 * Times the cop light and vocal effects. The light routines wait a configured delay and then
 * record the active set in lastActive. PlayVocal picks a random clip, waits out any pause and
 * plays the clip on vocalInstance, which ClearVocalInstance sets to null after 0.2 s.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class CopLights : MonoBehaviour
{
	
	IEnumerator FlashTurnLights()
	{
			yield return new WaitForSeconds( this.delay );
			this.lastActive = "turnLeft";
			yield return new WaitForSeconds( this.delay );
			this.lastActive = "turnRight";
			yield return 0;
	}
	
	IEnumerator FlashWhite()
	{
			yield return new WaitForSeconds( this.whiteDelay );
			this.lastActive = "white";
			yield return 0;
	}
	
	IEnumerator FadeLights()
	{
			yield return new WaitForSeconds( this.fadeDelay );
			yield break;
	}
	
	IEnumerator PlayVocal()
	{
			// Random.Range with ints excludes the upper bound, so any index it returns is valid;
			// an empty vocalsVersions array throws here.
			AudioClip vocalToPlay = this.vocalsVersions[UnityEngine.Random.Range(0, this.vocalsVersions.Length)];
			while ( gs.isPaused )
			{
				yield return 0;
			}
			if (this.vocalInstance == null || !this.vocalInstance.audio.isPlaying || this.vocalInstance.audio.timeSamples <= 64)
			{
				yield return new WaitForSeconds( 0.0f );
				Story_CopScenario copScenario = UnityEngine.Object.FindObjectOfType(typeof(Story_CopScenario)) as Story_CopScenario;
				// Both sides require vocalInstance to be non-null, so playback starts only when an
				// instance exists.
				if (this.vocalInstance != null || ((copScenario != null && this.vocalInstance != null) ? this.vocalInstance.audio.isPlaying : false))
				{
					this.vocalInstance.loop = false;
					this.vocalInstance.audio.clip = vocalToPlay;
					this.vocalInstance.Play();
					while ( this.vocalInstance.audio.isPlaying )
					{
						// The loop yields only while playback is within its first 64 samples, then
						// stops waiting.
						if(vocalInstance.audio.timeSamples < 64)
						{
							yield return 0;
						}
						else
						{
							break;
						}
					}
					if (!this.dp.optionSpawnCops)
					{
						this.RemoveCopSound();
					}
				}
			}
			yield return 0;
	}
	
	IEnumerator ClearVocalInstance()
	{
			yield return new WaitForSeconds( 0.2f );
			this.vocalInstance = null;
			yield return 0;
	}
	
}
