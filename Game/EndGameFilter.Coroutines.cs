/*
 * Fades this object's tint in: each frame raises the _TintColor alpha by 0.7 per second until it
 * reaches 0.75, so starting from 0 it takes about 1.07 s.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class EndGameFilter : MonoBehaviour
{
	
	IEnumerator FadeIn()
	{
			Transform _transform = this.transform;
			Color color;
			Color tempColor;
			while ( true )
			{
				color = _transform.renderer.material.GetColor("_TintColor");
				if (color.a < 0.75f)
				{
					tempColor = _transform.renderer.material.GetColor("_TintColor");
					tempColor.a += Time.deltaTime * 0.7f;
					_transform.renderer.material.SetColor("_TintColor", tempColor);
				}
				else
				{
					break;
				}
				yield return 0;
			}
	}
	
}
