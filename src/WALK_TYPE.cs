/// <summary>
/// Byte-backed walk styles from heavy to super fast, then sewer variants, then NONE at 8.
/// </summary>
public enum WALK_TYPE:byte {
    HEAVY_1,HEAVY_2,NORM_1,NORM_2,FAST,SUPER_FAST,SEWER,SEWER_ANGRY,NONE
};
