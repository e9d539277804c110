/// <summary>
/// Byte-backed text keys for menus, hints and guide pages. Values follow declaration order, so
/// inserting a member shifts every later key, including N1 to N7 and Guide_1 to Guide_8.
/// </summary>
public enum TR : byte {
    Exit, Hard, Norm, Audio_Path, Extra, Continue, NewGame, LoginFullBefore, LoginFullAfter
	,EachNightDes, LoginOneHourBef, LoginOneHourAfter, TakeSelfie,OtherGames,Rate5_Stars,
	SelectSlefie,GetFullGameDes,SwitchCam,RetakePic,Share,Menu,Retry,OutOfService,
	Guide,SwitchMaps,SkipAudio, N1, N2, N3, N4, N5, N6, N7, H_logi, H_longHiding, H_keepTrack, H_pogo,
	H_redButton, H_energy, H_thermo, H_puzzle,H_steam,H_pillar,ChangeLang,Guide_1, Guide_2, Guide_3, Guide_4,
	Guide_5, Guide_6, Guide_7, Guide_8
};
