// Stand-in for the Spine Unity runtime (only the members this project calls): the skeleton
// component and its data asset. Nothing is drawn.
using UnityEngine;

/// <summary>
/// The skeleton's animations. Shared by a prefab and its copies, as the real asset is.
/// </summary>
public class SkeletonDataAsset
{
	Spine.AnimationStateData m_StateData = new Spine.AnimationStateData(new Spine.SkeletonData());

	public Spine.AnimationStateData GetAnimationStateData()
	{
		return m_StateData;
	}
}

/// <summary>
/// Plays its animations in game time while enabled. The host gives it animations with
/// AddAnimation (on a prefab, before copying it, or on a live object).
/// </summary>
public class SkeletonAnimation : MonoBehaviour
{
	public SkeletonDataAsset skeletonDataAsset = new SkeletonDataAsset();

	Spine.AnimationState m_State;
	// Typed object so that copying a prefab does not point it at the copy.
	object m_StateOwner;

	/// <summary>Each component, copies included, gets its own state.</summary>
	public Spine.AnimationState state
	{
		get
		{
			if (m_State == null || !ReferenceEquals(m_StateOwner, this))
			{
				m_State = new Spine.AnimationState(skeletonDataAsset.GetAnimationStateData());
				m_StateOwner = this;
			}
			return m_State;
		}
	}

	/// <summary>Host hook: adds an animation of the given length in seconds to the skeleton.</summary>
	public Spine.Animation AddAnimation(string animationName, float duration)
	{
		Spine.Animation animation = new Spine.Animation(animationName, duration);
		skeletonDataAsset.GetAnimationStateData().skeletonData.animations.Add(animation);
		return animation;
	}

	void Update()
	{
		state.Update(Time.deltaTime);
	}
}
