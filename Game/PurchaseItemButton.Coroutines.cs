/*
 * PurchaseRoutine waits a single frame and ends, with no other effect.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class PurchaseItemButton : MonoBehaviour
{
	
	IEnumerator PurchaseRoutine()
	{
		yield return 0;
	}
	
}
