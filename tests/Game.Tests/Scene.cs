using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

// Builds objects as a loaded scene holds them: inactive while their fields are filled, then
// activated, so Awake sees the fields. Each test starts from an empty scene and empty prefs.
public abstract class SceneTest : IDisposable
{
	protected readonly List<string> log = new List<string>();
	readonly string prefsFile = Path.GetTempFileName();

	protected SceneTest()
	{
		Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", prefsFile);
		PlayerPrefs.Reload();
		EngineLoop.Reset();
		Application.logMessageReceived += OnLog;
	}

	void OnLog(string condition, string stackTrace, LogType type)
	{
		log.Add((type == LogType.Log ? "" : type + ": ") + condition);
	}

	public void Dispose()
	{
		Application.logMessageReceived -= OnLog;
		EngineLoop.Reset();
		File.Delete(prefsFile);
	}

	protected static GameObject Inactive(string name, Transform parent = null)
	{
		var go = new GameObject(name);
		go.SetActive(false);
		go.transform.parent = parent;
		return go;
	}

	protected static T Add<T>(GameObject go, Action<T> fill = null) where T : Component
	{
		T component = go.AddComponent<T>();
		if (fill != null) fill(component);
		return component;
	}

	protected static AudioClip Clip(string name)
	{
		return new AudioClip { name = name };
	}

	protected static void Frames(int count)
	{
		for (int i = 0; i < count; i++) EngineLoop.Frame();
	}
}
