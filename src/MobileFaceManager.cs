using UnityEngine;

public class MobileFaceManager : MonoBehaviour {

	private WebCamDevice[] devices; 
	private WebCamDevice curMobileCamera;
	WebCamTexture MobileCamera;
	bool haveFrontCamera;
	int amountOfCam;
	bool isFrontCam;
	private bool cameraIsCapturing;



	void Start() {

	}
	


	/// <summary>
	/// Only the first front-facing device is opened and started; with no front camera, or no
	/// cameras at all, nothing is set and no texture is created. A camera started by an earlier
	/// call is stopped first.
	/// </summary>
	public void takeFaceShot () {
		if (MobileCamera != null) MobileCamera.Stop ();
		devices = WebCamTexture.devices;
		amountOfCam = devices.Length;
		if (amountOfCam > 0) {
			foreach (WebCamDevice device in devices) {
				if (device.isFrontFacing) { 
					curMobileCamera = device;
					haveFrontCamera = true;
					Debug.Log ("Script has been started");
					MobileCamera = new WebCamTexture (curMobileCamera.name);
					MobileCamera.Play ();
					isFrontCam = true;
					cameraIsCapturing = true;
					break;
				}
			}
		}
	}

	void OnDestroy () {
		if (MobileCamera != null) MobileCamera.Stop ();
	}

}
