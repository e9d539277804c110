// Stand-in for the HOTween tween library (Holoville.HOTween), not the library itself: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Holoville.HOTween.Core.TweenDelegate;

namespace Holoville.HOTween.Core.TweenDelegate
{
	public delegate void TweenCallback();
}

namespace Holoville.HOTween
{
	public enum LoopType
	{
		Restart,
		Yoyo
	}

	public enum EaseType
	{
		Linear,
		EaseOutQuad,
		EaseInOutExpo
	}

	/// <summary>The settings of one tween, built by chained calls.</summary>
	public class TweenParms
	{
		internal List<KeyValuePair<string, object>> m_Props = new List<KeyValuePair<string, object>>();
		internal string m_Id;
		internal int m_Loops = 1;
		internal LoopType m_LoopType = LoopType.Restart;
		internal EaseType m_Ease = EaseType.EaseOutQuad;
		internal float m_Delay;
		internal TweenCallback m_OnComplete;

		public TweenParms Prop(string name, object endValue)
		{
			m_Props.Add(new KeyValuePair<string, object>(name, endValue));
			return this;
		}

		public TweenParms Id(string id)
		{
			m_Id = id;
			return this;
		}

		public TweenParms Loops(int loops, LoopType loopType)
		{
			m_Loops = loops == 0 ? 1 : loops;
			m_LoopType = loopType;
			return this;
		}

		public TweenParms Ease(EaseType ease)
		{
			m_Ease = ease;
			return this;
		}

		public TweenParms Delay(float delay)
		{
			m_Delay = delay;
			return this;
		}

		public TweenParms OnComplete(TweenCallback action)
		{
			m_OnComplete = action;
			return this;
		}
	}

	/// <summary>One running tween of one or more named properties or fields of a target.</summary>
	public class Tweener
	{
		internal object m_Target;
		internal float m_Duration;
		internal TweenParms m_Parms;
		internal float m_DelayLeft;
		internal float m_Elapsed;
		internal int m_Loop;
		internal bool m_Started;
		internal bool m_Killed;
		List<Channel> m_Channels = new List<Channel>();

		class Channel
		{
			public MemberInfo Member;
			public object From;
			public object To;
		}

		public object target
		{
			get { return m_Target; }
		}

		public string id
		{
			get { return m_Parms.m_Id; }
		}

		void Startup()
		{
			Type type = m_Target.GetType();
			foreach (KeyValuePair<string, object> p in m_Parms.m_Props)
			{
				MemberInfo m = (MemberInfo)type.GetProperty(p.Key, BindingFlags.Instance | BindingFlags.Public) ?? type.GetField(p.Key, BindingFlags.Instance | BindingFlags.Public);
				if (m == null)
				{
					Debug.LogWarning("HOTween: " + type.Name + " has no property or field named " + p.Key);
					continue;
				}
				m_Channels.Add(new Channel { Member = m, From = Get(m), To = p.Value });
			}
		}

		object Get(MemberInfo m)
		{
			PropertyInfo pi = m as PropertyInfo;
			return pi != null ? pi.GetValue(m_Target, null) : ((FieldInfo)m).GetValue(m_Target);
		}

		void Set(MemberInfo m, object v)
		{
			PropertyInfo pi = m as PropertyInfo;
			if (pi != null)
			{
				pi.SetValue(m_Target, v, null);
			}
			else
			{
				((FieldInfo)m).SetValue(m_Target, v);
			}
		}

		static object Lerp(object a, object b, float k)
		{
			if (a is Vector3)
			{
				return Vector3.LerpUnclamped((Vector3)a, (Vector3)b, k);
			}
			if (a is Vector2)
			{
				Vector2 va = (Vector2)a;
				Vector2 vb = b is Vector3 ? (Vector2)(Vector3)b : (Vector2)b;
				return va + (vb - va) * k;
			}
			if (a is Color)
			{
				Color ca = (Color)a;
				Color cb = (Color)b;
				return new Color(ca.r + (cb.r - ca.r) * k, ca.g + (cb.g - ca.g) * k, ca.b + (cb.b - ca.b) * k, ca.a + (cb.a - ca.a) * k);
			}
			// Values that are not a Vector3, Vector2, Color or number fall through to
			// Convert.ToSingle, which throws for types such as Quaternion or Rect that are not
			// IConvertible. HOTween itself has plug-ins that tween those types.
			float fa = Convert.ToSingle(a);
			float f = fa + (Convert.ToSingle(b) - fa) * k;
			if (a is int)
			{
				return (int)Math.Round(f);
			}
			return f;
		}

