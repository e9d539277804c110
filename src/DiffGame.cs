/// <summary>
/// Byte-backed game difficulty: Normal is 0 and Hard is 1.
/// </summary>
public enum DiffGame : byte {
    Normal,
    Hard
}
