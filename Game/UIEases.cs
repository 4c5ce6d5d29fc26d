using UnityEngine;
using System.Collections;

/// <summary>
/// Easing curves (t from 0 to 1 gives 0 to 1) and eases of a UI element over a duration.
/// </summary>
public class UIEases
{
	public delegate float Ease (float t);
	private delegate void Apply (float t);

	public static float easeOutBounce (float t)
	{
		if (t < 1f / 2.75f)
		{
			return 7.5625f * t * t;
		}
		else if (t < 2f / 2.75f)
		{
			t -= 1.5f / 2.75f;
			return 7.5625f * t * t + 0.75f;
		}
		else if (t < 2.5f / 2.75f)
		{
			t -= 2.25f / 2.75f;
			return 7.5625f * t * t + 0.9375f;
		}
		t -= 2.625f / 2.75f;
		return 7.5625f * t * t + 0.984375f;
	}

	public static float easeOutExpo (float t)
	{
		return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
	}

	public static float easeInOutSin (float t)
	{
		return -0.5f * (Mathf.Cos(Mathf.PI * t) - 1f);
	}

	/// <summary>
	/// Eases the transform's local position from one point to another.
	/// </summary>
	public static void EaseFromTo (Transform target, Vector3 from, Vector3 to, Ease ease, float duration)
	{
		MonoBehaviour host = target.GetComponent(typeof(MonoBehaviour)) as MonoBehaviour;
		host.StartCoroutine(EaseRoutine(ease, duration, (float t) => {
			target.localPosition = Vector3.Lerp(from, to, t);
		}));
	}

	/// <summary>
	/// Eases the "_TintColor" of each of the component's renderer materials from one color to another.
	/// </summary>
	public static void EaseFromTo (MonoBehaviour component, Color from, Color to, Ease ease, float duration)
	{
		component.StartCoroutine(EaseRoutine(ease, duration, (float t) => {
			foreach (Material material in component.renderer.materials)
			{
				material.SetColor("_TintColor", Color.Lerp(from, to, t));
			}
		}));
	}

	private static IEnumerator EaseRoutine (Ease ease, float duration, Apply apply)
	{
		float startTime = Time.time;
		while (Time.time < startTime + duration)
		{
			apply(ease((Time.time - startTime) / duration));
			yield return 0;
		}
		apply(ease(1f));
	}
}
