/// <summary>
/// N1..N7 and Guide_1..Guide_8 are consecutive runs, so N1 + 2 is N3. Inserting a key inside a run
/// breaks that arithmetic.
/// </summary>
public enum TR : byte {
    Exit, Hard, Norm, Audio_Path, Extra, Continue, NewGame, LoginFullBefore, LoginFullAfter
	,EachNightDes, LoginOneHourBef, LoginOneHourAfter, TakeSelfie,OtherGames,Rate5_Stars,
	SelectSlefie,GetFullGameDes,SwitchCam,RetakePic,Share,Menu,Retry,OutOfService,
	Guide,SwitchMaps,SkipAudio, N1, N2, N3, N4, N5, N6, N7, H_logi, H_longHiding, H_keepTrack, H_pogo,
	H_redButton, H_energy, H_thermo, H_puzzle,H_steam,H_pillar,ChangeLang,Guide_1, Guide_2, Guide_3, Guide_4,
	Guide_5, Guide_6, Guide_7, Guide_8
	// The same keys under the names that LocalizationManager, StoreType_Galnorix, BlackScreen_Start
	// and InGamePhoneAudioManager read.
	,Translate0 = Exit, Translate2 = Extra, Translate3 = Continue, Translate4 = NewGame, Translate5 = Hard, Translate6 = Norm
	,Translate7 = GetFullGameDes, Translate8 = LoginFullBefore, Translate9 = LoginFullAfter, Translate10 = EachNightDes, Translate11 = LoginOneHourAfter, Translate12 = LoginOneHourBef
	,Translate13 = Menu, Translate14 = SwitchCam, Translate15 = RetakePic, Translate16 = Share, Translate17 = OtherGames, Translate18 = Retry
	,Translate19 = OutOfService, Translate20 = Guide, Translate21 = SwitchMaps, Translate22 = SkipAudio, Translate23 = TakeSelfie, Translate25 = Audio_Path
	,Translate26 = Rate5_Stars, Translate27 = SelectSlefie, Translate28 = N1, Translate29 = N2, Translate30 = N3, Translate31 = N4
	,Translate32 = N5, Translate33 = N6, Translate34 = N7, Translate35 = H_logi, Translate36 = H_longHiding, Translate37 = H_keepTrack
	,Translate38 = H_pogo, Translate39 = H_redButton, Translate40 = H_energy, Translate41 = H_thermo, Translate42 = H_puzzle, Translate43 = H_steam
	,Translate44 = H_pillar, Translate46 = ChangeLang, Translate47 = Guide_1, Translate48 = Guide_2, Translate49 = Guide_3, Translate50 = Guide_4
	,Translate51 = Guide_5, Translate52 = Guide_6, Translate53 = Guide_7, Translate54 = Guide_8
	,twiBeforeFullString = LoginFullBefore, twiAfterFullString = LoginFullAfter, twiBeforeFreeString = LoginOneHourBef
	,twiAfterFreeString = LoginOneHourAfter, buyFullGame = EachNightDes
	,NightOne = N1, NightTwo = N2, NightThree = N3, NightFour = N4, Night_5 = N5, Night_6 = N6, Night_7 = N7, PhoneMessage = Audio_Path
};
