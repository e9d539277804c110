// Stand-in for the Unity engine: time, random numbers, logging, saved prefs, the application,
// resources and scene loading.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		// Kept in double so that waits of whole seconds end on the frame they should, all night long.
		static double s_Time, s_Real;
		static float s_Delta, s_Unscaled;
		static int s_Frame;
		public static float timeScale = 1f;
		public static float time { get { return (float)s_Time; } }
		public static float deltaTime { get { return s_Delta; } }
		public static float unscaledDeltaTime { get { return s_Unscaled; } }
		public static float realtimeSinceStartup { get { return (float)s_Real; } }
		public static int frameCount { get { return s_Frame; } }
		internal static double Now { get { return s_Time; } }
		internal static double RealNow { get { return s_Real; } }
		internal static void Advance(double dt)
		{
			s_Frame++;
			s_Unscaled = (float)dt;
			s_Real += dt;
			s_Delta = (float)(dt * timeScale);
			s_Time += dt * timeScale;
		}
		internal static void Reset() { s_Time = s_Real = 0; s_Delta = s_Unscaled = 0; s_Frame = 0; timeScale = 1f; }
	}

	public static class Random
	{
		static System.Random s_Random = new System.Random();
		public static void InitState(int seed) { s_Random = new System.Random(seed); }
		public static int seed { set { InitState(value); } }
		public static float value { get { return (float)s_Random.NextDouble(); } }
		/// <summary>Integers: max is excluded. Floats: both ends included.</summary>
		public static int Range(int min, int max) { return max <= min ? min : s_Random.Next(min, max); }
		public static float Range(float min, float max) { return min + (float)s_Random.NextDouble() * (max - min); }
		public static int RandomRange(int min, int max) { return Range(min, max); }
		public static float RandomRange(float min, float max) { return Range(min, max); }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Out.WriteLine(message); }
		/// <summary>
		/// The context is ignored; in Unity it only links the entry to that object in the editor.
		/// </summary>
		public static void Log(object message, Object context) { Log(message); }
		public static void LogWarning(object message) { Engine.Out.WriteLine("WARNING: " + message); }
		public static void LogError(object message) { Engine.Out.WriteLine("ERROR: " + message); }
		public static void LogError(object message, Object context) { LogError(message); }
		public static void LogException(Exception e) { LogError(e); }
	}

	/// <summary>Saved in a file under the folder that UNITY_DATA_DIR names, else a new temporary one per run.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> s_Values;
		static string s_File;

		static Dictionary<string, object> Values
		{
			get
			{
				if (s_Values != null) return s_Values;
				string dir = Environment.GetEnvironmentVariable("UNITY_DATA_DIR");
				if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Path.GetTempPath(), "unity-prefs-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(dir);
				s_File = Path.Combine(dir, "PlayerPrefs.txt");
				s_Values = new Dictionary<string, object>();
				if (File.Exists(s_File))
					foreach (string line in File.ReadAllLines(s_File))
					{
						string[] p = line.Split('\t');
						if (p.Length < 3) continue;
						string key = Uri.UnescapeDataString(p[1]), v = Uri.UnescapeDataString(p[2]);
						s_Values[key] = p[0] == "i" ? (object)int.Parse(v, CultureInfo.InvariantCulture) : p[0] == "f" ? (object)float.Parse(v, CultureInfo.InvariantCulture) : v;
					}
				return s_Values;
			}
		}

		/// <summary>
		/// Every change rewrites the whole file at once, whereas Unity keeps changes in memory
		/// until Save or quit.
		/// </summary>
		static void Set(string key, object value) { Values[key] = value; Save(); }
		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> kv in Values)
				lines.Add((kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + Uri.EscapeDataString(kv.Key) + "\t" + Uri.EscapeDataString(Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
			File.WriteAllLines(s_File, lines);
		}
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { Values.Remove(key); Save(); }
		public static void DeleteAll() { Values.Clear(); Save(); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { object v; return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { object v; return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		/// <summary>Every saved key and value, for the host's listing.</summary>
		public static IEnumerable<KeyValuePair<string, object>> All() { return new SortedDictionary<string, object>(Values, StringComparer.Ordinal); }
	}

	public enum RuntimePlatform { Android, IPhonePlayer, WindowsEditor, OSXEditor, LinuxPlayer }
	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		public static string loadedLevelName { get { return Engine.LoadedScene; } }
		public static void LoadLevel(string name) { Engine.RequestLoad(name); }
		/// <summary>
		/// Only writes the address to the output; no browser is opened.
		/// </summary>
		public static void OpenURL(string url) { Engine.Out.WriteLine("[OpenURL] " + url); }
		public static void Quit() { Engine.Out.WriteLine("[Application] Quit"); Engine.QuitRequested = true; }
		public static string dataPath { get { return Path.Combine(Path.GetTempPath(), "unity-data"); } }
		/// <summary>
		/// Unity gives a separate per-user folder here and the game's own data folder for dataPath;
		/// this stub gives one temporary folder for both.
		/// </summary>
		public static string persistentDataPath { get { return dataPath; } }
		/// <summary>
		/// Always Android here, whatever machine runs the code, unlike Unity, which reports the
		/// real platform.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static bool isPlaying { get { return true; } }
	}

	public class AsyncOperation : YieldInstruction
	{
		internal static List<AsyncOperation> s_Pending = new List<AsyncOperation>();
		internal string m_Scene;
		float m_Progress;
		bool m_Done;
		public bool allowSceneActivation = true;
		public float progress { get { return m_Progress; } }
		public bool isDone { get { return m_Done; } }

		/// <summary>Loading takes a few frames; with activation held back it stops at 0.9.</summary>
		internal static void Tick()
		{
			foreach (AsyncOperation op in s_Pending.ToArray())
			{
				op.m_Progress = Mathf.Min(0.9f, op.m_Progress + 0.3f);
				if (op.m_Progress >= 0.9f && op.allowSceneActivation)
				{
					s_Pending.Remove(op);
					op.m_Progress = 1f;
					op.m_Done = true;
					Engine.RequestLoad(op.m_Scene);
				}
			}
		}
	}

	public static class Resources
	{
		static Dictionary<string, Func<Object>> s_Registered = new Dictionary<string, Func<Object>>();
		static Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();

		/// <summary>Host hook: what Load returns for that path.</summary>
		public static void Register(string path, Func<Object> make) { s_Registered[path] = make; s_Loaded.Remove(path); }

		public static Object Load(string path) { return Load(path, null); }
		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
		/// <summary>A registered object, else a blank placeholder of the asked type (untyped: a silent clip).</summary>
		public static Object Load(string path, Type type)
		{
			Object o;
			if (s_Loaded.TryGetValue(path ?? "", out o) && (type == null || type.IsInstanceOfType(o))) return o;
			Func<Object> make;
			// Where Unity gives null for a path with no resource, this stub makes a placeholder,
			// and only a GameObject request still gives null.
			if (path != null && s_Registered.TryGetValue(path, out make)) o = Engine.Asset(make);
			else if (type == null || type == typeof(AudioClip) || type == typeof(Object)) o = new AudioClip(1f);
			else if (type == typeof(Texture2D) || type == typeof(Texture)) o = new Texture2D(2, 2);
			else if (type == typeof(GameObject)) return null;
			else o = (Object)Activator.CreateInstance(type, true);
			if (o != null && string.IsNullOrEmpty(o.name)) o.name = Path.GetFileName(path ?? "");
			s_Loaded[path ?? ""] = o;
			return (type == null || type.IsInstanceOfType(o)) ? o : null;
		}
		/// <summary>
		/// The operation is never added to s_Pending, so isDone stays false here, unlike Unity's,
		/// which completes.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get { return Engine.LoadedScene; } }
	}

	public static class SceneManager
	{
		public static void LoadScene(string name) { Engine.RequestLoad(name); }
		public static AsyncOperation LoadSceneAsync(string name)
		{
			AsyncOperation op = new AsyncOperation { m_Scene = name };
			AsyncOperation.s_Pending.Add(op);
			return op;
		}
		public static Scene GetActiveScene() { return new Scene(); }
	}
}
