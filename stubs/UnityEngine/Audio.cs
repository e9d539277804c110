// Stand-in for the Unity engine: sound. Nothing is heard; sources track what plays and for how long.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		float m_Length;
		public AudioClip() : this(1f) { }
		internal AudioClip(float length) { m_Length = length; }
		public float length { get { return m_Length; } }
		/// <summary>Host hook: a silent clip of that length.</summary>
		public static AudioClip Silent(string name, float length) { AudioClip c = new AudioClip(length); c.name = name; return c; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;
		public bool mute;
		public bool playOnAwake = true;
		bool m_Playing, m_Paused;
		float m_Start, m_PausedAt;
		List<KeyValuePair<AudioClip, float>> m_Shots = new List<KeyValuePair<AudioClip, float>>();

		void Awake() { if (playOnAwake && clip != null) Play(); }

		float Elapsed { get { return (m_Paused ? m_PausedAt : Time.time) - m_Start; } }
		float Length { get { return clip == null ? 0f : clip.length / Mathf.Max(0.01f, Mathf.Abs(pitch)); } }

		public bool isPlaying
		{
			get { return m_Playing && !m_Paused && clip != null && (loop || Elapsed < Length); }
		}
		public float time
		{
			get { return !m_Playing || clip == null ? 0f : (loop ? Elapsed % Mathf.Max(Length, 0.0001f) : Mathf.Min(Elapsed, Length)) * Mathf.Abs(pitch); }
			set { m_Start = (m_Paused ? m_PausedAt : Time.time) - value / Mathf.Max(0.01f, Mathf.Abs(pitch)); }
		}
		public void Play() { PlayDelayed(0f); }
		public void PlayDelayed(float delay) { m_Playing = true; m_Paused = false; m_Start = Time.time + delay; }
		public void Stop() { m_Playing = false; m_Paused = false; }
		public void Pause() { if (m_Playing && !m_Paused) { m_Paused = true; m_PausedAt = Time.time; } }
		public void UnPause() { if (m_Paused) { m_Paused = false; m_Start += Time.time - m_PausedAt; } }
		public void PlayOneShot(AudioClip shot) { PlayOneShot(shot, 1f); }
		/// <summary>
		/// This stub ignores volumeScale, and the one-shot is only recorded with its end time,
		/// whereas Unity mixes the shot at that volume.
		/// </summary>
		public void PlayOneShot(AudioClip shot, float volumeScale)
		{
			if (shot != null) m_Shots.Add(new KeyValuePair<AudioClip, float>(shot, Time.time + shot.length));
		}

		/// <summary>The clips heard now: the playing clip and one-shots not yet over.</summary>
		public List<AudioClip> Sounding()
		{
			m_Shots.RemoveAll(s => s.Value <= Time.time);
			List<AudioClip> list = new List<AudioClip>();
			// This list ignores volume, pitch as loudness, and AudioListener settings; only mute
			// removes a clip from it.
			if (isPlaying && !mute) list.Add(clip);
			foreach (KeyValuePair<AudioClip, float> s in m_Shots) if (!mute) list.Add(s.Key);
			return list;
		}
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1f;
		public static bool pause;
	}
}
