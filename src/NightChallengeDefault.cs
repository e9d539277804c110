/*
 * Holds the tunable night settings and turns some of them into random outcomes during play. Awake
 * builds four chance objects, each from a yes percentage and its remainder to 100, so those
 * percentage fields must hold their final values before Awake runs. The Get_ methods draw a fresh
 * time between a stored min and max on each call. The Can_ methods ask a chance object for a label
 * and report whether it was "yes", so they need Awake to have run first.
 */
using UnityEngine;

public class NightChallengeDefault : MonoBehaviour 
{        
	
	[Header("Night Number")]
	public int NightNumber = 0;        	
	
	[Header("Batter Life & Energy")]
	public bool USE_ENERGY_SETTING = false;
	
	/// <summary>
	/// Built in Awake from WalkAway_A_Ch; drawn from by Can_PlayWalkAwayAudio.
	/// </summary>
	private ChanceManager walkAwayChance;
	/// <summary>
	/// Built in Awake from Walk_A_Ch; drawn from by Can_PlayWalkAudio.
	/// </summary>
	private ChanceManager walkRegChance;
	private bool walkAudioPlay;
	private bool walkAwayAudioPlay;
	
	
	[Header("Girl Clown")]
	public bool GirlISAwake = true;
	
	[Header("Fat Clown")]
	public bool FatISAwake = true;
	
	[Header("Skinny Clown")]
	public bool SkinnyISAwake = true;
	
	
	[Header("Artifact Cameras")]
	public string[] Rooms     = new string[0];	
	public float[]  Rooms_alpha = new float[0];
    
	[Header("Complete Disable Cams")]
	public string[] RoomsDis     = new string[0];
	public float[]  Rooms_alphaDis = new float[0];
    
	[Header("Steam Motor Chall")]
	public bool SteamMotor_Chal = false;	
    
	[Header("Puzzle Tile 4")]
	public bool Puzzle_4Tiles_Chal = false;
    /// <summary>
    /// Built in Awake from PZ_ChangeChance; Can_PZ_Change draws from it.
    /// </summary>
    [HideInInspector]
    public ChanceManager Puzzle_4Tiles_Chance;
	private bool PZ_canChange = false;
	
	
	[Header("Tempeture Challege")]
	public bool ThermoControl_Chal = false;
    [HideInInspector]
    public ChanceManager ThermoControl_Chance;
        
	[Header("Pillar Icon Challenge")]
	public bool PillarIcon_Chal = false;
    /// <summary>
    /// Built in Awake from Pillar_ChangeChance; Can_Pillar_Change draws from it.
    /// </summary>
    [HideInInspector]
    public ChanceManager PillarIcon_Chance;
	
	
	private bool pillar_canChange = false;
	
	[Header("Chars Setting")]
	public int AvailableChars = 3;
	public float CharThreshold = 14;
	public float FountainWait_T = 3.0f;
	public float HideDeskWait_T = 3.0f;
	public float EnrgyLife =  600;	
	public float HourToSec = 114;
	[Header("Audio Setting")]
	public int Walk_A_Ch 	 =  67;
	public int  WalkAway_A_Ch = 70;	
	[Header("Character Miss")]
	public int CharCameraMiss = 5;
	
	
	[Header("Char Start Time")]
	public float CharStartTime_Min = 40.71f;
	public float CharStartTime_Max = 120.52f;
	
	
	public int GirlAggression = 10;
	/// <summary>
	/// In the defaults each pair sums to 100, as the values written by ArcadeManager also do.
	/// </summary>
	[Header("Girl : Under,Above,Near,Far")]
	public int[] GirlChances  = new int[]{30,70,20,80};
	public float Girl_MoveSMin =  5.0f;
	public float Girl_MoveSMax = 12.0f;
	private float Girl_RandSpeed = 1.0f;
		
	public int FatAggression = 10;
	[Header("Fat : Under,Above,Near,Far")]
	public int[] FatChances  = new int[]{30,70,20,80};
	public float Fat_MoveSMin  = 5.0f;
	public float Fat_MoveSMax = 12.0f;
	private float Fat_RandSpeed = 1.0f;
		
	public int SkinnyAggression = 10;
	[Header("Skinny : Under,Above,Near,Far")]
	public int[] SkinnyChances  = new int[]{30,70,20,80};
	public float Skinny_MoveSMin = 5.0f;
	public float Skinny_MoveSMax =12.0f;
	private float Skinny_RandSpeed = 1.0f;
        
	public float progSteamChargingSpeed = 50; 
	public float progSteamFadingSpeed   = 10;
	public float SteamThreshold			= 15.0f;
		        	
    
	/// <summary>
	/// Yes share for the puzzle chance; Awake pairs it with 100 minus this as the no share, so a
	/// value above 100 would give a negative no share.
	/// </summary>
	public int PZ_ChangeChance = 50; //50%
	public int PuzzleThreshHold = 20;
	public float PZ_ChangeSMin  = 5.0f;
	public float PZ_ChangeSMax = 12.0f;
	private float PZ_ChangeSpeed = 1.0f;
            
	
	
