// Stand-in for Unity's UI types (UnityEngine.UI), not the library itself: only the members this project calls.
namespace UnityEngine.UI
{
	/// <summary>A drawn UI element: a component with a tint colour on a RectTransform.</summary>
	public class Graphic : MonoBehaviour
	{
		Color m_Color = Color.white;

		public virtual Color color
		{
			get { return m_Color; }
			set { m_Color = value; }
		}

		public RectTransform rectTransform
		{
			get { return transform as RectTransform; }
		}
	}

	public class Image : Graphic
	{
	}

	/// <summary>A slider whose value stays between 0 and 1.</summary>
	public class Slider : MonoBehaviour
	{
		float m_Value;

		public float value
		{
			get { return m_Value; }
			set { m_Value = Mathf.Clamp01(value); }
		}
	}
}
