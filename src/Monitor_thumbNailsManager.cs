/*
 * Controls the highlight of one monitor thumbnail. Every thumbnail listens to the shared
 * ScaryEvents, and clicking one broadcasts its GameObject name, so the matching thumbnail turns
 * green while the rest dim. On the game manager's tablet set-up event, the thumbnails named in the
 * static LastSc_MainFloor or LastSc_Underground are highlighted instead.
 */
using UnityEngine;

public class Monitor_thumbNailsManager : MonoBehaviour {


	private string thisThumbnail_name;
	private UISprite thumbBoarder;
	private UIWidget thumbLabel;
	public static string LastSc_MainFloor = string.Empty;
	public static string LastSc_Underground = string.Empty;
	private bool isSetUp;

	

	/// <summary>
	/// Caches the object name and the first UISprite and UILabel found in children, and both
	/// handlers rely on these being set before any event arrives.
	/// </summary>
	void OnEnable(){

		ScaryEvents.OnGameManagerFinTabletSetUp 	+= ScaryEvents_OnGameManagerFinishedSetUp;
		ScaryEvents.OnMonitor_Thumb 			+= ScaryEvents_OnMonitor_Thumb;
	
		thisThumbnail_name = gameObject.name; 
		thumbBoarder = transform.GetComponentInChildren<UISprite>();
		thumbLabel = transform.GetComponentInChildren<UILabel>();

	}

	void OnDisable(){
		ScaryEvents.OnGameManagerFinTabletSetUp 	-= ScaryEvents_OnGameManagerFinishedSetUp;
		ScaryEvents.OnMonitor_Thumb 			-= ScaryEvents_OnMonitor_Thumb;
	}


	void ScaryEvents_OnMonitor_Thumb (string selectedName){
		// Every thumbnail hears the broadcast, so the one matching selectedName turns green and all
		// others go back to dimmed white.
		if(thisThumbnail_name == selectedName){
			thumbBoarder.alpha = 1f;
			thumbLabel.alpha = 1f;
			thumbBoarder.color = Color.green;
			thumbLabel.color = Color.green;
		}
		else {

			//off color
			thumbBoarder.alpha = 0.55f;
			thumbLabel.alpha = 0.65f;
			thumbBoarder.color = Color.white;
			thumbLabel.color = Color.white;
				
				
		}

	}
	
	void ScaryEvents_OnGameManagerFinishedSetUp(){


		if(thisThumbnail_name == LastSc_MainFloor || thisThumbnail_name == LastSc_Underground){

	
			thumbBoarder.alpha = 1f;
			thumbLabel.alpha = 1f;
			thumbBoarder.color = Color.green;
			thumbLabel.color = Color.green;

		}

		else {
		
			// ToggleMap keeps its current look unless it is one of the stored last scenes.
			if(thisThumbnail_name != "ToggleMap"){
				
				//off color
				thumbBoarder.alpha = 0.55f;
				thumbLabel.alpha = 0.65f;
				thumbBoarder.color = Color.white;
				thumbLabel.color = Color.white;
				
			}
		}
		
	}




	void sendOut_thumbsName(GameObject _thumbBTN){

		ScaryEvents.OnTabletFlash_Func(); 
		ScaryEvents.OnMonitor_Thumb_Func(_thumbBTN.name);

	}



	/// <summary>
	/// Raises the tablet flash and tick sound before the thumb broadcast, which also reaches this
	/// thumbnail and lights it.
	/// </summary>
	void OnClick(){
		if(gameObject.name.Length > 0){
			ScaryEvents.OnTabletFlash_Func();
			ScaryEvents.On_Audio_DeviceTickFunc(); 
			ScaryEvents.OnMonitor_Thumb_Func(thisThumbnail_name);
		}
	}

}
