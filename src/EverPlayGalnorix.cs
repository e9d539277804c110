/*
 * Holds a static IsRecording flag; the start, stop and show methods are empty.
 */
using UnityEngine;

public class EverPlayGalnorix : MonoBehaviour {

	public static bool IsRecording = false;

	void Start () {
	}

	public static void StartVideo () {
	}

	public static void StopVideo () {
	}

	public static void ShowVideo () {
	}
}
