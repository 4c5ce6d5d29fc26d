/*
 * Destroys this menu's GameObject 30 s after starting, and provides a 0.05 s wait followed by one
 * frame.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class Menu : MonoBehaviour
{
	
	IEnumerator DestroyAfterDelay()
	{
			yield return new WaitForSeconds( 30f );
			Destroy( gameObject );
			yield break;
	}
	
	IEnumerator ShortDelay()
	{
			yield return new WaitForSeconds( 0.05f );
			yield return 0;
	}
	
}
