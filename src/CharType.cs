/// <summary>
/// Byte-backed character kinds, with EMPTY last at value 4.
/// </summary>
public enum CharType:byte
{
    GIRL_CLOWN,
    FAT_CLOWN,
    SKINNY_CLOWN,
    MONSTER,
    EMPTY
};
