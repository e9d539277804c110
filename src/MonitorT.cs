/// <summary>
/// Byte-backed two-value selector: UNDER_G is 0 and MAIN_G is 1.
/// </summary>
public enum MonitorT:byte{
    UNDER_G,
    MAIN_G
};
