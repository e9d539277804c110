/// <summary>
/// Byte-backed causes of losing, eight in all, valued 0 to 7.
/// </summary>
public enum LOSING_TYPE : byte {
    SK_ATK,FAT_ATK,GIRL_ATK,STEAM_CH,PILLAR_CH,ENERGY_OUT,PZ_TILE,HIDING_CHEAT
};
