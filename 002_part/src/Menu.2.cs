using UnityEngine;
using System;
using System.Collections;

public partial class Menu : MonoBehaviour
{
	
	/// <summary>
	/// Removes the whole GameObject 30 s after starting, unless the coroutine is stopped first.
	/// </summary>
	IEnumerator DestroyAfterDelay()
	{
			WaitForSeconds wait;
			wait = new WaitForSeconds( 30f );
			yield return wait;
			Destroy( gameObject );
			yield break;
	}
	
	IEnumerator ShortDelay()
	{
			WaitForSeconds wait;
			wait = new WaitForSeconds( 0.05f );
			yield return wait;
			yield return 0;
	}
	
}
