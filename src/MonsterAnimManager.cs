using UnityEngine;

/// <summary>
/// The monster's jump-scare. StartAnim plays it; when it ends ScaryEvents.ON_FinishMonsAnim is
/// raised, which LosingEventsManager waits for.
/// </summary>
public class MonsterAnimManager : MonoBehaviour {
	public float AnimDuration = 1.5f;
	public string AnimName = "mon_scare";

	public void StartAnim()
	{
		Debug.Log("Monster animation: " + AnimName);
		Invoke("finishAnim", AnimDuration);
	}

	void finishAnim()
	{
		ScaryEvents.ON_FinishMonsAnim_Func();
	}
}
