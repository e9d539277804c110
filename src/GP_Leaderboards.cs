/// <summary>
/// Leaderboard scope, global or friends, and time span from today to all time.
/// </summary>
public enum GPCollectionType {
	GLOBAL,
	FRIENDS,
}

public enum GPBoardTimeSpan {
	TODAY,
	WEEK,
	ALL_TIME,
}
