/*
 * Declares button size and annotation options, and integer codes for activity results and dialog
 * outcomes. Every member is a plain value that callers compare or cast.
 */
using UnityEngine;

public enum AN_PlusBtnSize
{

    SIZE_SMALL = 0,
    SIZE_MEDIUM = 1,
    SIZE_TALL = 2,
    SIZE_STANDARD = 3
}
public enum AN_PlusBtnAnnotation
{

    ANNOTATION_NONE,
    ANNOTATION_BUBBLE,
    ANNOTATION_INLINE
}

public enum AdroidActivityResultCodes
{
    /// <summary>
    /// Success is -1 and cancel is 0, so a nonzero code does not by itself mean success.
    /// </summary>
    RESULT_OK = -1,
    RESULT_CANCELED = 0,
    RESULT_FIRST_USER = 1
}

/// <summary>
/// Repeats the three base codes above, then adds numbered failure and room codes from 10001 to
/// 10008.
/// </summary>
public enum GP_GamesActivityResultCodes
{
	RESULT_OK = -1,
	RESULT_CANCELED = 0,
	RESULT_FIRST_USER = 1,
	RESULT_RECONNECT_REQUIRED = 10001,
	RESULT_SIGN_IN_FAILED = 10002,
	RESULT_LICENSE_FAILED = 10003,
	RESULT_APP_MISCONFIGURED = 10004,
	RESULT_LEFT_ROOM = 10005,
	RESULT_NETWORK_FAILURE = 10006,
	RESULT_SEND_REQUEST_FAILED = 10007,
	RESULT_INVALID_ROOM = 10008
}

public enum AndroidDialogResult
{
	YES,
	NO,
	RATED,
	REMIND,
	DECLINED,
	CLOSED
}
