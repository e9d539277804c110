/// <summary>
/// Scene identifiers: MainRoom is 0 and Yard is 1.
/// </summary>
public enum SceneName
{
	MainRoom,
	Yard
}
