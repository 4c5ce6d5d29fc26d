// Stand-in for the Unity engine (not Unity itself): log, screen, input, prefs, device and web.
// Stand-in settings: PlayerPrefs are kept in the file that the environment variable
// UNITY_PLAYERPREFS names (./PlayerPrefs.txt when unset); Screen size, Application.internetReachability
// and the keys Input.PressKey sets for the next frame can be set by the program that runs the game.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
	public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

	public static class Debug
	{
		public static void Log(object message) { Write(message, LogType.Log); }
		public static void LogWarning(object message) { Write(message, LogType.Warning); }
		public static void LogError(object message) { Write(message, LogType.Error); }

		static void Write(object message, LogType type)
		{
			string text = message == null ? "Null" : message.ToString();
			Console.WriteLine((type == LogType.Log ? "" : type + ": ") + text);
			Application.CallLogCallback(text, type);
		}
	}

	public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

	public static class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		public static event LogCallback logMessageReceived;
		public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
		internal static void CallLogCallback(string text, LogType type)
		{
			if (logMessageReceived != null) logMessageReceived(text, Environment.StackTrace, type);
		}
	}

	public static class Screen
	{
		public static int width { get; set; } = 960;
		public static int height { get; set; } = 640;
	}

	public enum KeyCode { None = 0, H = 104 }
	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }
	public struct Touch
	{
		public int fingerId;
		public TouchPhase phase;
	}
	public class iPhoneKeyboard { }

	public static class Input
	{
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
		// Stand-in only: the key reads as pressed down during the next frame.
		public static void PressKey(KeyCode key) { keysDown.Add(key); }
	}

	public static class SystemInfo
	{
		static string id;
		public static string deviceUniqueIdentifier
		{
			get
			{
				if (id == null)
				{
					string machine = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
					using (var sha = SHA1.Create())
						id = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(machine)).Select(b => b.ToString("x2")));
				}
				return id;
			}
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;

		static string FilePath { get { return Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS") ?? "PlayerPrefs.txt"; } }

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (File.Exists(FilePath))
						foreach (string line in File.ReadAllLines(FilePath).Where(l => l.Contains('=')))
							values[Uri.UnescapeDataString(line.Split('=')[0])] = Uri.UnescapeDataString(line.Split('=')[1]);
				}
				return values;
			}
		}

		// Stand-in only: forgets the values read, so the next call reads the file again.
		public static void Reload() { values = null; }

		static void Set(string key, string value) { Values[key] = value; Save(); }
		static string Get(string key) { string v; return Values.TryGetValue(key, out v) ? v : null; }

		public static void SetInt(string key, int value) { Set(key, value.ToString()); }
		public static void SetFloat(string key, float value) { Set(key, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture)); }
		public static void SetString(string key, string value) { Set(key, value); }
		public static int GetInt(string key, int defaultValue = 0) { int v; return int.TryParse(Get(key), out v) ? v : defaultValue; }
		public static string GetString(string key, string defaultValue = "") { return Get(key) ?? defaultValue; }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteAll() { Values.Clear(); Save(); }

		public static void Save()
		{
			File.WriteAllLines(FilePath, Values.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
		}
	}

	// A POST sent over HTTP through the proxy that http_proxy names, if any. The request completes
	// before the constructor returns; a coroutine that yields it goes on in the next frame.
	public sealed class WWW
	{
		public string text { get; private set; }
		public string error { get; private set; }
		public bool isDone { get; private set; }

		public WWW(string url, byte[] postData, System.Collections.Hashtable headers)
		{
			try
			{
				var request = (HttpWebRequest)WebRequest.Create(url);
				request.Method = "POST";
				request.Timeout = 10000;
				string proxy = Environment.GetEnvironmentVariable("http_proxy");
				request.Proxy = string.IsNullOrEmpty(proxy) ? null : new WebProxy(proxy);
				foreach (System.Collections.DictionaryEntry h in headers)
				{
					if ((string)h.Key == "Content-Type") request.ContentType = (string)h.Value;
					else request.Headers[(string)h.Key] = (string)h.Value;
				}
				using (Stream body = request.GetRequestStream()) body.Write(postData, 0, postData.Length);
				using (var response = (HttpWebResponse)request.GetResponse())
				using (var reader = new StreamReader(response.GetResponseStream()))
					text = reader.ReadToEnd();
			}
			catch (WebException e)
			{
				error = e.Message;
				text = "";
			}
			isDone = true;
		}
	}
}
