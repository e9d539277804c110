/// <summary>
/// Byte-backed directions: four sides, then NONE at value 4.
/// </summary>
public enum  DirScary:byte{
    LEFT,
    RIGHT,
    TOP,
    BOTTOM,
    NONE
};
