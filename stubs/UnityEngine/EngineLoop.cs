// Stand-in for the Unity engine (not Unity itself): the game loop. EngineLoop is the stand-in's own
// way to run frames; the engine has no such class.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float smoothDeltaTime { get { return deltaTime; } }
		public static float timeSinceLevelLoad { get { return time; } }
		public static int frameCount { get; internal set; }
	}

	public static class EngineLoop
	{
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();

		// One frame: Start for behaviours that have not started, Update, the coroutines that may go on,
		// then those waiting for the end of the frame.
		public static void Frame(float deltaTime = 1f / 30f)
		{
			Time.frameCount++;
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			List<MonoBehaviour> behaviours = LiveBehaviours();
			foreach (MonoBehaviour b in behaviours)
			{
				if (b.started || !b.live) continue;
				b.started = true;
				b.Invoke("Start");
			}
			foreach (MonoBehaviour b in behaviours)
				if (b.started && b.live) b.Invoke("Update");
			ResumeCoroutines(false);
			ResumeCoroutines(true);
			Input.keysDown.Clear();
		}

		public static void Run(float seconds, float deltaTime = 1f / 30f)
		{
			for (float t = 0; t < seconds; t += deltaTime) Frame(deltaTime);
		}

		// Empties the scene and the clock, as a new level load would find them.
		public static void Reset()
		{
			foreach (GameObject g in GameObject.scene.ToList()) if (g.transform.parent == null) g.DestroyHierarchy();
			coroutines.Clear();
			Input.keysDown.Clear();
			Time.time = Time.deltaTime = 0;
			Time.frameCount = 0;
		}

		static List<MonoBehaviour> LiveBehaviours()
		{
			return GameObject.scene.SelectMany(g => g.components).OfType<MonoBehaviour>().Where(b => b.live).ToList();
		}

		static void ResumeCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in coroutines.ToList())
			{
				if (!coroutines.Contains(co) || !co.Ready(endOfFrame)) continue;
				co.Step();
				if (co.done) coroutines.Remove(co);
			}
		}
	}
}
