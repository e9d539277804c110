using UnityEngine;

/// <summary>
/// The steam gauge. endAngle is the filled angle; drawing it is the renderer's part.
/// </summary>
public class BuildCircleMesh : MonoBehaviour {
	public float endAngle = 0f;
}
