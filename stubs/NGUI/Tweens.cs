// Stand-in for the NGUI plug-in (only the members this project calls): tweens.
using System.Collections.Generic;
using AnimationOrTween;
using UnityEngine;

/// <summary>
/// Moves a factor from 0 to 1 (or back) over duration seconds, after delay, while enabled,
/// and applies the value it stands for each Update.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
	public enum Style { Once, Loop, PingPong }

	public Style style = Style.Once;
	public float delay;
	public float duration = 1f;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	float m_Factor;
	Direction m_Direction = Direction.Forward;
	bool m_Started;
	float m_Wait;

	/// <summary>Sets the tween's value for a factor between 0 and 1.</summary>
	protected abstract void Apply(float factor);

	// Instantiate copies components shallowly: give each copy its own list, as Unity would.
	void Awake()
	{
		onFinished = new List<EventDelegate>(onFinished);
	}

	void Update()
	{
		// As NGUI's tweens by default, it runs on unscaled time.
		float delta = Time.unscaledDeltaTime;
		if (!m_Started)
		{
			m_Started = true;
			m_Wait = delay;
		}
		float step = delta;
		if (m_Wait > 0f)
		{
			m_Wait -= delta;
			if (m_Wait > 1e-5f) return;
			step = Mathf.Max(0f, -m_Wait);
			m_Wait = 0f;
		}
		float amount = duration > 0f ? step / duration : 1f;
		m_Factor += (int)m_Direction * amount;

		if (style == Style.Loop)
		{
			if (m_Factor > 1f || m_Factor < 0f) m_Factor -= Mathf.Floor(m_Factor);
		}
		else if (style == Style.PingPong)
		{
			if (m_Factor > 1f)
			{
				m_Factor = Mathf.Clamp01(2f - m_Factor);
				m_Direction = Direction.Reverse;
			}
			else if (m_Factor < 0f)
			{
				m_Factor = Mathf.Clamp01(-m_Factor);
				m_Direction = Direction.Forward;
			}
		}
		else if (m_Direction == Direction.Forward ? m_Factor >= 1f - 1e-5f : m_Factor <= 1e-5f)
		{
			m_Factor = m_Direction == Direction.Forward ? 1f : 0f;
			Apply(m_Factor);
			enabled = false;
			EventDelegate.Execute(onFinished);
			return;
		}
		Apply(m_Factor);
	}

	public void Play()
	{
		Play(true);
	}

	public void PlayReverse()
	{
		Play(false);
	}

	/// <summary>Runs the tween towards to (forward) or back towards from.</summary>
	public void Play(bool forward)
	{
		m_Direction = forward ? Direction.Forward : Direction.Reverse;
		enabled = true;
	}

	/// <summary>Plays the other way from the current one, or forward when at the start.</summary>
	public void Toggle()
	{
		if (m_Factor > 0f) m_Direction = m_Direction == Direction.Forward ? Direction.Reverse : Direction.Forward;
		else m_Direction = Direction.Forward;
		enabled = true;
	}

	/// <summary>Puts the value back where the current direction starts; the delay applies again.</summary>
	public void ResetToBeginning()
	{
		m_Started = false;
		m_Factor = m_Direction == Direction.Reverse ? 1f : 0f;
		Apply(m_Factor);
	}

	public void AddOnFinished(EventDelegate.Callback call)
	{
		EventDelegate.Add(onFinished, new EventDelegate(call));
	}
}

/// <summary>Fades the widget or panel on the same object (or else the first one below it).</summary>
public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	UIRect m_Rect;

	UIRect Target
	{
		get
		{
			if (!m_Rect) m_Rect = GetComponent<UIRect>();
			if (!m_Rect) m_Rect = GetComponentInChildren<UIRect>(true);
			return m_Rect;
		}
	}

	public float value
	{
		get { return Target ? Target.alpha : to; }
		set { if (Target) Target.alpha = value; }
	}

	protected override void Apply(float factor)
	{
		value = Mathf.Lerp(from, to, factor);
	}
}

/// <summary>Changes the colour of the widget on the same object (or else the first one below it).</summary>
public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;

	UIWidget m_Widget;

	UIWidget Target
	{
		get
		{
			if (!m_Widget) m_Widget = GetComponent<UIWidget>();
			if (!m_Widget) m_Widget = GetComponentInChildren<UIWidget>(true);
			return m_Widget;
		}
	}

	public Color value
	{
		get { return Target ? Target.color : to; }
		set { if (Target) Target.color = value; }
	}

	protected override void Apply(float factor)
	{
		value = Color.Lerp(from, to, factor);
	}
}

/// <summary>Moves the object's transform.localPosition.</summary>
public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	public Vector3 value
	{
		get { return transform.localPosition; }
		set { transform.localPosition = value; }
	}

	protected override void Apply(float factor)
	{
		value = Vector3.Lerp(from, to, factor);
	}
}

/// <summary>Scales the object's transform.localScale.</summary>
public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	public Vector3 value
	{
		get { return transform.localScale; }
		set { transform.localScale = value; }
	}

	protected override void Apply(float factor)
	{
		value = Vector3.Lerp(from, to, factor);
	}
}
