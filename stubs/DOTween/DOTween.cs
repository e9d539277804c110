// Stand-in for the DOTween tween library (DG.Tweening), not the library itself: only the members this project calls.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	public enum LoopType
	{
		Restart,
		Yoyo
	}

	public enum Ease
	{
		Linear,
		OutQuad,
		OutBounce,
		InOutElastic
	}

	public enum RotateMode
	{
		Fast
	}

	/// <summary>A running animation. Tweens play on creation unless paused, and are
	/// forgotten once complete or killed.</summary>
	public abstract class Tween
	{
		internal float m_Delay;
		internal float m_DelayLeft;
		internal int m_Loops = 1;
		internal LoopType m_LoopType = LoopType.Restart;
		internal Ease m_Ease = Ease.OutQuad;
		internal TweenCallback m_OnComplete;
		internal TweenCallback m_OnStepComplete;
		internal bool m_Playing = true;
		internal bool m_Killed;
		internal bool m_Complete;
		internal bool m_Started;
		internal bool m_InSequence;
		internal int m_Loop;

		/// <summary>Advances by dt; returns the time left over once the tween completes, or -1 while it runs.</summary>
		internal float Advance(float dt)
		{
			if (m_Killed || m_Complete)
			{
				return m_Complete ? dt : -1f;
			}
			if (m_DelayLeft > 0f)
			{
				if (dt < m_DelayLeft)
				{
					m_DelayLeft -= dt;
					return -1f;
				}
				dt -= m_DelayLeft;
				m_DelayLeft = 0f;
			}
			if (!m_Started)
			{
				m_Started = true;
				Startup();
			}
			return Run(dt);
		}

		/// <summary>Ends one loop: step callback, then completion after the last loop.</summary>
		internal bool EndLoop()
		{
			m_Loop++;
			if (m_OnStepComplete != null)
			{
				m_OnStepComplete();
			}
			if (m_Killed)
			{
				return true;
			}
			if (m_Loops >= 0 && m_Loop >= m_Loops)
			{
				m_Complete = true;
				if (m_OnComplete != null)
				{
					m_OnComplete();
				}
				return true;
			}
			return false;
		}

		internal virtual void Startup()
		{
		}

		internal abstract float Run(float dt);

		internal virtual void DoKill()
		{
			m_Killed = true;
		}
	}

	/// <summary>A tween of one value from its value at start-up to an end value.</summary>
	public class Tweener : Tween
	{
		internal float m_Duration;
		internal float m_Elapsed;
		internal Action m_Capture;
		internal Action<float> m_Apply;

		internal override void Startup()
		{
			if (m_Capture != null)
			{
				m_Capture();
			}
		}

		internal override float Run(float dt)
		{
			while (true)
			{
				float left = m_Duration - m_Elapsed;
				if (dt < left)
				{
					m_Elapsed += dt;
					Apply();
					return -1f;
				}
				dt -= left;
				m_Elapsed = m_Duration;
				Apply();
				if (EndLoop())
				{
					return m_Complete ? dt : -1f;
				}
				m_Elapsed = 0f;
				if (m_Duration <= 0f)
				{
					return -1f;
				}
			}
		}

		void Apply()
		{
			float t = m_Duration > 0f ? m_Elapsed / m_Duration : 1f;
			if (m_LoopType == LoopType.Yoyo && m_Loop % 2 == 1)
			{
				t = 1f - t;
			}
			if (m_Apply != null)
			{
				m_Apply(EaseCurve.Evaluate(m_Ease, t));
			}
		}
	}

	/// <summary>Plays its appended tweens one after the other.</summary>
	public sealed class Sequence : Tween
	{
		List<Tween> m_Items = new List<Tween>();
		int m_Index;

		public Sequence Append(Tween t)
		{
			if (t == null || t.m_Killed)
			{
				return this;
			}
			t.m_InSequence = true;
			m_Items.Add(t);
			return this;
		}

		internal override float Run(float dt)
		{
			while (m_Index < m_Items.Count)
			{
				float rest = m_Items[m_Index].Advance(dt);
				if (m_Killed || rest < 0f)
				{
					return -1f;
				}
				dt = rest;
				m_Index++;
			}
			// Unlike DOTween, a Sequence here ends after one pass, because this Run reads neither
			// m_Loops nor m_Ease. SetLoops and SetEase on a sequence therefore change nothing: it
			// never repeats or yoyos, and its timing is never eased.
			m_Complete = true;
			m_Loop = 1;
			if (m_OnStepComplete != null)
			{
				m_OnStepComplete();
			}
			if (m_OnComplete != null && !m_Killed)
			{
				m_OnComplete();
			}
			return dt;
		}

		internal override void DoKill()
		{
			base.DoKill();
			foreach (Tween t in m_Items)
			{
				t.DoKill();
			}
		}
	}

	public static class DOTween
	{
		static List<Tween> s_Tweens = new List<Tween>();
		static TweenDriver s_Driver;

		public static Sequence Sequence()
		{
			return Add(new Sequence());
		}

		internal static T Add<T>(T t) where T : Tween
		{
			if (!s_Driver)
			{
				GameObject go = new GameObject("[DOTween]");
				s_Driver = go.AddComponent<TweenDriver>();
				UnityEngine.Object.DontDestroyOnLoad(go);
			}
			s_Tweens.Add(t);
			return t;
		}

		internal static void Tick(float dt)
		{
			foreach (Tween t in s_Tweens.ToArray())
			{
				if (t.m_Killed || !t.m_Playing || t.m_InSequence)
				{
					continue;
				}
				if (t.Advance(dt) >= 0f)
				{
					t.m_Killed = true;
				}
			}
			s_Tweens.RemoveAll(t => t.m_Killed || t.m_InSequence);
		}

		internal static void Clear()
		{
			s_Tweens.Clear();
		}

		internal static Tweener To(float duration, Action capture, Action<float> apply)
		{
			Tweener t = new Tweener();
			t.m_Duration = duration;
			t.m_Capture = capture;
			t.m_Apply = apply;
			return Add(t);
		}
	}

	/// <summary>The hidden object whose Update advances every tween each frame.</summary>
	internal sealed class TweenDriver : MonoBehaviour
	{
		void Update()
		{
			DOTween.Tick(Time.deltaTime);
		}

		void OnDestroy()
		{
			DOTween.Clear();
		}
	}

	internal static class EaseCurve
	{
		internal static float Evaluate(Ease ease, float t)
		{
			switch (ease)
			{
				case Ease.Linear:
					return t;
				case Ease.OutQuad:
					return t * (2f - t);
				case Ease.OutBounce:
					return Bounce(t);
				case Ease.InOutElastic:
					return InOutElastic(t);
			}
			return t;
		}

		static float Bounce(float t)
		{
			const float k = 7.5625f;
			if (t < 1f / 2.75f)
			{
				return k * t * t;
			}
			if (t < 2f / 2.75f)
			{
				t -= 1.5f / 2.75f;
				return k * t * t + 0.75f;
			}
			if (t < 2.5f / 2.75f)
			{
				t -= 2.25f / 2.75f;
				return k * t * t + 0.9375f;
			}
			t -= 2.625f / 2.75f;
			return k * t * t + 0.984375f;
		}

		static float InOutElastic(float t)
		{
			if (t <= 0f || t >= 1f)
			{
				return t <= 0f ? 0f : 1f;
			}
			const float period = 0.45f;
			const float shift = period / 4f;
			float u = t * 2f - 1f;
			float wave = (float)Math.Sin((u - shift) * 2f * Math.PI / period);
			if (u < 0f)
			{
				return -0.5f * (float)Math.Pow(2, 10f * u) * wave;
			}
			return 0.5f * (float)Math.Pow(2, -10f * u) * wave + 1f;
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
		{
			t.m_Loops = loops == 0 ? 1 : loops;
			t.m_LoopType = loopType;
			return t;
		}

		public static T SetDelay<T>(this T t, float delay) where T : Tween
		{
			if (!t.m_Started)
			{
				t.m_Delay = delay;
				t.m_DelayLeft = delay;
			}
			return t;
		}

		public static T SetEase<T>(this T t, Ease ease) where T : Tween
		{
			t.m_Ease = ease;
			return t;
		}

		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			t.m_OnComplete = action;
			return t;
		}

		public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			t.m_OnStepComplete = action;
			return t;
		}
	}

	public static class TweenExtensions
	{
		public static T Pause<T>(this T t) where T : Tween
		{
			if (t != null)
			{
				t.m_Playing = false;
			}
			return t;
		}

		public static T Play<T>(this T t) where T : Tween
		{
			if (t != null)
			{
				t.m_Playing = true;
			}
			return t;
		}

		public static void Kill(this Tween t)
		{
			if (t != null)
			{
				t.DoKill();
			}
		}
	}

	/// <summary>The DO shortcuts on transforms and images.</summary>
	public static class ShortcutExtensions
	{
		static float Snap(float v, bool snapping)
		{
			return snapping ? (float)Math.Round(v) : v;
		}

		public static Tweener DOFade(this Image target, float endValue, float duration)
		{
			float from = 0f;
			return DOTween.To(duration, delegate { from = target.color.a; }, delegate(float k)
			{
				Color c = target.color;
				c.a = Mathf.LerpUnclamped(from, endValue, k);
				target.color = c;
			});
		}

		public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping)
		{
			float from = 0f;
			return DOTween.To(duration, delegate { from = target.localPosition.y; }, delegate(float k)
			{
				Vector3 p = target.localPosition;
				p.y = Snap(Mathf.LerpUnclamped(from, endValue, k), snapping);
				target.localPosition = p;
			});
		}

		public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping)
		{
			Vector3 from = Vector3.zero;
			return DOTween.To(duration, delegate { from = target.localPosition; }, delegate(float k)
			{
				Vector3 p = Vector3.LerpUnclamped(from, endValue, k);
				target.localPosition = new Vector3(Snap(p.x, snapping), Snap(p.y, snapping), Snap(p.z, snapping));
			});
		}

		/// <summary>Turns each Euler angle the short way round to the end angles.</summary>
		public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode)
		{
			Vector3 from = Vector3.zero;
			Vector3 change = Vector3.zero;
			return DOTween.To(duration, delegate
			{
				from = target.localEulerAngles;
				change = new Vector3(Turn(endValue.x - from.x), Turn(endValue.y - from.y), Turn(endValue.z - from.z));
			}, delegate(float k)
			{
				target.localEulerAngles = from + change * k;
			});
		}

		static float Turn(float d)
		{
			d = Mathf.Repeat(d + 180f, 360f) - 180f;
			return d;
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
		{
			Vector3 from = Vector3.zero;
			return DOTween.To(duration, delegate { from = target.localScale; }, delegate(float k)
			{
				target.localScale = Vector3.LerpUnclamped(from, endValue, k);
			});
		}

		public static Tweener DOScale(this Transform target, float endValue, float duration)
		{
			return DOScale(target, new Vector3(endValue, endValue, endValue), duration);
		}
	}
}
