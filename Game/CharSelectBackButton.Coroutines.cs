/*
 * GoBack only waits one frame and then finishes, with no other effect.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class CharSelectBackButton : MonoBehaviour
{
	
	IEnumerator GoBack()
	{
		yield return 0;
	}
	
}
