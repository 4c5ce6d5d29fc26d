using UnityEngine;
using System;
using System.Collections;

public partial class SelectScreenAnimation : MonoBehaviour
{
	
	IEnumerator Animate()
	{
			SelectScreenAnimation self;
			self = this;
			// Both eases last 0.9 s; topFront picks the exponential ease instead of the bounce.
			if(!topFront)
				UIEases.EaseFromTo(self._transform,
				elemFrom, elemTo,
				UIEases.easeOutBounce , 0.9f);
			else
				UIEases.EaseFromTo(self._transform,
				elemFrom, elemTo,
				UIEases.easeOutExpo , 0.9f);
			while ( !self.exited )
			{
				float posChange;
				// amplitude sets the rate and mag the reach, so the offset swings between -mag and
				// +mag.
				posChange =  Mathf.Sin( Time.time * self.amplitude ) * self.mag;
				Vector3 newPos;
				if (!vertical)
				{
					newPos = new Vector3(posChange, self._transform.localPosition.y, self._transform.localPosition.z);
				}
				else
				{
					newPos = new Vector3(self._transform.localPosition.x, posChange, self._transform.localPosition.z);
				}
				// The position is set outright each frame rather than added, so the element
				// oscillates around zero on one axis until exited is set.
				self._transform.localPosition = newPos;
				yield return 0;
			}
			yield break;
	}
	
}