		void Apply()
		{
			float t = m_Duration > 0f ? m_Elapsed / m_Duration : 1f;
			if (m_Parms.m_LoopType == LoopType.Yoyo && m_Loop % 2 == 1)
			{
				t = 1f - t;
			}
			float k = Curve(m_Parms.m_Ease, t);
			foreach (Channel c in m_Channels)
			{
				Set(c.Member, Lerp(c.From, c.To, k));
			}
		}

		static float Curve(EaseType ease, float t)
		{
			switch (ease)
			{
				case EaseType.Linear:
					return t;
				case EaseType.EaseOutQuad:
					return t * (2f - t);
				case EaseType.EaseInOutExpo:
					if (t <= 0f || t >= 1f)
					{
						return t <= 0f ? 0f : 1f;
					}
					if (t < 0.5f)
					{
						return 0.5f * (float)Math.Pow(2, 20f * t - 10f);
					}
					return 1f - 0.5f * (float)Math.Pow(2, -20f * t + 10f);
			}
			return t;
		}

		bool TargetGone()
		{
			UnityEngine.Object o = m_Target as UnityEngine.Object;
			return m_Target == null || (!ReferenceEquals(o, null) && !o);
		}

		/// <summary>Advances by dt; returns true once the tween is over.</summary>
		internal bool Advance(float dt)
		{
			if (m_Killed)
			{
				return true;
			}
			if (TargetGone())
			{
				m_Killed = true;
				return true;
			}
			if (m_DelayLeft > 0f)
			{
				if (dt < m_DelayLeft)
				{
					m_DelayLeft -= dt;
					return false;
				}
				dt -= m_DelayLeft;
				m_DelayLeft = 0f;
			}
			if (!m_Started)
			{
				m_Started = true;
				Startup();
			}
			while (true)
			{
				float left = m_Duration - m_Elapsed;
				if (dt < left)
				{
					m_Elapsed += dt;
					Apply();
					return false;
				}
				dt -= left;
				m_Elapsed = m_Duration;
				Apply();
				m_Loop++;
				if (m_Parms.m_Loops >= 0 && m_Loop >= m_Parms.m_Loops)
				{
					Finish();
					return true;
				}
				m_Elapsed = 0f;
				if (m_Duration <= 0f)
				{
					return false;
				}
			}
		}

		/// <summary>Jumps to the end of the last loop and runs OnComplete (not for endless loops).</summary>
		internal void Complete()
		{
			if (m_Killed || m_Parms.m_Loops < 0 || TargetGone())
			{
				return;
			}
			if (!m_Started)
			{
				m_Started = true;
				Startup();
			}
			m_Loop = m_Parms.m_Loops - 1;
			m_Elapsed = m_Duration;
			Apply();
			m_Loop = m_Parms.m_Loops;
			Finish();
		}

		void Finish()
		{
			m_Killed = true;
			if (m_Parms.m_OnComplete != null)
			{
				m_Parms.m_OnComplete();
			}
		}
	}

	public static class HOTween
	{
		static List<Tweener> s_Tweens = new List<Tweener>();
		static HOTweenDriver s_Driver;

		/// <summary>Tweens the target's named properties or fields to the given values over duration seconds.</summary>
		public static Tweener To(object target, float duration, TweenParms parms)
		{
			if (!s_Driver)
			{
				GameObject go = new GameObject("HOTween");
				s_Driver = go.AddComponent<HOTweenDriver>();
				UnityEngine.Object.DontDestroyOnLoad(go);
			}
			Tweener t = new Tweener();
			t.m_Target = target;
			t.m_Duration = duration;
			t.m_Parms = parms;
			t.m_DelayLeft = parms.m_Delay;
			s_Tweens.Add(t);
			return t;
		}

		static List<Tweener> WithId(string id)
		{
			return s_Tweens.FindAll(t => !t.m_Killed && t.m_Parms.m_Id == id);
		}

		/// <summary>Completes the tweens with that id at once, running their OnComplete.</summary>
		public static int Complete(string id)
		{
			List<Tweener> list = WithId(id);
			foreach (Tweener t in list)
			{
				t.Complete();
			}
			return list.Count;
		}

		public static int Kill(string id)
		{
			List<Tweener> list = WithId(id);
			foreach (Tweener t in list)
			{
				t.m_Killed = true;
			}
			return list.Count;
		}

		internal static void Tick(float dt)
		{
			foreach (Tweener t in s_Tweens.ToArray())
			{
				if (!t.m_Killed)
				{
					t.Advance(dt);
				}
			}
			s_Tweens.RemoveAll(t => t.m_Killed);
		}

		internal static void Clear()
		{
			s_Tweens.Clear();
		}
	}

	/// <summary>The hidden object whose Update advances every tween each frame.</summary>
	internal sealed class HOTweenDriver : MonoBehaviour
	{
		void Update()
		{
			HOTween.Tick(Time.deltaTime);
		}

		void OnDestroy()
		{
			HOTween.Clear();
		}
	}
}
