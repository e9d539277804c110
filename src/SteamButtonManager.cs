/*
 * Logs a fixed debug message to the Unity console whenever OnPress runs.
 */
using UnityEngine;

public class SteamButtonManager : MonoBehaviour {

    void OnPress()
    {
        Debug.Log("hello");
    }
}
