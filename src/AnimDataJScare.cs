/*
 * Per-clip jump-scare data: x, y, z give local position, w gives uniform scale.
 */
using UnityEngine;

public class AnimDataJScare : MonoBehaviour {
    [Header("Scale & positions")]
    public Vector4[] animPosScale;
}
