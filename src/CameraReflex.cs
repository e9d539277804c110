/*
 * Feeds a live webcam image into the OLDTVTube on the same GameObject. Start picks the first
 * front-facing camera, or else the first device, hands its WebCamTexture to the tube's reflex
 * field and starts it. OnDestroy stops the capture.
 */
using UnityEngine;


public class CameraReflex : MonoBehaviour
{

	OLDTVTube _oldtvtube;
	WebCamTexture webcamTexture;

	// Use this for initialization
	void Start () {
		_oldtvtube = GetComponent<OLDTVTube>();
		// Without a camera there is no reflection to show.
		if (WebCamTexture.devices.Length == 0) return;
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

		webcamTexture = new WebCamTexture(cameraName);
		_oldtvtube.reflex = webcamTexture;
		webcamTexture.Play();
	}

	void OnDestroy () {
		if (webcamTexture != null) webcamTexture.Stop();
	}
}
