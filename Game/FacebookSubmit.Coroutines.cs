/*
 * Two fixed pauses to yield on: WaitShort lasts 1.3 s and WaitLong lasts 1.5 s.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class FacebookSubmit : MonoBehaviour
{
	
	IEnumerator WaitShort()
	{
			yield return new WaitForSeconds( 1.3f );
			yield break;
	}
	
	IEnumerator WaitLong()
	{
			yield return new WaitForSeconds( 1.5f );
			yield break;
	}
	
}
