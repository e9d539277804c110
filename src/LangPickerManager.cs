/*
 * Holds an empty language-change handler that nothing in this class subscribes.
 */
using UnityEngine;

public class LangPickerManager : MonoBehaviour {


	void ScaryEvents_On_ChangeLanguage(string lang)
	{

	}


}
