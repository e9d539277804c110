/*
 * Binds the shared character logic to the girl clown's room slot, SceneManager.GirlClown_sc. It
 * also tracks when she was last seen on the monitor, so it can raise a not-detected event after
 * more than 10 unseen seconds.
 */
using UnityEngine;

public class GirlClown_AI : Character_AI 
{
	public override void CharInit()
	{
		currentRoom = SceneManager.GirlClown_sc;
		//
		charType = CharType.GIRL_CLOWN;
		
		CreateCurrentNightChar_Chances();
	}

	public override void UpdateAnd_GetCurrentCharRoom()
	{
		currentRoom = SceneManager.GirlClown_sc;
	}
	
	/// <summary>
	/// A lastTimeSeen of 0 means never seen, so it is seeded with the current time. Detection is
	/// cleared after each move unless the new room is the live scene.
	/// </summary>
	public override void UpdateAnd_SetCurrentCharRoom()
	{
		if(lastTimeSeen == 0)
			lastTimeSeen = Time.time;
		
		lastTimeSeenDelta = Time.time - lastTimeSeen;

		SceneManager.GirlClown_sc = nextRoom;
		
		//check for has been detected
		if(lastTimeSeenDelta > 10 && !hasBeenDetected)
		{
			hasBeenDetected = true;
			
			lastTimeSeen = Time.time;
			ScaryEvents.On_CharacterNotDetectedFunc();
		}
		
		if(SceneManager.GirlClown_sc == SceneManager.LiveScene)
		{
		}
		else
		{
			hasBeenDetected = false;
		}
	}

	/// <summary>
	/// Viewing her room on the monitor marks her detected and restarts the unseen timer.
	/// </summary>
	public override void ScaryEvents_OnMonitor_Thumb(string curLiveSc)
	{
		if(SceneManager.GirlClown_sc == curLiveSc)
		{
			//has been detected
			hasBeenDetected = true;
			
			lastTimeSeen = Time.time;
		}
	}

}
