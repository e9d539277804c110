/*
 * Shows the room's red light widget while the scene is shown and hides it otherwise. The monster
 * red-light sprites are enabled only when the monster clown is in room_06.
 */
using UnityEngine;

public class Sc_06CostumizedFuncs : SceneCostumize {
	
	[Header("RedLight UIWiget")]
	public UIWidget RedLight_Wiget;

	
	public UISprite[] Monster_RedLighting;
	
		
	public override void initSceneCostumClass () {}

	public override void startCostumeFuncs (bool showScene) {
		
		
		if (showScene) {   
			if (SceneManager.MonsterClown_sc == "room_06") {
				foreach (UISprite mr in Monster_RedLighting) {
					mr.enabled = true;
				}
			} else { 
				foreach (UISprite mr in Monster_RedLighting) {
					mr.enabled = false;
				}
			}  
			RedLight_Wiget.gameObject.SetActive(true);	
		} else {
			RedLight_Wiget.gameObject.SetActive(false);
		}
		
	}
	
}
