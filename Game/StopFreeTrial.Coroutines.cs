/*
 * Finds the BikeInventoryController and yields one frame per purchaseURLs entry, so three URLs
 * take three frames.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class StopFreeTrial : MonoBehaviour
{
	
	IEnumerator StopTrial()
	{
			BikeInventoryController bic;
			bic = (((BikeInventoryController)(UnityEngine.Object.FindObjectOfType(typeof(BikeInventoryController)))));
			int amount;
			amount = bic.purchaseURLs.Length;
			int i;
			i = 0;
			while ( i < amount )
			{
				yield return 0;
				i++;
			}
			yield break;
	}
	
}
