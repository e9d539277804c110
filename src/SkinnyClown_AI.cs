/*
 * Binds the shared character logic to the skinny clown's room slot and tracks monitor sightings.
 * It raises a not-detected event after more than 10 unseen seconds and logs each time detection is
 * cleared.
 */
using UnityEngine;

public class SkinnyClown_AI : Character_AI 
{
	public override void CharInit()
	{
		currentRoom = SceneManager.SkinnyClown_sc;
		//
		charType = CharType.SKINNY_CLOWN;

		CreateCurrentNightChar_Chances();
	}
	
	public override void UpdateAnd_GetCurrentCharRoom()
	{
		currentRoom = SceneManager.SkinnyClown_sc;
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

		SceneManager.SkinnyClown_sc = nextRoom;
		
		//check for has been detected
		if(lastTimeSeenDelta > 10 && !hasBeenDetected)
		{
			hasBeenDetected = true;
			
			lastTimeSeen = Time.time;
			ScaryEvents.On_CharacterNotDetectedFunc();
		}
		
		if(SceneManager.SkinnyClown_sc == SceneManager.LiveScene)
		{
			
		}
		else
		{
			Debug.Log("set to not detected");
			hasBeenDetected = false;
		}
	}

	/// <summary>
	/// Viewing this character's room on the monitor marks it detected and restarts the unseen
	/// timer.
	/// </summary>
	public override void ScaryEvents_OnMonitor_Thumb(string curLiveSc)
	{
		if(SceneManager.SkinnyClown_sc == curLiveSc)
		{
			//has been detected
			hasBeenDetected = true;
			
			lastTimeSeen = Time.time;
		}
	}

}
