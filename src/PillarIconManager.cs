using UnityEngine;

/// <summary>
/// The three icons on the pillars of camera room_20, bottom to top. The lock buttons in room 6
/// must show the same names to match them.
/// </summary>
public class PillarIconManager : MonoBehaviour {
	public static string BotIconName = "icon_1";
	public static string MidIconName = "icon_1";
	public static string TopIconName = "icon_1";

	// Bottom, middle and top pillar sprites, and how many icons each lock button cycles through.
	public UISprite[] PillarIcons;
	public int IconCount = 3;

	// The names are static: a retried or next night starts from "icon_1", as the lock buttons do.
	void Awake()
	{
		BotIconName = "icon_1";
		MidIconName = "icon_1";
		TopIconName = "icon_1";
	}

	/// <summary>
	/// Picks new icon names: at least one differs from the current ones.
	/// </summary>
	public void Change_AllPillarIconsName()
	{
		string oldNames = BotIconName + MidIconName + TopIconName;
		while (BotIconName + MidIconName + TopIconName == oldNames)
		{
			BotIconName = "icon_" + Random.Range(1, IconCount + 1);
			MidIconName = "icon_" + Random.Range(1, IconCount + 1);
			TopIconName = "icon_" + Random.Range(1, IconCount + 1);
		}
		setIconSprites();
	}

	public void Correct_AllPillarIconsName()
	{
		BotIconName = "icon_1";
		MidIconName = "icon_1";
		TopIconName = "icon_1";
		setIconSprites();
	}

	public void Show_AllIconImages()
	{
		setIconSprites();
		foreach (UISprite icon in PillarIcons)
			icon.enabled = true;
	}

	public void Hide_AllIconImages()
	{
		foreach (UISprite icon in PillarIcons)
			icon.enabled = false;
	}

	void setIconSprites()
	{
		PillarIcons[0].spriteName = BotIconName;
		PillarIcons[1].spriteName = MidIconName;
		PillarIcons[2].spriteName = TopIconName;
	}
}
