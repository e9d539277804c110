/*
 * Binds the shared character logic to the fat clown's room slot, SceneManager.FatClown_sc. It also
 * tracks when the fat clown was last seen on the monitor, so it can raise a not-detected event
 * after more than 10 unseen seconds.
 */
using UnityEngine;

public class FatClown_AI : Character_AI 
{
	public override void CharInit()
	{
		currentRoom = SceneManager.FatClown_sc;
		//
		charType = CharType.FAT_CLOWN;
		
		CreateCurrentNightChar_Chances();
	}
	
	public override void UpdateAnd_GetCurrentCharRoom()
	{
		currentRoom = SceneManager.FatClown_sc;
	}
	
	/// <summary>
	/// A lastTimeSeen of 0 means never seen, so it is seeded with the current time. Detection is
	/// cleared after each move unless the new room is the live scene.
	/// </summary>
	public override void UpdateAnd_SetCurrentCharRoom()
	{
		//for not detected
		if(lastTimeSeen == 0)
			lastTimeSeen = Time.time;

		lastTimeSeenDelta = Time.time - lastTimeSeen;

		SceneManager.FatClown_sc = nextRoom;
		
		//check for has been detected
		if(lastTimeSeenDelta > 10 && !hasBeenDetected)
		{
			hasBeenDetected = true;
			
			lastTimeSeen = Time.time;
			ScaryEvents.On_CharacterNotDetectedFunc();
		}

		if(SceneManager.FatClown_sc == SceneManager.LiveScene)
		{
			
		}
		else
		{
			hasBeenDetected = false;
		}
	}
	
	/// <summary>
	/// Viewing this character's room on the monitor marks it detected and restarts the unseen
	/// timer.
	/// </summary>
	public override void ScaryEvents_OnMonitor_Thumb(string curLiveSc)
	{
		if(SceneManager.FatClown_sc == curLiveSc)
		{
			//has been detected
			hasBeenDetected = true;
			
			lastTimeSeen = Time.time;
		}
	}


}
