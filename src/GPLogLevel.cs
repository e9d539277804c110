/// <summary>
/// Log severity levels ordered from VERBOSE at 0 up to ERROR at 3.
/// </summary>
public enum GPLogLevel {
	VERBOSE,
	INFO,
	WARNING,
	ERROR
}
