/*
 * Eases the transform from elemFrom to elemTo over 0.9 s, with a bounce curve unless topFront
 * picks an exponential one, then sways it every frame until exited is set.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class SelectScreenAnimation : MonoBehaviour
{
	
	IEnumerator Animate()
	{
			if(!topFront)
				UIEases.EaseFromTo(this._transform,
				elemFrom, elemTo,
				UIEases.easeOutBounce , 0.9f);
			else
				UIEases.EaseFromTo(this._transform,
				elemFrom, elemTo,
				UIEases.easeOutExpo , 0.9f);
			while ( !this.exited )
			{
				// The sine value replaces the coordinate instead of adding to it, so with mag 5
				// the x position, or y when vertical, swings between -5 and 5.
				float posChange = Mathf.Sin( Time.time * this.amplitude ) * this.mag;
				Vector3 newPos;
				if (!vertical)
				{
					newPos = new Vector3(posChange, this._transform.localPosition.y, this._transform.localPosition.z);
				}
				else
				{
					newPos = new Vector3(this._transform.localPosition.x, posChange, this._transform.localPosition.z);
				}
				this._transform.localPosition = newPos;
				yield return 0;
			}
			yield break;
	}
	
}
