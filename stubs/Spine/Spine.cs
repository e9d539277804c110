// Stand-in for the Spine runtime (only the members this project calls): animations by name and
// duration, and an animation state that raises its events as game time passes. Nothing is drawn.
using System;
using System.Collections.Generic;

namespace Spine
{
	public delegate void TrackDelegate(AnimationState state, int trackIndex);
	public delegate void CompleteDelegate(AnimationState state, int trackIndex, int loopCount);
	public delegate void TrackEventDelegate(AnimationState state, int trackIndex, Event e);

	public class Animation
	{
		string m_Name;
		float m_Duration;

		public Animation(string name, float duration)
		{
			m_Name = name;
			m_Duration = duration;
		}

		public string name
		{
			get { return m_Name; }
		}

		/// <summary>Seconds.</summary>
		public float duration
		{
			get { return m_Duration; }
		}
	}

	/// <summary>
	/// A keyed event inside an animation. Animations here carry no keys, so none is ever raised.
	/// </summary>
	public class Event
	{
	}

	public class SkeletonData
	{
		public List<Animation> animations = new List<Animation>();

		public Animation FindAnimation(string animationName)
		{
			foreach (Animation animation in animations)
			{
				if (animation.name == animationName)
				{
					return animation;
				}
			}
			return null;
		}
	}

	public class AnimationStateData
	{
		public SkeletonData skeletonData;

		public AnimationStateData(SkeletonData skeletonData)
		{
			this.skeletonData = skeletonData;
		}
	}

	/// <summary>
	/// One animation per track. Update advances the tracks: a looping animation raises Complete at
	/// each loop; any other raises Complete when its duration has passed, then leaves its track and
	/// raises End. Replacing a playing animation raises End for it.
	/// </summary>
	public class AnimationState
	{
		class Track
		{
			public Animation Animation;
			public bool Loop;
			public float Time;
			public int Loops;
		}

		AnimationStateData m_Data;
		Dictionary<int, Track> m_Tracks = new Dictionary<int, Track>();

		public event TrackDelegate End;
		public event CompleteDelegate Complete;
		// Never raised: the animations carry no keyed events.
#pragma warning disable 0067
		public event TrackEventDelegate Event;
#pragma warning restore 0067

		public AnimationState(AnimationStateData data)
		{
			m_Data = data;
		}

		public AnimationStateData Data
		{
			get { return m_Data; }
		}

		public void SetAnimation(int trackIndex, string animationName, bool loop)
		{
			Animation animation = m_Data.skeletonData.FindAnimation(animationName);
			if (animation == null)
			{
				throw new ArgumentException("Animation not found: " + animationName);
			}
			Track old;
			if (m_Tracks.TryGetValue(trackIndex, out old))
			{
				m_Tracks.Remove(trackIndex);
				RaiseEnd(trackIndex);
			}
			Track track = new Track();
			track.Animation = animation;
			track.Loop = loop;
			m_Tracks[trackIndex] = track;
		}

		public void Update(float delta)
		{
			foreach (int index in new List<int>(m_Tracks.Keys))
			{
				Track track;
				if (!m_Tracks.TryGetValue(index, out track))
				{
					continue;
				}
				track.Time += delta;
				float duration = track.Animation.duration;
				if (track.Loop)
				{
					while (duration > 0f && track.Time >= duration && m_Tracks.ContainsKey(index) && m_Tracks[index] == track)
					{
						track.Time -= duration;
						track.Loops++;
						RaiseComplete(index, track.Loops);
					}
				}
				else if (track.Time >= duration)
				{
					m_Tracks.Remove(index);
					RaiseComplete(index, 1);
					RaiseEnd(index);
				}
			}
		}

		public override string ToString()
		{
			List<string> names = new List<string>();
			foreach (Track track in m_Tracks.Values)
			{
				names.Add(track.Animation.name);
			}
			return names.Count > 0 ? string.Join(", ", names.ToArray()) : "<none>";
		}

		void RaiseComplete(int trackIndex, int loopCount)
		{
			if (Complete != null)
			{
				Complete(this, trackIndex, loopCount);
			}
		}

		void RaiseEnd(int trackIndex)
		{
			if (End != null)
			{
				End(this, trackIndex);
			}
		}
	}
}
