/*
 * Plays a shock effect. Amplitude climbs by 4.1 per frame, with shockSpeed kept at 2π divided by
 * it, until amplitude reaches 35 or 2.3 s pass; starting from 0, nine frames reach 36.9. The
 * second material's tint then fades to clear white, and shockSpeed and amplitude are reset.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class ShockIcon : MonoBehaviour
{
	
	IEnumerator Shock()
	{
			float originalSpeed = (Mathf.PI*2) / this.amplitude;
			float timeLimit = 2.3f;
			while ( this.amplitude < 35f && timeLimit > 0f )
			{
				this.amplitude += 4.1f;
				this.shockSpeed = (Mathf.PI*2) / this.amplitude;
				yield return 0;
				timeLimit -= Time.deltaTime;
			}
			UIEases.EaseFromTo(this, this.renderer.materials[1].GetColor("_TintColor"), new Color(1.0f, 1.0f, 1.0f, 0.0f), UIEases.easeInOutSin , 0.5f);
			while ( this.renderer.materials[1].GetColor("_TintColor").a > 0.0f )
			{
				yield return 0;
			}
			this.shockSpeed = originalSpeed;
			this.amplitude = 0.0f;
			yield break;
	}
	
}
