using UnityEngine;


public class CameraReflex : MonoBehaviour
{

	OLDTVTube _oldtvtube;

	// Use this for initialization
	void Start () {
		_oldtvtube = GetComponent<OLDTVTube>();
		// The first listed device is the fallback when no camera reports itself as front-facing.
		string cameraName = WebCamTexture.devices[0].name;
		foreach(WebCamDevice device in WebCamTexture.devices)
		{
			if(device.isFrontFacing)
			{
				cameraName = device.name;
				break;
			}
		}
		Debug.Log("Using " + cameraName + " as webcam");

		WebCamTexture webcamTexture = new WebCamTexture(cameraName);
		_oldtvtube.reflex = webcamTexture;
		webcamTexture.Play();
	}
}
