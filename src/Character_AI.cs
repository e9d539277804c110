/*
 * Runs one character's movement and attacks as a repeating coroutine driven by shared ScaryEvents.
 * When the game manager finishes, MainInit and then CharInit set up the night and the chance
 * tables. A wake-up event starts doNextmove, and sleep or player-kill events stop it. Each step
 * sorts the current room into area flags, rolls weighted chances to pick nextRoom, and asks
 * SceneManager whether that room is free. It then schedules doAttack a few seconds later. A
 * stop-attack event, or an attack that cannot start, calls moveAwayAndReset, which retreats to a
 * safe room and restarts the loop after movingTime.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public abstract class Character_AI : MonoBehaviour {

	/// <summary>
	/// Each subclass's CharInit sets this value. Every handler for a shared event compares its
	/// argument against it, so only the matching character reacts.
	/// </summary>
	[HideInInspector]
	public CharType charType;

	//Rooms
	static protected string[] AreaSafe_Room = { "room_07", "room_08", "room_09", "room_10", "room_11", "room_12", "room_14" };
	/// <summary>
	/// The lists overlap: room_01 and room_04 are both near and switch rooms, room_08 is both safe
	/// and switch, and room_16, 19, 21 and 22 are both underground and switch. More than one area
	/// flag can therefore be true at once.
	/// </summary>
	static protected string[] AreaNear_Room = { "room_01", "room_02", "room_03", "room_04", "room_05" };
	static protected string[] AreaSwitch_Room = { "room_01", "room_04", "room_08", "room_16", "room_19", "room_22", "room_21" };
	static protected string[] AreaUnderG_Room = { "room_16", "room_17", "room_18", "room_19", "room_20", "room_21", "room_22" };
	static protected string[] AreaAttack_Room = { "room_01", "room_03", "room_02" };

	/// <summary>
	/// UpdateAnd_SetCurrentCharRoom writes this value into SceneManager, so it must hold the
	/// destination before that call. It keeps its last value when no branch in GetNextRoomMove
	/// assigns it.
	/// </summary>
	protected string nextRoom = string.Empty;
	/// <summary>
	/// UpdateAnd_GetCurrentCharRoom refreshes this from SceneManager before each decision.
	/// </summary>
	protected string currentRoom = string.Empty;

	//BOOLS..
	protected bool startRoom = true;
	/// <summary>
	/// UpdateCharacterRoom_AI sets these flags from currentRoom's membership in the area lists.
	/// </summary>
	protected bool nearBy;
	protected bool nearHole;
	protected bool farAway;
	protected bool underGround;
	/// <summary>
	/// This flag lets only the first matching branch (far, then underground, then near) pick a room
	/// on each call.
	/// </summary>
	protected bool foundMove;
	protected bool canMove;
	protected bool testingForAttack;
	protected bool attackOnSight;
	/// <summary>
	/// Subclasses use this to decide whether a move raises the not-detected event.
	/// </summary>
	protected bool hasBeenDetected = true;
	
	//Check timing
	protected int randomRoomNumber;
	protected float lastTimeSeen;
	protected float lastTimeSeenDelta;
	[HideInInspector]
	public bool IS_STARTED;

	/// <summary>
	/// This is the number of seconds between coroutine steps, and also the delay before the loop
	/// restarts after a retreat.
	/// </summary>
	protected float movingTime = 5f;

	public float MovingTime
	{
		get { return movingTime; }
		set { movingTime = value; }
	}

	/// <summary>
	/// This field is static, so all characters share it. MainInit copies it from
	/// GameControl_Manager, and it is 1-based, so index 0 of the per-night array is night 1.
	/// </summary>
	static int Current_Night = 1;
	protected int[] CharAggresion_perNightArr;

	/// <summary>
	/// doAttack stores a snapshot of currentRoom here for its room checks.
	/// </summary>
	string _currentRoom;

	/// <summary>
	/// While this is true, the doNextmove loop ends and doAttack does nothing. The stop-attack
	/// handlers and moveAwayAndReset clear it.
	/// </summary>
	protected bool char_IsInAttackMode;
	/// <summary>
	/// doAttack sets this when the character is in room_04 or room_05. The next coroutine step then
	/// runs doHallwayAttack instead of a move.
	/// </summary>
	protected bool waitingForHallwayAttack;

	/// <summary>
	/// The events are static, so each subscription here is paired with a removal in OnDisable. A
	/// disabled character then stops reacting.
	/// </summary>
	void OnEnable()
	{
		ScaryEvents.OnMonitor_Thumb += ScaryEvents_OnMonitor_Thumb;
		ScaryEvents.OnGameManagerFinishedAudio += ScaryEvents_OnGameManagerFinishedInit;
		
		ScaryEvents.OnCharacterAttack_StopSideRoom += ScaryEvents_OnCharacterAttack_StopSideRoom;
		ScaryEvents.OnCharacterAttack_StopAppearHallway += ScaryEvents_OnCharacterAttack_StopAppearHallway;
		
		ScaryEvents.OnCharacter_WakeUP += ScaryEvents_OnCharacter_WakeUP;
		ScaryEvents.OnCharacter_GoToSleep += ScaryEvents_OnCharacter_GoToSleep;
		
		ScaryEvents.ON_KILL_PLAYER += ScaryEvents_ON_KILL_PLAYER;
	}
	
	void OnDisable()
	{
		ScaryEvents.OnMonitor_Thumb -= ScaryEvents_OnMonitor_Thumb;
		ScaryEvents.OnGameManagerFinishedAudio -= ScaryEvents_OnGameManagerFinishedInit;
		
		ScaryEvents.OnCharacterAttack_StopSideRoom -= ScaryEvents_OnCharacterAttack_StopSideRoom;
		ScaryEvents.OnCharacterAttack_StopAppearHallway -= ScaryEvents_OnCharacterAttack_StopAppearHallway;
		
		ScaryEvents.OnCharacter_WakeUP -= ScaryEvents_OnCharacter_WakeUP;
		ScaryEvents.OnCharacter_GoToSleep -= ScaryEvents_OnCharacter_GoToSleep;
		
		ScaryEvents.ON_KILL_PLAYER -= ScaryEvents_ON_KILL_PLAYER;
	}

	/// <summary>
	/// MainInit runs first so that Current_Night is current before CharInit builds any per-night
	/// chance tables.
	/// </summary>
	void ScaryEvents_OnGameManagerFinishedInit()
	{
		MainInit();
		CharInit ();
	}
	
	/// <summary>
	/// Both stop handlers clear the attack flags, log the stop, and retreat. The retreat also
	/// schedules the loop to restart.
	/// </summary>
	void ScaryEvents_OnCharacterAttack_StopSideRoom(CharType _thisCharType)
	{
		if(_thisCharType == charType)
		{
			char_IsInAttackMode = false;
			waitingForHallwayAttack = false;

			ScaryEvents.On_AudioAI_DataFunc("Char_AI", charType.ToString(), "side_att_stop", Time.time);
			moveAwayAndReset();
		}
	}
	
	void ScaryEvents_OnCharacterAttack_StopAppearHallway(CharType _thisCharType)
	{
		// This logs for every character, because it runs before the type check.
		Debug.Log ("disable attack from hallway");

		if(_thisCharType == charType)
		{
			char_IsInAttackMode = false;
			waitingForHallwayAttack = false;

			ScaryEvents.On_AudioAI_DataFunc("Char_AI", charType.ToString(), "hall_att_stop", Time.time);
			moveAwayAndReset();
		}
	}
	
	void ScaryEvents_ON_KILL_PLAYER()
	{
		// This ends doNextmove, but pending Invoke calls such as doAttack or StartCharCoroutine
		// still fire.
		StopAllCoroutines();
	}
	
	void ScaryEvents_OnCharacter_WakeUP(CharType _thisCharType)
	{
		if(charType == _thisCharType)
		{
			Debug.Log(_thisCharType + " is Woken Up");
			// The half-second delay uses Invoke by method name, so the string must match
			// StartCharCoroutine exactly.
			Invoke("StartCharCoroutine", 0.5f);
		}
	}
	
	void ScaryEvents_OnCharacter_GoToSleep(CharType _thisCharType)
	{
		if(charType == _thisCharType)
		{
			// Both calls are needed: StopAllCoroutines ends the loop, and CancelInvoke drops any
			// queued doAttack or StartCharCoroutine.
			StopAllCoroutines();
			CancelInvoke();
		}
	}
	
	public virtual void MainInit()
	{
		Current_Night = GameControl_Manager.Current_Night;
	}

	/// <summary>
	/// This builds two two-outcome weighted tables. The outcome strings are compared literally in
	/// GetNextRoomMove, so they must stay in step with it.
	/// </summary>
	protected virtual void CreateChance_basicMoves(int underOdd, int aboveOdd, int goNear, int goFar)
	{
		Odd_GoingUnderGround = new ChanceManager(new string[]{"go_under", "go_above"},
		                                         new int[]{underOdd, aboveOdd});
		
		Odd_ComingNearBy = new ChanceManager(new string[]{"go_near", "go_far"},
		                                     new int[]{goNear, goFar});
	}

	/// <summary>
	/// This copies the per-night aggression values and builds the attack table for the current
	/// night. For example, nights (10, 20, 30) on night 2 give attack 20 and go_far 80.
	/// </summary>
	protected virtual void CreateAttackChanceForAllNight(params int[] nights)
	{
		CharAggresion_perNightArr = new int[(nights.Length)];
		
		for (int i = 0; i < nights.Length; i++) 
		{
			CharAggresion_perNightArr[i] = nights[i];
		}

		int aggressionChance = CharAggresion_perNightArr[Current_Night - 1];
		int chanceLeft = 100 - aggressionChance;

		Odd_WhileNearAttack = new ChanceManager(new string[]{"attack", "go_far"}, new int[]{aggressionChance, chanceLeft});
	}

	/// <summary>
	/// This reads the current night's challenge settings. Chances[0..3] feed under, above, near and
	/// far in that order. For example, FatAggression 35 gives attack 35 and go_far 65. For MONSTER,
	/// no table is built here.
	/// </summary>
	protected void CreateCurrentNightChar_Chances()
	{
		if(charType == CharType.FAT_CLOWN)
		{
			int aggresionChance = GameControl_Manager.CUR_NIGHT_CHALL.FatAggression;
			int chanceLeft = 100 - aggresionChance;
			
			Odd_WhileNearAttack = new ChanceManager(new string[]{"attack", "go_far"}, new int[]{aggresionChance, chanceLeft});

			CreateChance_basicMoves(GameControl_Manager.CUR_NIGHT_CHALL.FatChances[0],
			                        GameControl_Manager.CUR_NIGHT_CHALL.FatChances[1],
			                        GameControl_Manager.CUR_NIGHT_CHALL.FatChances[2],
			                        GameControl_Manager.CUR_NIGHT_CHALL.FatChances[3]);
		}
		else if(charType == CharType.GIRL_CLOWN)
		{
			int aggresionChance = GameControl_Manager.CUR_NIGHT_CHALL.GirlAggression;
			int chanceLeft = 100 - aggresionChance;
			
			Odd_WhileNearAttack = new ChanceManager(new string[]{"attack", "go_far"}, new int[]{aggresionChance, chanceLeft});

			CreateChance_basicMoves(GameControl_Manager.CUR_NIGHT_CHALL.GirlChances[0],
			                        GameControl_Manager.CUR_NIGHT_CHALL.GirlChances[1],
			                        GameControl_Manager.CUR_NIGHT_CHALL.GirlChances[2],
			                        GameControl_Manager.CUR_NIGHT_CHALL.GirlChances[3]);
		}
		else if(charType == CharType.SKINNY_CLOWN)
		{
			int aggresionChance = GameControl_Manager.CUR_NIGHT_CHALL.SkinnyAggression;
			int chanceLeft = 100 - aggresionChance;
			
			Odd_WhileNearAttack = new ChanceManager(new string[]{"attack", "go_far"}, new int[]{aggresionChance, chanceLeft});

			CreateChance_basicMoves(GameControl_Manager.CUR_NIGHT_CHALL.SkinnyChances[0],
			                        GameControl_Manager.CUR_NIGHT_CHALL.SkinnyChances[1],
			                        GameControl_Manager.CUR_NIGHT_CHALL.SkinnyChances[2],
			                        GameControl_Manager.CUR_NIGHT_CHALL.SkinnyChances[3]);
		}
		else if(charType == CharType.MONSTER)
		{
		}
	}

	public abstract void CharInit ();
	
	public abstract void UpdateAnd_GetCurrentCharRoom();
	public abstract void UpdateAnd_SetCurrentCharRoom();

	public abstract void ScaryEvents_OnMonitor_Thumb(string newSceneName);

	/// <summary>
	/// On the first move the character is forced far away and not near a switch. In that case
	/// nearBy and underGround are left as they were.
	/// </summary>
	public virtual void UpdateCharacterRoom_AI()
	{
		UpdateAnd_GetCurrentCharRoom();
		
		if(startRoom)
		{
			farAway = true;
			nearHole = false;
		}
		else
		{
			//Get values..
			farAway = false;
			// A room in the safe list counts as far away.
			foreach (string scene in AreaSafe_Room)
			{
				if(currentRoom == scene)
				{
					farAway = true;
					break;
				}
			}
			
			//
			if(!farAway)
			{
				// nearBy is recomputed only when the room is not safe, so in a safe room it keeps
				// its previous value.
				nearBy = false;
				foreach (string scene in AreaNear_Room) 
				{
					if(currentRoom == scene)
					{
						nearBy = true;
						break;
					}
				}
			}
			
			// A switch room is where the character can change between above ground and
			// underground.
			nearHole = false;
			foreach (string scene in AreaSwitch_Room) 
			{
				if(currentRoom == scene)
				{
					nearHole = true;
					break;
				}
			}
			
			underGround = false;
			foreach (string scene in AreaUnderG_Room) 
			{
				if(currentRoom == scene)
				{
					underGround = true;
					break;
				}
			}

		}
	}

	/// <summary>
	/// This picks nextRoom from the area flags and weighted rolls, then asks for room availability
	/// and, if the move is accepted, commits it and raises the move events. It returns nextRoom
	/// whether or not the move was accepted. When none of the branches match, nextRoom keeps its
	/// previous value.
	/// </summary>
	public virtual string GetNextRoomMove()
	{
		UpdateCharacterRoom_AI();

		//reset the vars
		if(!startRoom)
		{
			foundMove = false;//this allows the next checks to occur
			
			//If he is far away
			if(farAway && !foundMove)
			{
				foundMove = true;

				if(!nearHole)
				{
					//make a decision and go near him
					tryChanceStr = Odd_ComingNearBy.TryYourChance();

					if(tryChanceStr == "go_near")
					{
						randomRoomNumber = UnityEngine.Random.Range(0, AreaNear_Room.Length);
						nextRoom = AreaNear_Room[randomRoomNumber];
						
						if(charType == CharType.FAT_CLOWN && nextRoom == "room_01" )
						{
							// Random.Range with ints excludes the upper bound, so this yields 1, 2
							// or 3. These map to room_04, room_05 and room_02, so the fat clown is
							// never sent to room_01 here.
							randomRoomNumber = Random.Range(1,4);
							
							if(randomRoomNumber == 1)
								nextRoom = "room_04";
							else if(randomRoomNumber == 2)
								nextRoom = "room_05";
							else 
								nextRoom = "room_02";
						}
					}
					else if(tryChanceStr == "go_far"){
						
						randomRoomNumber = UnityEngine.Random.Range(0, AreaSafe_Room.Length);
						nextRoom = AreaSafe_Room[randomRoomNumber];

					}
				}
				else if(nearHole) //if the char is far away and the switch is occupied
				{
					//go down or up.
					tryChanceStr = Odd_GoingUnderGround.TryYourChance();
					
					// The fat clown never goes underground. Its go_under roll falls to the branch
					// below and picks a safe room instead.
					if(tryChanceStr == "go_under" && charType != CharType.FAT_CLOWN)
					{
						randomRoomNumber = Random.Range(0, AreaUnderG_Room.Length);
						nextRoom = AreaUnderG_Room[randomRoomNumber];
					}
					else if(tryChanceStr == "go_above")
					{
						randomRoomNumber = Random.Range(0, AreaSafe_Room.Length);
						nextRoom = AreaSafe_Room[randomRoomNumber];
					}
					else if(tryChanceStr == "go_under" && charType == CharType.FAT_CLOWN)
					{
						randomRoomNumber = Random.Range(0, AreaSafe_Room.Length);
						nextRoom = AreaSafe_Room[randomRoomNumber];
					}
				}
			}
			
			//if he is underground and the hallway is free, he stays underground..
			//if the Char is at the lowest part and goes up, he comes out at room_01
			if(underGround && !foundMove)
			{
				foundMove = true;

				if(!nearHole)
				{
					randomRoomNumber = Random.Range(0, AreaUnderG_Room.Length);
					nextRoom = AreaUnderG_Room[randomRoomNumber];
				}
				else if(nearHole)
				{
					//go down or up.
					tryChanceStr = Odd_GoingUnderGround.TryYourChance();
					
					if(tryChanceStr == "go_under")
					{
						randomRoomNumber = Random.Range(0, AreaUnderG_Room.Length);
						nextRoom = AreaUnderG_Room[randomRoomNumber];
					}
					else if(tryChanceStr == "go_above")
					{
						// Surfacing from room_19 always comes out at room_01. Surfacing from any
						// other room lands in a random safe room.
						if(currentRoom == "room_19")
						{
							nextRoom = "room_01";
						}
						else
						{
							randomRoomNumber = Random.Range(0, AreaSafe_Room.Length);
							nextRoom = AreaSafe_Room[randomRoomNumber];
						}
					}
				}
			}
			
			// Near the player, the aggression roll decides between another near room and
			// retreating to a safe room.
			if(nearBy && !foundMove)
			{
				foundMove = true;
				
				if(!nearHole)
				{
					tryChanceStr = Odd_WhileNearAttack.TryYourChance();

					if(tryChanceStr == "attack")
					{
						randomRoomNumber = UnityEngine.Random.Range(0, AreaNear_Room.Length);
						nextRoom = AreaNear_Room[randomRoomNumber];
						//
						if(charType == CharType.FAT_CLOWN && nextRoom == "room_01" )
						{
							randomRoomNumber = Random.Range(1,4);
							
							if(randomRoomNumber == 1)
								nextRoom = "room_04";
							else if(randomRoomNumber == 2)
								nextRoom = "room_05";
							else 
								nextRoom = "room_02";
						}
					}
					else if(tryChanceStr == "go_far")
					{
						randomRoomNumber = UnityEngine.Random.Range(0, AreaSafe_Room.Length);
						nextRoom = AreaSafe_Room[randomRoomNumber];
					}
				}
				//if the char is near by and the switch is occupied
				else if(nearHole)
				{
					//go down or up.
					
					tryChanceStr = Odd_GoingUnderGround.TryYourChance();
					
					if(tryChanceStr == "go_under" && charType != CharType.FAT_CLOWN)
					{
						randomRoomNumber = Random.Range(0, AreaUnderG_Room.Length);
						nextRoom = AreaUnderG_Room[randomRoomNumber];
					}
					else if(tryChanceStr == "go_above")
					{
						// Near the player and at a switch, going above leads to a second roll on
						// the aggression table.
						tryChanceStr = Odd_WhileNearAttack.TryYourChance();
						
						if(tryChanceStr == "attack")
						{
							randomRoomNumber = UnityEngine.Random.Range(0, AreaNear_Room.Length);
							nextRoom = AreaNear_Room[randomRoomNumber];
							//
							if(charType == CharType.FAT_CLOWN && nextRoom == "room_01" )
							{
								randomRoomNumber = Random.Range(1,4);
								
								if(randomRoomNumber == 1)
									nextRoom = "room_04";
								else if(randomRoomNumber == 2)
									nextRoom = "room_05";
								else 
									nextRoom = "room_02";
							}
						}
						else if(tryChanceStr == "go_far")
						{
							randomRoomNumber = UnityEngine.Random.Range(0, AreaSafe_Room.Length);
							nextRoom = AreaSafe_Room[randomRoomNumber];
						}
					}else if(tryChanceStr == "go_under" && charType == CharType.FAT_CLOWN)
					{
						// For the fat clown, go_under is handled the same way as go_above, with an
						// aggression roll.
						tryChanceStr = Odd_WhileNearAttack.TryYourChance();
						
						if(tryChanceStr == "attack")
						{
							randomRoomNumber = UnityEngine.Random.Range(0, AreaNear_Room.Length);
							nextRoom = AreaNear_Room[randomRoomNumber];
							//
							if(charType == CharType.FAT_CLOWN && nextRoom == "room_01" )
							{
								randomRoomNumber = Random.Range(1,4);
								
								if(randomRoomNumber == 1)
									nextRoom = "room_04";
								else if(randomRoomNumber == 2)
									nextRoom = "room_05";
								else 
									nextRoom = "room_02";
							}
						}
						else if(tryChanceStr == "go_far")
						{
							randomRoomNumber = UnityEngine.Random.Range(0, AreaSafe_Room.Length);
							nextRoom = AreaSafe_Room[randomRoomNumber];
						}
					}
				}
			}
		}
		else
		{
			//when the character is having its first move.. it may come nearby..
			//the player should feel the presence of the char...
			//
			tryChanceStr = Odd_ComingNearBy.TryYourChance();

			if(tryChanceStr == "go_near")
			{
				randomRoomNumber = UnityEngine.Random.Range(0, AreaNear_Room.Length);
				nextRoom = AreaNear_Room[randomRoomNumber];
				
				if(charType == CharType.FAT_CLOWN && nextRoom == "room_01" )
				{
					randomRoomNumber = Random.Range(1,4);
					
					if(randomRoomNumber == 1)
						nextRoom = "room_04";
					else if(randomRoomNumber == 2)
						nextRoom = "room_05";
					else 
						nextRoom = "room_02";
				}
			}
			else if(tryChanceStr == "go_far")
			{
				randomRoomNumber = UnityEngine.Random.Range(0, AreaSafe_Room.Length);
				nextRoom = AreaSafe_Room[randomRoomNumber];
			}

			//Finshed first Room..
			startRoom = false;
		}

		//CHECK IF THE ROOM IS AVAILABLE
		canMove = false;
		// The availability answer is read from the static SceneManager.CAN_MOVE_TO right after the
		// event. A handler must therefore set it synchronously during OnGetRoomStatusFunc.
		ScaryEvents.OnGetRoomStatusFunc(nextRoom, charType);
		canMove = SceneManager.CAN_MOVE_TO;
		
		if(canMove)
		{
			//Set on Monitor Display
			UpdateAnd_SetCurrentCharRoom();

			// tryChanceStr tells the audio side which roll outcome caused the move.
			ScaryEvents.On_Audio_GetCharMoveingFunc(charType, tryChanceStr);
			ScaryEvents.OnCharacterMoved_Func();
			
			ScaryEvents.OnCharIsShownNearby_Func(nextRoom, charType);
		}

		return nextRoom;
	}

	//do the probability changes..
	protected ChanceManager Odd_GoingUnderGround;
	/// <summary>
	/// CreateChance_basicMoves or CreateCurrentNightChar_Chances must build these tables before the
	/// first GetNextRoomMove.
	/// </summary>
	protected ChanceManager Odd_ComingNearBy;
	protected ChanceManager Odd_WhileNearAttack;
	
	/// <summary>
	/// This holds the most recent roll result. doNextmove also sends it to the audio log after each
	/// step.
	/// </summary>
	string tryChanceStr = string.Empty;
	string tryAttackChanceStr = string.Empty;

	/// <summary>
	/// This runs by Invoke a few seconds after each move. In room_01, room_02 or room_03 it starts
	/// a side-room attack or retreats. In room_04 or room_05 it defers to a hallway attack on the
	/// next step. In any other room it does nothing.
	/// </summary>
	void doAttack()
	{
		testingForAttack = true;

		UpdateAnd_GetCurrentCharRoom();
		_currentRoom = currentRoom;

		if(!char_IsInAttackMode)
		{
			if(_currentRoom == "room_01" || _currentRoom == "room_02" || _currentRoom == "room_03")
			{
				
				// An attack starts only while GameControl_Manager reports no hallway or side-room
				// attacker.
				if(GameControl_Manager.HallwayAttack_Character == CharType.EMPTY &&
				   GameControl_Manager.SideWayAttack_Character == CharType.EMPTY)
				{

					// MONSTER has no case here, so it neither attacks nor retreats from this
					// branch.
					switch(charType) 
					{
					case CharType.GIRL_CLOWN:
					case CharType.SKINNY_CLOWN:
					case CharType.FAT_CLOWN:
						
						char_IsInAttackMode = true;
						
						// Stopping by name works because StartCharCoroutine starts the loop by the
						// same string.
						StopCoroutine("doNextmove");
						
						ScaryEvents.OnCharacterAttack_FromSideRoom_Func(charType);
						ScaryEvents.OnCharIsShownNearby_Func(_currentRoom, charType);
						
						ScaryEvents.On_AudioAI_DataFunc("Char_AI", charType.ToString(), "side_att", Time.time);
						break;
					}
				}

				else
				{
					StopCoroutine("doNextmove");
					moveAwayAndReset();
				}
			}
			else if(_currentRoom == "room_04" || _currentRoom == "room_05")
			{
				testingForAttack = false;
				waitingForHallwayAttack = true;
			}
		}
	}

	/// <summary>
	/// This rolls the aggression table again. If the roll is attack and no other attack is running,
	/// the character moves to "hallway" and begins the hallway attack. Otherwise it stops the loop
	/// and retreats. For MONSTER with an attack roll and no attacker running, only the waiting flag
	/// is cleared.
	/// </summary>
	void doHallwayAttack()
	{
		waitingForHallwayAttack = false;

		tryAttackChanceStr = Odd_WhileNearAttack.TryYourChance();
		
		if( GameControl_Manager.HallwayAttack_Character == CharType.EMPTY &&
		   GameControl_Manager.SideWayAttack_Character == CharType.EMPTY
		   && tryAttackChanceStr == "attack")
		{
			if(charType == CharType.FAT_CLOWN || charType == CharType.GIRL_CLOWN || charType == CharType.SKINNY_CLOWN)
			{
				//show first..
				nextRoom = "hallway";
				UpdateAnd_SetCurrentCharRoom();

				ScaryEvents.OnCharacterMoved_Func();
				ScaryEvents.OnCharIsShownNearby_Func(nextRoom, charType);

				Debug.Log("Hallway Attack");

				char_IsInAttackMode = true;
				
				StopCoroutine("doNextmove");
				
				ScaryEvents.OnCharacterAttack_AppearHallway_Func(charType);
				ScaryEvents.On_AudioAI_DataFunc("Char_AI", charType.ToString(), "hall_att", Time.time);
			}

		}
		else
		{
			StopCoroutine("doNextmove");
			moveAwayAndReset();
		} 
	}

	void doAttackWithDelay()
	{
		// The float Random.Range gives a delay between 3.2 and 5.43 seconds. With the default
		// movingTime of 5, the attack check can land after the next step has already moved the
		// character.
		attackDelay = Random.Range(3.2f, 5.43f);
		Invoke("doAttack", attackDelay);
	}

	/// <summary>
	/// This is overwritten before every use in doAttackWithDelay.
	/// </summary>
	float attackDelay = 2f;

	#region COROUTINES

	/// <summary>
	/// Each step either moves and schedules an attack check, or runs the pending hallway attack.
	/// The loop ends once attack mode is set.
	/// </summary>
	protected IEnumerator doNextmove()
	{
		while(!char_IsInAttackMode)
		{
			// While the night is over or the player is dying, the loop keeps waiting but takes no
			// action.
			if(!GameControl_Manager.NightISFinished && !GameControl_Manager.PlayerISGoingTo_Die)
			{

				if(!waitingForHallwayAttack)
				{
					GetNextRoomMove();
					doAttackWithDelay();
					ScaryEvents.OnCharacterChange_NextMoveTime_Func(charType);
					
					ScaryEvents.On_AudioAI_DataFunc("Char_AI", charType.ToString(), tryChanceStr, movingTime);

				}
				else
				{
					doHallwayAttack();
				}
			}

			// The wait applies even on skipped steps, so the loop polls every movingTime seconds.
			yield return new WaitForSeconds(movingTime);
		}
	}

	#endregion

	public void StartCharCoroutine()
	{
		if(!GameControl_Manager.PlayerISGoingTo_Die && !GameControl_Manager.NightISFinished)
		{
			IS_STARTED = true;
			// The coroutine is started by name so that StopCoroutine("doNextmove") can stop it.
			StartCoroutine("doNextmove");
		}
	}
	
	public void StartCharCoroutineWithDelay(float delay)
	{
		if(!GameControl_Manager.PlayerISGoingTo_Die && !GameControl_Manager.NightISFinished)
		{
			IS_STARTED = true;
			// IS_STARTED is set now, although the loop only begins after the delay, and only if
			// StartCharCoroutine's own check still passes then.
			Invoke("StartCharCoroutine", delay);
		}
	}

	/// <summary>
	/// This tries a random safe room first, then scans the safe list in order for a free one. If
	/// none is free, the character's room is not updated, but nextRoom is left as the last room
	/// tested. In every case it clears attack state and restarts the loop after movingTime.
	/// </summary>
	protected void moveAwayAndReset()
	{
		testingForAttack = false;

		randomRoomNumber = Random.Range(0, AreaSafe_Room.Length);
		nextRoom = AreaSafe_Room[randomRoomNumber];

		canMove = false;

		ScaryEvents.OnGetRoomStatusFunc(nextRoom, charType);
		canMove = SceneManager.CAN_MOVE_TO;
		
		if(canMove)
		{
			//Set on Monitor Display
			UpdateAnd_SetCurrentCharRoom();
			
			ScaryEvents.OnCharacterMoved_Func();
			
			ScaryEvents.OnCharIsShownNearby_Func(nextRoom, charType);
		}
		else
		{
			//else try the other ones from that safe rooms ...
			canMove = false;

			foreach (string testRoom in AreaSafe_Room) 
			{
				nextRoom = testRoom;
				ScaryEvents.OnGetRoomStatusFunc(nextRoom, charType);
				canMove = SceneManager.CAN_MOVE_TO;
				
				if(canMove)
				{
					//Set on Monitor Display
					UpdateAnd_SetCurrentCharRoom();
					
					ScaryEvents.OnCharacterMoved_Func();
					
					ScaryEvents.OnCharIsShownNearby_Func(nextRoom, charType); 
					break;
				}
			}
		}

		char_IsInAttackMode = false;
		testingForAttack = false;
		// The restart goes through Invoke, so CancelInvoke from a sleep event can still prevent
		// it.
		Invoke("StartCharCoroutine", movingTime);
	}

	protected void stopAttackMoveAway()
	{
	}
}
