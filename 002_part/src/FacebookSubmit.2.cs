using UnityEngine;
using System;
using System.Collections;

public partial class FacebookSubmit : MonoBehaviour
{
	
	/// <summary>
	/// Waits 1.3 s, where WaitLong waits 1.5 s. Either only delays a caller that yields on it.
	/// </summary>
	IEnumerator WaitShort()
	{
			WaitForSeconds wait;
			wait = new WaitForSeconds( 1.3f );
			yield return wait;
			yield break;
	}
	
	IEnumerator WaitLong()
	{
			WaitForSeconds wait;
			wait = new WaitForSeconds( 1.5f );
			yield return wait;
			yield break;
	}
	
}
