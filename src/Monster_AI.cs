/*
 * Binds the shared character logic to SceneManager.MonsterClown_sc without any detection tracking.
 * CreateCurrentNightChar_Chances builds no chance tables for this type.
 */
using UnityEngine;

public class Monster_AI : Character_AI {

	//check and override parent functions
	public override void CharInit()
	{
		currentRoom = SceneManager.MonsterClown_sc;
		//
		charType = CharType.MONSTER;

		CreateCurrentNightChar_Chances();
	}

	public override void UpdateAnd_GetCurrentCharRoom()
	{
		currentRoom = SceneManager.MonsterClown_sc;
	}
	
	public override void UpdateAnd_SetCurrentCharRoom()
	{
		SceneManager.MonsterClown_sc = nextRoom;
	}

	public override void ScaryEvents_OnMonitor_Thumb(string curLiveSc)
	{

	}

}
