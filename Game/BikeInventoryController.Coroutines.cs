/*
 * Coroutines for the bike inventory screen: short waits, showing a buy panel for an item, and
 * fading every serverPing entry from one value to another over time. ShowBuyButton reads
 * PlayerPrefs and sets the panel's labels and buttons. FadeValues writes only to the serverPing
 * array.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class BikeInventoryController : MonoBehaviour
{
	
	IEnumerator WaitOneSecond()
	{
			yield return new WaitForSeconds( 1f );
			yield return 0;
	}
	
	IEnumerator WaitForFrame()
	{
			// The tiny timed wait is followed by WaitForEndOfFrame, so the routine resumes after
			// that frame has rendered.
			yield return new WaitForSeconds( 0.001f );
			yield return new WaitForEndOfFrame();
			yield return 0;
	}
	
	IEnumerator ShowBuyButton( string name , int price )
	{
			// A nonzero int stored under the item name ends the routine before the panel is
			// touched.
			if (PlayerPrefs.GetInt( name, 0 ) != 0)
			{
				yield break;
			}
			this.weaponBuyButton.active = true;
			this.nameLabel.text = name;
			// A price of 250 gives the text "250 coins".
			this.priceLabel.text = price + " coins";
			this.buyText.text = "";
			int i = 0;
			while ( i < this.inventoryButtons.Length )
			{
				this.inventoryButtons[i].active = false;
				i++;
			}
			yield return 0;
	}
	
	IEnumerator RefreshRoutine()
	{
		yield return 0;
	}
	
	IEnumerator FadeValues( float start , float end , float duration , bool smooth )
	{
			if (start > 1f)
			{
				start = 1f;
			}
			else
			{
				if (start < 0f)
				{
					start = 0f;
				}
			}
			if (end > 1f)
			{
				end = 1f;
			}
			else
			{
				if (end < 0f)
				{
					end = 0f;
				}
			}
			float invDuration = 1f / duration;
			float delta = Mathf.Min(Time.deltaTime, 0.05f);
			float t = 0f;
			float val = Mathf.Lerp(start, end, t);
			while ( t < duration )
			{
				for ( int i = 0; i < this.serverPing.Length; i++ )
				{
					// Lerp with weight 0 returns val, so each frame writes the value computed at
					// the end of the previous pass.
					this.serverPing[i] = Mathf.Lerp(val, end, 0f); 
				}
				yield return 0;
				delta = Mathf.Min(Time.deltaTime, 0.05f);
				t = Mathf.MoveTowards(t, duration, delta);
				if (smooth)
				{
					val = Mathf.Lerp(start, end, Mathf.SmoothStep(0f, 1f, t * invDuration));
				}
				else
				{
					val = Mathf.Lerp(start, end, t * invDuration);
				}
			}
			// After the loop, every entry is written with end, so the last value does not depend
			// on frame timing.
			for ( int j = 0; j < this.serverPing.Length; j++ )
			{
				this.serverPing[j] = end; 
			}
			yield break;
	}
	
}