	public float ThermoAutoSpeed = 0.5f;
	private float ThermoControlSpeedChange = 10f;
	public float Thermo_EnergyIncreaseRatioSec = 4f;
	            
	public float PillarThreshold		= 15.0f; //time of threshhold
	public int Pillar_ChangeChance = 40; //40%
	public float Pill_ChangeSMin  		= 5.0f;
	public float Pill_ChangeSMax 		= 12.0f;
	private float Pill_ChangeSpeed 		= 1.0f;
	
	
	public virtual void OnEnable()
	{	
		
	}
	
	
	/// <summary>
	/// Reads the percentage fields only once; later changes to them do not reach the chance objects
	/// built here.
	/// </summary>
	public virtual void Awake()
	{
		//===============  PUZ 4 ============
		int noPuzRate = 100 - PZ_ChangeChance;
        Puzzle_4Tiles_Chance = new ChanceManager( new string[]{ "yes", "no" },
		new int[]{PZ_ChangeChance, noPuzRate} );

		int noPillarRate = 100 - Pillar_ChangeChance;
        PillarIcon_Chance = new ChanceManager( new string[]{ "yes", "no" },
		new int[]{Pillar_ChangeChance, noPillarRate} );
		
		// With the default of 67, the walk chance is built from yes 67 and no 33.
		int noWalkRate = 100 - Walk_A_Ch;
        walkRegChance = new ChanceManager(new string[]{"yes", "no"},new int[]{Walk_A_Ch, noWalkRate});

		int noWalkAwayRate = 100 - WalkAway_A_Ch;
        walkAwayChance = new ChanceManager(new string[]{"yes", "no"},new int[]{WalkAway_A_Ch, noWalkAwayRate});

	}

	
	public float Get_GirlNextMoveTime()
	{
		// The float overload of Random.Range can return either bound; the draw is also kept in
		// Girl_RandSpeed.
		Girl_RandSpeed = Random.Range(Girl_MoveSMin,Girl_MoveSMax);
		return Girl_RandSpeed;
	}
	
	public float Get_FatNextMoveTime()
	{
		Fat_RandSpeed = Random.Range(Fat_MoveSMin,Fat_MoveSMax);
		return Fat_RandSpeed;
	}
	
	public float Get_SkinnyNextMoveTime()
	{
		Skinny_RandSpeed = Random.Range(Skinny_MoveSMin,Skinny_MoveSMax);
		return Skinny_RandSpeed;
	}
	
	/// <summary>
	/// Same pattern for puzzle change times; in ArcadeManager's first band the draw lies between
	/// 78.55 and 121.76.
	/// </summary>
	public float Get_PZ_NextChangeTime()
	{
		PZ_ChangeSpeed = Random.Range(PZ_ChangeSMin,PZ_ChangeSMax);
		return PZ_ChangeSpeed;
	}
	
	/// <summary>
	/// True only when the puzzle chance returns "yes"; the result is also kept in PZ_canChange.
	/// </summary>
	public bool Can_PZ_Change()
	{
		PZ_canChange = true;
		if(Puzzle_4Tiles_Chance.TryYourChance() != "yes")
		{
			PZ_canChange = false;
		}
		return PZ_canChange;
	}
	
	
	
	/// <summary>
	/// Same outcome rule as Can_PZ_Change, written from the false side.
	/// </summary>
	public bool Can_Pillar_Change()
	{
		pillar_canChange = false;
		if(PillarIcon_Chance.TryYourChance() == "yes")
		{
			pillar_canChange = true;
		}
		return pillar_canChange;
	}
	
	public float Get_Pillar_NextChangeTime()
	{
		Pill_ChangeSpeed = Random.Range(Pill_ChangeSMin,Pill_ChangeSMax);
		return Pill_ChangeSpeed;
	}
	
	/// <summary>
	/// Needs Awake to have run, since walkAwayChance is only assigned there; true only on a "yes"
	/// label.
	/// </summary>
	public bool Can_PlayWalkAwayAudio()
	{
		walkAwayAudioPlay = false;
		if(walkAwayChance.TryYourChance() == "yes")
		{
			walkAwayAudioPlay = true;
		}		
		return walkAwayAudioPlay;
	}
	
	/// <summary>
	/// Same rule as Can_PlayWalkAwayAudio, using the chance built from Walk_A_Ch.
	/// </summary>
	public bool Can_PlayWalkAudio()
	{
		walkAudioPlay = false;
		if(walkRegChance.TryYourChance() == "yes")
		{
			walkAudioPlay = true;
		}
		return walkAudioPlay;
	}
	
	
}
