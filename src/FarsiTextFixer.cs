/*
 * Shapes Arabic-script text with ArabicSupport.ArabicFixer: Start writes the fixed farsi_text into
 * a UILabel on this object, and FixFarsi fixes any string with both options on.
 */
using UnityEngine;

// this class fixes arabic writing systems

public class FarsiTextFixer : MonoBehaviour {

	UILabel labelText;
	public string farsi_text;

	public bool tashkeel = true;
	public bool hinduNumbers = true;


	void Start()
	{
		labelText = transform.GetComponent<UILabel>();

		if (labelText != null){
			labelText.text = ArabicSupport.ArabicFixer.Fix(farsi_text, tashkeel, hinduNumbers);
		}
	}

	public static string FixFarsi(string _text)
	{
		return ArabicSupport.ArabicFixer.Fix(_text, true, true);
	}
}
