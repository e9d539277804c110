/*
 * Byte-backed lock positions: TOP is 0, MIDDLE is 1, BOTTOM is 2.
 */
using UnityEngine;

public enum LockPosition : byte
{
    TOP,
    MIDDLE,
    BOTTOM
}
