using UnityEngine;

/// <summary>
/// Holds no logic; both methods are empty.
/// </summary>
public class PuzzleHeadManager : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}

    /// <summary>
    /// Unity calls OnEnable, not OnEnabled, so this is never called by the engine.
    /// </summary>
    void OnEnabled()
    {

    }
}
