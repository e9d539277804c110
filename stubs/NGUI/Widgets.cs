// Stand-in for the NGUI plug-in (only the members this project calls): widgets and panels.
using UnityEngine;

/// <summary>Something with an alpha in the UI tree: a widget or a panel.</summary>
public abstract class UIRect : MonoBehaviour
{
	public abstract float alpha { get; set; }

	/// <summary>The nearest widget or panel on an ancestor object, or null.</summary>
	public UIRect parent
	{
		get
		{
			Transform t = transform.parent;
			return t != null ? t.GetComponentInParent<UIRect>() : null;
		}
	}
}

public class UIWidget : UIRect
{
	Color m_Color = Color.white;

	public Color color
	{
		get { return m_Color; }
		set { m_Color = value; }
	}

	public override float alpha
	{
		get { return m_Color.a; }
		set { m_Color.a = value; }
	}
}

public class UILabel : UIWidget
{
	string m_Text = "";

	public Color effectColor = Color.black;
	public Color gradientTop = Color.white;
	public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);
	public int spacingX;

	public string text
	{
		get { return m_Text; }
		set { m_Text = value ?? ""; }
	}
}

public class UISprite : UIWidget
{
	public string spriteName = "";
}

public class UI2DSprite : UIWidget
{
}

public class UIPanel : UIRect
{
	float m_Alpha = 1f;

	public override float alpha
	{
		get { return m_Alpha; }
		set { m_Alpha = Mathf.Clamp01(value); }
	}
}
