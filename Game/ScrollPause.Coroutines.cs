/*
 * Advances a timer to duration and each frame interpolates val between start and end, either
 * linearly or with SmoothStep. Each step is capped at 0.05 s, so a 0.5 s run takes at least ten
 * frames.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class ScrollPause : MonoBehaviour
{
	
	IEnumerator Scroll( float start , float end , float duration , bool smooth )
	{
			float invDuration = 1f / duration;
			float delta = Mathf.Min(Time.deltaTime, 0.05f);
			float t = 0f;
			float val = Mathf.Lerp(start, end, t);
			while ( t < duration )
			{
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
			yield break;
	}
	
}
