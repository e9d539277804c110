/*
 * Adjusts a localized label when NGUI sends OnLocalize: the first child UILabel is reshaped right
 * to left by ArabicFixer when NeedsRTL is set, then Eastern Arabic digits become Western ones when
 * NeedsNumbers is set. Finally labels in LabelsToClear are blanked and tracked sprites are
 * destroyed.
 */
using UnityEngine;
using System.Collections.Generic;
using ArabicSupport;
using System.Text.RegularExpressions;
using System;

public class TextAppearance : MonoBehaviour {

	public List<UILabel> LabelsToClear;
	List<UISprite> imageHolder = new List<UISprite>();

	public bool NeedsRTL = false;
	public bool NeedsNumbers = false;
	
	/// <summary>
	/// Shaping runs before digit replacement, so the replacement works on the shaped text.
	/// </summary>
	void OnLocalize(){
		
		FixTextDirection ();
		FixArabicNumbers ();
		ClearText ();
		ClearImages ();
	}


	// Arabic Text
	void FixTextDirection(){
		if (transform.GetComponentInChildren<UILabel> ()) {
			if (NeedsRTL) {
				ArabicFixer.FixLabel(GetComponentInChildren<UILabel>());
			}else{
				return;
			}
		} else {
			return;
		}
	}
	
	// Arabic Numbers
	void FixArabicNumbers(){
		if(transform.GetComponentInChildren<UILabel>()){
			if(NeedsNumbers){
				char[]westernArabicNumerals = 
					{'0', '1', '2', '3', '4', '5', '6', '7', '8', '9'};
				char[] easternArabicNumerals = 
					{'٠', '١', '٢', '٣', '٤', '٥', '٦', '٧', '٨', '٩'};

				
				// Each Eastern digit becomes the Western digit at the same index, so the fourth
				// becomes 3.
				foreach (Char c in easternArabicNumerals) {
					Regex r = new Regex ("" + c);
					if (r.IsMatch (GetComponentInChildren<UILabel> ().text)) {
						int i = Array.IndexOf (easternArabicNumerals, c);
						GetComponentInChildren<UILabel> ().text = Regex.Replace (
							GetComponentInChildren<UILabel> ().text,
							"" + c, 
							"" + westernArabicNumerals [i]
						);
					}
				}

				GetComponentInChildren<UILabel>().text = GetComponentInChildren<UILabel>().text;

			}else{
				return;
			}
		} else {
			return;
		}
	}

	// Images List

	void ClearText(){
		foreach (UILabel label in LabelsToClear) {
			if(label != null){
				label.text = "";
			}
		}
	}

	void ClearImages(){
		foreach (UISprite image in imageHolder) {
			Destroy(image);
		}
		imageHolder.Clear ();
	}
}
