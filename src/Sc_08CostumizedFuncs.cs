/*
 * Shows the painting light, its tween and the smoke only on nights with the steam motor challenge.
 * initSceneCostumClass must run before startCostumeFuncs to read that flag. Without the challenge,
 * the smoke is always hidden.
 */
using UnityEngine;

public class Sc_08CostumizedFuncs : SceneCostumize {
	
	[Header("Painting ")]
	public UISprite PaintingLight;
	public TweenAlpha LightTW;
	
	[Header("Painting ")]
	public GameObject SmokeObj;
	
	private bool _steamChallengheIsOn;
	
	public override void initSceneCostumClass () {
		_steamChallengheIsOn = GameControl_Manager.CUR_NIGHT_CHALL.SteamMotor_Chal;

	}
	
	public override void startCostumeFuncs (bool value) {

		if (!_steamChallengheIsOn) {
			SmokeObj.SetActive(false);
			return;
		}
		
		if (value) {
			PaintingLight.enabled = true;
			LightTW.enabled = true;
			SmokeObj.SetActive(true);
		} else {
			PaintingLight.enabled = false;
			LightTW.enabled = false;
			SmokeObj.SetActive(false);
		}
		
	}
	
}
