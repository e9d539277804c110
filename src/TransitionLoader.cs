using UnityEngine;

/// <summary>
/// The only script of the "transition" scene, which retry and the next night load: it goes on to
/// the night.
/// </summary>
public class TransitionLoader : MonoBehaviour {
	void Start()
	{
		Application.LoadLevel("mainScene");
	}
}
