using UnityEngine;
using System;
using System.Collections;

public partial class NameField : MonoBehaviour
{
	
	/// <summary>
	/// Waits one second plus a frame; WaitHalfSecond waits 0.5 s and ends there.
	/// </summary>
	IEnumerator WaitOneSecond()
	{
			WaitForSeconds wait;
			wait = new WaitForSeconds( 1f );
			yield return wait;
			yield return 0;
	}
	
	IEnumerator WaitHalfSecond()
	{
			WaitForSeconds wait;
			wait = new WaitForSeconds( 0.5f );
			yield return wait;
			yield break;
	}
	
}
