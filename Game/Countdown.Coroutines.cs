/*
 * After any pause ends, this either raises gameSpeed by 1 per second until it reaches 1 or more,
 * or simply waits 0.75 s.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class Countdown : MonoBehaviour
{
	
	IEnumerator CountdownRoutine( bool quickCountdown )
	{
			while ( this.gs.isPaused )
			{
				yield return 0;
			}
			if (quickCountdown)
			{
				Debug.LogError("QUICK COUNT");
				while ( this.gameSpeed < 1.0f )
				{
					this.gameSpeed += Time.deltaTime * 1.0f;
					yield return 0;
				}
			}
			else
			{
				yield return new WaitForSeconds( 0.75f );
			}
			yield break;
	}
	
}
