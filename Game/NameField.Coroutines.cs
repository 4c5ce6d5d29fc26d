/*
 * Fixed waits: one second followed by a frame, or half a second alone.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class NameField : MonoBehaviour
{
	
	IEnumerator WaitOneSecond()
	{
			yield return new WaitForSeconds( 1f );
			yield return 0;
	}
	
	IEnumerator WaitHalfSecond()
	{
			yield return new WaitForSeconds( 0.5f );
			yield break;
	}
	
}
