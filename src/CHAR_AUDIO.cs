/// <summary>
/// Byte-backed list of character and monster sounds, with NONE last at value 13.
/// </summary>
public enum CHAR_AUDIO : byte {
    Girl_Giggle1,
    Girl_Giggle2,
    Girl_Lala,
    Girl_Forever,
    Girl_SeeYou,
    Man_Hoo,
    Man_PickABoo,
    Man_Laugh01,
    Man_Laugh02,
    Man_Laugh03,
    Man_Whistle,
    Monster,
    Monster_Breathing,
    NONE
};
