/*
 * At start, moves the attached particle system's renderer to the Foreground sorting layer, logging
 * the layer before and after.
 */
using UnityEngine;

public class steamGeneratorManager : MonoBehaviour
{


	void Start ()
	{
		Debug.Log (particleSystem.renderer.sortingLayerName + "layer");
		particleSystem.renderer.sortingLayerName = "Foreground";
		Debug.Log (particleSystem.renderer.sortingLayerName + "layer");
	}
	

}
