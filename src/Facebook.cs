/// <summary>
/// Enums for profile image sizes and for app request action types and states.
/// </summary>
public enum FacebookProfileImageSize
{
    large,
    normal,
    small,
    square
}

public enum FBAppRequestActionType
{
	Send,
	AskFor,
	Turn,
	Undefined,
}

public enum FBAppRequestState
{
	Pending,
	Deleted
}
