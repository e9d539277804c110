// Stand-in for the Unity engine: the player loop. The host (stubs/Player) registers scene
// builders and drives frames through this class; the game's code never calls it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Game time of one frame.</summary>
		public static double FrameTime = 1.0 / 30.0;
		public static TextWriter Out = Console.Out;
		/// <summary>Scene builders by scene name: each creates the scene's objects.</summary>
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		public static bool QuitRequested;
		public static string LoadedScene = "";

		internal static bool Building;
		internal static bool AssetScope;
		static List<GameObject> s_Objects = new List<GameObject>();
		static List<Coroutine> s_Coroutines = new List<Coroutine>();
		static List<Timer> s_Timers = new List<Timer>();
		static List<Timer> s_Later = new List<Timer>();
		static string s_PendingScene;
		static Dictionary<string, MethodInfo> s_Methods = new Dictionary<string, MethodInfo>();

		class Timer
		{
			public MonoBehaviour Owner;
			public string Method;
			public double Due;
			public float Repeat;
			public Action Action;
		}

		internal static void Register(GameObject go) { s_Objects.Add(go); }

		/// <summary>Every live object of the loaded scenes, inactive ones too.</summary>
		public static GameObject[] SceneObjects()
		{
			s_Objects.RemoveAll(g => g.m_Destroyed);
			return s_Objects.ToArray();
		}

		/// <summary>Builds an object that is not in the scene (a prefab for Resources).</summary>
		public static T Asset<T>(Func<T> build)
		{
			bool was = AssetScope;
			AssetScope = true;
			try { return build(); } finally { AssetScope = was; }
		}

		// ---- messages ----
		internal static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + ":" + name;
			MethodInfo found;
			if (s_Methods.TryGetValue(key, out found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethod)
					{
						if (found == null || m.GetParameters().Length < found.GetParameters().Length) found = m;
					}
			s_Methods[key] = found;
			return found;
		}

		internal static void Call(Component c, string name) { Message(c, name, null, true); }

		internal static bool Message(Component c, string name, object value)
		{
			if (FindMethod(c.GetType(), name) == null) return false;
			Message(c, name, value, true);
			return true;
		}

		internal static object Message(Component c, string name, object value, bool result)
		{
			MethodInfo m = FindMethod(c.GetType(), name);
			if (m == null) return null;
			object[] args = new object[m.GetParameters().Length];
			if (args.Length == 1)
			{
				Type pt = m.GetParameters()[0].ParameterType;
				args[0] = value ?? (pt.IsValueType ? Activator.CreateInstance(pt) : null);
			}
			try
			{
				object r = m.Invoke(c, args);
				// Here a coroutine returned by Awake or OnEnable is started like one from Start,
				// whereas Unity runs only Start as a coroutine and will not start Awake or
				// OnEnable that way.
				if (r is IEnumerator && m.ReturnType == typeof(IEnumerator) && (name == "Start" || name == "Awake" || name == "OnEnable") && c is MonoBehaviour)
				{
					StartCoroutine((MonoBehaviour)c, (IEnumerator)r, null);
					return null;
				}
				return r;
			}
			catch (TargetInvocationException e)
			{
				Exception inner = e.InnerException ?? e;
				Debug.LogError(inner.GetType().Name + ": " + inner.Message + " (in " + c.GetType().Name + "." + name + ")" + TopFrame(inner));
				return null;
			}
		}

		static string TopFrame(Exception e)
		{
			string st = e.StackTrace ?? "";
			int nl = st.IndexOf('\n');
			return "\n" + (nl > 0 ? st.Substring(0, nl) : st).Trim();
		}

		// ---- lifecycle ----
		internal static void Wake(Component c)
		{
			if (c.m_Awoken || c.m_Destroyed) return;
			c.m_Awoken = true;
			Call(c, "Awake");
			Behaviour b = c as Behaviour;
			if (!c.m_Destroyed && (b == null || b.m_Enabled) && c.m_GameObject.activeInHierarchy) Call(c, "OnEnable");
		}

		internal static void Activated(GameObject go)
		{
			if (!go.m_ActiveSelf || go.m_Destroyed || go.m_IsAsset) return;
			foreach (Component c in go.m_Components.ToArray())
			{
				if (!c.m_Awoken) Wake(c);
				else if (c is Behaviour && ((Behaviour)c).m_Enabled && !c.m_Destroyed) Call(c, "OnEnable");
				if (!go.activeInHierarchy) return;
			}
			foreach (Transform child in go.transform.m_Children.ToArray()) Activated(child.m_GameObject);
		}

		internal static void Deactivated(GameObject go)
		{
			if (!go.m_ActiveSelf || go.m_IsAsset) return;
			foreach (Transform child in go.transform.m_Children.ToArray()) Deactivated(child.m_GameObject);
			foreach (Component c in go.m_Components.ToArray())
			{
				if (c.m_Awoken && c is Behaviour && ((Behaviour)c).m_Enabled && !c.m_Destroyed) Call(c, "OnDisable");
				if (c is MonoBehaviour) StopCoroutines((MonoBehaviour)c, r => true);
			}
		}

		internal static void DestroyNow(Object o)
		{
			if (o.m_Destroyed) return;
			GameObject go = o as GameObject;
			if (go != null)
			{
				if (go.activeInHierarchy) Deactivated(go);
				DestroyTree(go);
				if (go.transform.m_Parent != null) go.transform.m_Parent.m_Children.Remove(go.transform);
				return;
			}
			Component c = o as Component;
			if (c != null && !(c is Transform))
			{
				if (c.m_Awoken && c is Behaviour && ((Behaviour)c).m_Enabled && c.m_GameObject.activeInHierarchy) Call(c, "OnDisable");
				if (c.m_Awoken) Call(c, "OnDestroy");
				Forget(c);
				c.m_GameObject.m_Components.Remove(c);
				return;
			}
			// A Transform comes here and is only flagged destroyed, with no message, and its
			// object stays intact; Unity refuses to destroy a Transform and logs an error.
			o.m_Destroyed = true;
		}

		static void DestroyTree(GameObject go)
		{
			foreach (Transform child in go.transform.m_Children.ToArray()) DestroyTree(child.m_GameObject);
			foreach (Component c in go.m_Components.ToArray())
			{
				if (c.m_Awoken) Call(c, "OnDestroy");
				Forget(c);
			}
			go.m_Destroyed = true;
		}

		static void Forget(Component c)
		{
			c.m_Destroyed = true;
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null) return;
			StopCoroutines(mb, r => true);
			s_Timers.RemoveAll(t => t.Owner == mb);
		}

		// ---- Invoke and timers ----
		internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float repeat)
		{
			if (FindMethod(owner.GetType(), method) == null)
			{
				Debug.LogError("Trying to Invoke method: " + owner.GetType().Name + "." + method + " couldn't be called.");
				return;
			}
			s_Timers.Add(new Timer { Owner = owner, Method = method, Due = Time.Now + delay, Repeat = repeat });
		}
		internal static void CancelInvokes(MonoBehaviour owner, string method)
		{
			s_Timers.RemoveAll(t => t.Owner == owner && (method == null || t.Method == method));
		}
		internal static bool IsInvoking(MonoBehaviour owner, string method)
		{
			return s_Timers.Exists(t => t.Owner == owner && (method == null || t.Method == method));
		}
		internal static void Later(float delay, Action action)
		{
			s_Later.Add(new Timer { Due = Time.Now + delay, Action = action });
		}

		static void RunTimers()
		{
			while (true)
			{
				Timer next = null;
				foreach (Timer t in s_Timers)
					if (t.Due <= Time.Now + 1e-6 && (next == null || t.Due < next.Due)) next = t;
				if (next == null) return;
				if (next.Repeat > 0) next.Due += next.Repeat; else s_Timers.Remove(next);
				if (next.Owner) Message(next.Owner, next.Method, null, true);
			}
		}

		static void RunLater()
		{
			foreach (Timer t in s_Later.ToArray())
				if (t.Due <= Time.Now + 1e-6)
				{
					s_Later.Remove(t);
					t.Action();
				}
		}

		// ---- coroutines ----
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { m_Owner = owner, m_Routine = routine, m_MethodName = methodName };
			s_Coroutines.Add(c);
			Advance(c);
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
		{
			foreach (Coroutine c in s_Coroutines.ToArray())
				if (c.m_Owner == owner && which(c))
				{
					c.m_Done = true;
					s_Coroutines.Remove(c);
				}
		}

		static void Advance(Coroutine c)
		{
			c.m_Wait = null;
			c.m_EndOfFrame = false;
			bool more;
			try { more = c.m_Routine.MoveNext(); }
			catch (Exception e)
			{
				Debug.LogError(e.GetType().Name + ": " + e.Message + " (in coroutine of " + c.m_Owner.GetType().Name + ")" + TopFrame(e));
				more = false;
			}
			if (c.m_Done) return;
			if (!more)
			{
				c.m_Done = true;
				s_Coroutines.Remove(c);
				return;
			}
			object y = c.m_Routine.Current;
			int frame = Time.frameCount;
			if (y is WaitForSeconds)
			{
				double end = Time.Now + ((WaitForSeconds)y).m_Seconds;
				c.m_Wait = () => Time.Now + 1e-6 >= end;
			}
			else if (y is WaitForSecondsRealtime)
			{
				double end = Time.RealNow + ((WaitForSecondsRealtime)y).m_Seconds;
				c.m_Wait = () => Time.RealNow + 1e-6 >= end;
			}
			else if (y is WaitForEndOfFrame) c.m_EndOfFrame = true;
			else if (y is Coroutine) { Coroutine o = (Coroutine)y; c.m_Wait = () => o.m_Done; }
			else if (y is IEnumerator)
			{
				Coroutine o = StartCoroutine(c.m_Owner, (IEnumerator)y, null);
				c.m_Wait = () => o == null || o.m_Done;
			}
			else if (y is AsyncOperation) { AsyncOperation op = (AsyncOperation)y; c.m_Wait = () => op.isDone; }
			else c.m_Wait = () => Time.frameCount > frame;
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine c in s_Coroutines.ToArray())
			{
				if (c.m_Done || c.m_EndOfFrame != endOfFrame) continue;
				if (!c.m_Owner || !c.m_Owner.gameObject.activeInHierarchy) continue;
				if (c.m_Wait != null && !c.m_Wait()) continue;
				Advance(c);
			}
		}

		// ---- frames ----
		/// <summary>Runs one frame: Start, Update, Invokes, coroutines, LateUpdate, end of frame.</summary>
		public static void Step()
		{
			// Every frame advances game time by the same FrameTime, whereas Unity's deltaTime
			// varies with how long each frame really took.
			Time.Advance(FrameTime);
			List<MonoBehaviour> live = new List<MonoBehaviour>();
			foreach (GameObject go in SceneObjects())
				if (go.activeInHierarchy)
					foreach (Component c in go.m_Components)
						if (c is MonoBehaviour) live.Add((MonoBehaviour)c);
			foreach (MonoBehaviour mb in live)
				if (Runs(mb) && !mb.m_Started) { mb.m_Started = true; Call(mb, "Start"); }
			foreach (MonoBehaviour mb in live)
				if (Runs(mb) && mb.m_Started) Call(mb, "Update");
			RunTimers();
			RunCoroutines(false);
			foreach (MonoBehaviour mb in live)
				if (Runs(mb) && mb.m_Started) Call(mb, "LateUpdate");
			RunCoroutines(true);
			RunLater();
			AsyncOperation.Tick();
			if (s_PendingScene != null)
			{
				string name = s_PendingScene;
				s_PendingScene = null;
				LoadNow(name);
			}
		}

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.m_Destroyed && mb.m_Awoken && mb.m_Enabled && mb.m_GameObject.activeInHierarchy;
		}

		/// <summary>Runs frames for that much game time.</summary>
		public static void Run(float seconds)
		{
			int frames = Math.Max(1, (int)Math.Round(seconds / FrameTime));
			for (int i = 0; i < frames && !QuitRequested; i++) Step();
		}

		// ---- scenes ----
		internal static void RequestLoad(string name) { s_PendingScene = name; }

		/// <summary>Destroys the current scene's objects and builds the named scene.</summary>
		public static void LoadNow(string name)
		{
			Action build;
			if (!Scenes.TryGetValue(name, out build))
			{
				Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			foreach (GameObject go in SceneObjects())
				if (go.transform.m_Parent == null && !go.m_Persistent) DestroyNow(go);
			int before = SceneObjects().Length;
			Out.WriteLine("[scene] " + name);
			LoadedScene = name;
			Building = true;
			try { build(); }
			finally { Building = false; }
			GameObject[] all = SceneObjects();
			for (int i = before; i < all.Length; i++)
				if (all[i].transform.m_Parent == null) Activated(all[i]);
		}

		/// <summary>Forgets every object, timer and coroutine and clears the saved prefs.</summary>
		public static void Reset()
		{
			// An OnDestroy may build a new object (a plug-in singleton asked for): that one goes too.
			for (bool any = true; any; )
			{
				any = false;
				foreach (GameObject go in SceneObjects())
					if (go.transform.m_Parent == null) { DestroyNow(go); any = true; }
			}
			s_Objects.Clear();
			s_Coroutines.Clear();
			s_Timers.Clear();
			s_Later.Clear();
			s_PendingScene = null;
			QuitRequested = false;
			LoadedScene = "";
			Time.Reset();
			PlayerPrefs.DeleteAll();
			AsyncOperation.s_Pending.Clear();
		}

		// ---- cloning ----
		internal static Object Clone(Object original)
		{
			Component comp = original as Component;
			GameObject src = comp != null ? comp.gameObject : original as GameObject;
			if (src == null)
			{
				Object copy = original.ShallowCopy();
				copy.m_Destroyed = false;
				return copy;
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject clone = CloneTree(src, null, map);
			clone.name = src.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map)
			{
				if (!(pair.Value is Component) || pair.Value is Transform) continue;
				for (Type t = pair.Value.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						Object v = f.GetValue(pair.Value) as Object;
						Object mapped;
						// Only fields whose own type is an Object are remapped to the clone's
						// parts, so references held in arrays or lists still point into the
						// original tree; Unity's Instantiate remaps those too.
						if (!ReferenceEquals(v, null) && typeof(Object).IsAssignableFrom(f.FieldType) && map.TryGetValue(v, out mapped)) f.SetValue(pair.Value, mapped);
					}
			}
			if (!Building) Activated(clone);
			return comp != null ? map[comp] : clone;
		}

		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			bool rect = src.transform is RectTransform;
			GameObject go = rect ? new GameObject(src.name, typeof(RectTransform)) : new GameObject(src.name);
			go.tag = src.tag;
			go.layer = src.layer;
			go.m_ActiveSelf = src.m_ActiveSelf;
			map[src] = go;
			map[src.transform] = go.transform;
			go.transform.localPosition = src.transform.localPosition;
			go.transform.localRotation = src.transform.localRotation;
			go.transform.localScale = src.transform.localScale;
			if (parent != null) { go.transform.m_Parent = parent; parent.m_Children.Add(go.transform); }
			foreach (Component c in src.m_Components)
			{
				if (c is Transform) continue;
				// The copy keeps every field value, private and non-serialized ones included,
				// whereas Unity's Instantiate copies only serialized fields and leaves the others
				// at their defaults.
				Component copy = (Component)c.ShallowCopy();
				copy.m_GameObject = go;
				copy.m_Awoken = false;
				copy.m_Destroyed = false;
				if (copy is MonoBehaviour) ((MonoBehaviour)copy).m_Started = false;
				go.m_Components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in src.transform.m_Children) CloneTree(child.m_GameObject, go.transform, map);
			return go;
		}
	}
}
