using UnityEngine;

/// <summary>
/// The office fountain: WaterObj shows while it runs and hides while it is still.
/// </summary>
public class OfficeFountainAnimator : MonoBehaviour {
	public GameObject WaterObj;

	public void StartFountain_Anim(bool _run)
	{
		WaterObj.SetActive(_run);
	}
}
