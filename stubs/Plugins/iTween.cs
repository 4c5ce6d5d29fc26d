// Stand-in for the iTween animation plug-in: only the MoveTo the scripts call.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	Vector3 from, to;
	float startTime, time;

	// Moves the object to the position over the time, at once for 0.
	public static void MoveTo(GameObject target, Vector3 position, float time)
	{
		if (time <= 0)
		{
			target.transform.position = position;
			return;
		}
		iTween tween = target.AddComponent<iTween>();
		tween.from = target.transform.position;
		tween.to = position;
		tween.startTime = Time.time;
		tween.time = time;
	}

	void Update()
	{
		float t = Mathf.Clamp01((Time.time - startTime) / time);
		transform.position = Vector3.Lerp(from, to, t);
		if (t >= 1) Destroy(this);
	}
}
