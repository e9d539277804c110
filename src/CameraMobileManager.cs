/*
 * Runs a photo booth screen. Start hides the sharing UI, shows the template chosen by
 * PhotoLargeTemplate, and after a short delay streams a device camera onto a plane's material,
 * preferring a front-facing camera. The photo button starts a coroutine that, at frame end,
 * renders CameraRenderTex off-screen and copies the result into a Texture2D. That texture is shown
 * on FinalRenderObj and handed to Social_ScaryManager before the sharing panel opens. The flags
 * takeHiResShot, sharingOptShowing, isWhiteFlashing and isSwitching gate the button handlers
 * against each other. Retake closes the panel and restores the live view.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class CameraMobileManager : MonoBehaviour
{	
	/// <summary>
	/// Index into PhotoImage_arr of the one image left active. It is static, so its value persists
	/// across scene loads.
	/// </summary>
	public static int PhotoLargeTemplate = 0;
	
	/// <summary>
	/// Activates only the entry whose index equals PhotoLargeTemplate. If the index is out of
	/// range, every image is hidden.
	/// </summary>
	void setupRightImage()
	{
		for(int i=0; i< PhotoImage_arr.Length; i++)
		{
			if(i == PhotoLargeTemplate)
				PhotoImage_arr[i].SetActive(true);
			else PhotoImage_arr[i].SetActive(false);
		}
		
		Analytics_ScaryM.SendView("PhotoBooth");
	}
	
////////////////////////////////////////////
	
	
	#region mobileCamera script
	
    WebCamTexture MobileCamera;
	
	public GameObject MobilePlaneR2D;
	
	/// <summary>
	/// The plane's unmirrored scale, captured in startMobileCamera. Mirroring negates x, and
	/// returning to the front camera writes this value back.
	/// </summary>
	Vector3 moPlaneScale;
	
	public Camera CameraRenderTex;	
	public Camera CameraMain;
	
	
	
	public GameObject FinalRenderObj;
	public Transform PictureFrame;
	
	public Transform PictureGroup;


	/// <summary>
	/// Device snapshot taken at start and reused by switchCamera without being refreshed.
	/// </summary>
	WebCamDevice[] devices;
	
	WebCamDevice curMobileCamera;
	
	
	int amountOfCam;
	
	bool haveFrontCamera;
	
	
	private bool isFrontCam;
	private bool cameraIsCapturing;
	private bool classIsSetup;
	
	
	
	#region screen shot script
    [Header("screen shot")]
	
    public int resWidth = 480; 
    /// <summary>
    /// Pixel size of both the RenderTexture and the Texture2D. ReadPixels copies the full rect, so
    /// with the defaults the photo is 480 by 361.
    /// </summary>
    public int resHeight = 361;
	/// <summary>
	/// Uniform scale applied to PictureGroup during capture; retaking resets it to one.
	/// </summary>
	public float PicShrinkScale = 0.68f;
	
	[Header("Photo Images")]
	public GameObject[] PhotoImage_arr;
	
    /// <summary>
    /// Set by OnPressTakeScreenShot and cleared only at the end of the capture branch in
    /// takeAPhotoFunc. While set, camera switching is refused.
    /// </summary>
    private bool takeHiResShot = false;
	
	public GameObject BackBTN;
	public GameObject TakeAphoto;
	public GameObject SwitchCamBTN;
	
	
	[Header("Sharing Option")]
	public GameObject SharingOptionObj;
	
	public Camera BG_cam;
	public GameObject[] sharingBG_arr;
	
	bool sharingOptIsSetup;
	bool sharingOptShowing;
	bool isSwitching;
	
	int rand;
	
	
	public TweenAlpha Flash_WhiteTW;
	
	/// <summary>
	/// True from createCameraFlash(true) until On_whiteFlashComplete ends the flash.
	/// </summary>
	private bool isWhiteFlashing;
	
	public Color BackPhotoColor;
	
	List<UIButton> shareBTN_list;
	
	private AudioSource _audioCamFlash;
	

		
	#endregion
	
	
	
	
	#endregion
	
	void Start()
	{		
		
		_audioCamFlash = gameObject.GetComponent<AudioSource>();
		SharingOptionObj.SetActive(false);
		
		FinalRenderObj.SetActive(false);
		
		Flash_WhiteTW.gameObject.SetActive(false);
		
		PictureFrame.gameObject.SetActive(true);
		PictureFrame.gameObject.SetActive(false);
		TakeAphoto.SetActive(true);
		BackBTN.SetActive(true);
		
		
		
		// Kept disabled so it renders only through the explicit Render call in takeAPhotoFunc.
		CameraRenderTex.enabled = false;
		CameraRenderTex.clearFlags = CameraClearFlags.SolidColor;
		CameraRenderTex.backgroundColor = Color.black;
		
		
		BG_cam.enabled = false;
		
		
		
		socialClass = gameObject.GetComponent<Social_ScaryManager>();
		
		
		StartMenu_Manager.PhCapture_IS_Showing = true;
		
		
		setupRightImage();
		Debug.Log(PhotoLargeTemplate);
		
		CameraMain.enabled = true;
		
		CameraMain.clearFlags = CameraClearFlags.SolidColor;
		CameraMain.backgroundColor = Color.black;
		
		Analytics_ScaryM.SendView("Selfie Scene");
	
		// Invoked by method name, so the string must match startMobileCamera exactly.
		Invoke("startMobileCamera", 0.2f); 
		
		
	}
	
	public void OnPressSwitchCam()
	{
		// Switching is refused while a capture is pending, the sharing panel is open, or the flash
		// is running.
		if(takeHiResShot == false && sharingOptShowing == false && isWhiteFlashing == false)
		{
			switchCamera();
		}
	}
	
	
	public void OnPressTakeScreenShot()
	{
		if(takeHiResShot == false)
		{
			takeHiResShot = true;
			 
			StartCoroutine(takeAPhotoFunc());
		}
		
	}
	
	public void OnPressGoingBack()
	{
		StartMenu_Manager.PhCapture_IS_Showing = true;
		
		// Stops and destroys the live texture before the menu scene loads.
		stopMobileCamera();
		
		Application.LoadLevel("startingMenu");
	}
	
	

    /// <summary>
    /// The first loop plays the first front-facing device unmirrored. If there is none, the second
    /// loop breaks after its first iteration, so it takes devices[0] and mirrors the plane. With
    /// zero devices neither loop runs, MobileCamera stays null and cameraIsCapturing stays false.
    /// </summary>
    void startMobileCamera()//Call when Start and when Swaping
    {
        // init WebCamTexture
        
		devices = WebCamTexture.devices;
		
		amountOfCam = devices.Length;
		
		moPlaneScale = MobilePlaneR2D.transform.localScale;
		
		if(amountOfCam > 0)
		{
			
			ScaryEvents.On_HaveCameraDeviceFunc(true);
		}
		else 
		{
			Debug.Log("no camera is detected");
			ScaryEvents.On_HaveCameraDeviceFunc(false);
		}
		
		if(amountOfCam >0)
		{
			
			foreach(WebCamDevice wd in devices)
			{
				if(wd.isFrontFacing)
				{
					curMobileCamera = wd;
					
					haveFrontCamera = true;
					Debug.Log("Script has been started");

			        // webcamTexture can directly used as material for game object and ugui image component
			        // (our plane already has material assigned)
			        // to start recording webcam video
					
			        MobileCamera = new WebCamTexture(curMobileCamera.name);
				
					MobilePlaneR2D.GetComponent<Renderer>().material.mainTexture = MobileCamera;
					
			        MobileCamera.Play();	
					
					isFrontCam = true;
					
					cameraIsCapturing = true;
					break;	
				}
			}
			
			if(!haveFrontCamera)
			{
				foreach(WebCamDevice wd in devices)
				{
					curMobileCamera = wd;
					
					Debug.Log("Script has been started");

			        // webcamTexture can directly used as material for game object and ugui image component
			        // (our plane already has material assigned)
			        // to start recording webcam video
					
			        MobileCamera = new WebCamTexture(curMobileCamera.name);
					
					MobilePlaneR2D.transform.localScale = new Vector3(-moPlaneScale.x, moPlaneScale.y,
													moPlaneScale.z);
					
					MobilePlaneR2D.GetComponent<Renderer>().material.mainTexture = MobileCamera;
			        MobileCamera.Play();	
					
					cameraIsCapturing = true;
					break;
				}
			}

		}
		

    }

	
	void stopMobileCamera()
	{
		// Guards Stop, since MobileCamera is only created when a device was found. A stopped camera
		// is never played again: a new texture is made for the next one.
		if(cameraIsCapturing)
		{
			MobileCamera.Stop();
			Destroy(MobileCamera);
			cameraIsCapturing = false;
		}
	}

    /// <summary>
    /// Needs at least two devices. From the front camera it picks the first non-front device and
    /// mirrors the plane; otherwise it picks the first front device and restores moPlaneScale. The
    /// old feed is stopped only once a match is found, so if none matches, the current camera and
    /// isFrontCam are unchanged.
    /// </summary>
    void switchCamera()//Call when swap camera ---> front to back camera
    {
		if(amountOfCam >1 && isSwitching == false)
		{
			isSwitching = true;
			
			if(isFrontCam)
			{
				foreach(WebCamDevice wd in devices)
				{
					if(!wd.isFrontFacing)
					{
						stopMobileCamera();
						curMobileCamera = wd;
						
				        MobileCamera = new WebCamTexture(curMobileCamera.name);
						
						MobilePlaneR2D.transform.localScale = new Vector3(-moPlaneScale.x, moPlaneScale.y,
														moPlaneScale.z);
							
						MobilePlaneR2D.GetComponent<Renderer>().material.mainTexture = MobileCamera;
						MobileCamera.Play();	
						
						isFrontCam = false;
						
						cameraIsCapturing = true;
						break;
					}
				}
				
			}
			else
			{
				foreach(WebCamDevice wd in devices)
				{
					if(wd.isFrontFacing)
					{
						stopMobileCamera();
						curMobileCamera = wd;
						
				        MobileCamera = new WebCamTexture(curMobileCamera.name);
						
				        MobilePlaneR2D.transform.localScale = moPlaneScale;
						MobilePlaneR2D.GetComponent<Renderer>().material.mainTexture = MobileCamera;
				        MobileCamera.Play();	
						
						isFrontCam = true;
						
						cameraIsCapturing = true;
						break;
					}
				}
			}
			
			isSwitching = false;
		}

    }
	
	
#region screet shot script
	
	/// <summary>
	/// The guards are checked again after the wait because flags can change during the frame. The
	/// step order is: flash, swap cameras, shrink and frame the picture, render into rt, then read
	/// rt's pixels back.
	/// </summary>
	IEnumerator takeAPhotoFunc()
	{
		yield return new WaitForEndOfFrame();
		
		
		if(takeHiResShot && sharingOptShowing == false && isWhiteFlashing == false && isSwitching == false)
		{
						
			createCameraFlash(true);
			
			CameraMain.enabled = false;

			CameraRenderTex.enabled = true;
			CameraRenderTex.clearFlags = CameraClearFlags.SolidColor;
			CameraRenderTex.backgroundColor = BackPhotoColor;
			
			PictureGroup.localScale = new Vector3(PicShrinkScale,PicShrinkScale,PicShrinkScale);
			
			
			PictureFrame.gameObject.SetActive(true);
			
            RenderTexture rt = new RenderTexture(resWidth, resHeight, 24);
			
            CameraRenderTex.targetTexture = rt;
			
			
            Texture2D screenShot = new Texture2D(resWidth, resHeight, TextureFormat.RGB24, false);
			
            
			// ReadPixels reads from RenderTexture.active, so rt must be made active first.
			RenderTexture.active = rt;
			
            CameraRenderTex.Render();
			
            screenShot.ReadPixels(new Rect(0, 0, resWidth, resHeight), 0, 0, false);
			
			// Apply uploads the pixels just read so the texture can be shown on a material.
			screenShot.Apply();
			
			
			// Unbinds rt from the camera and the active slot before it is destroyed.
			CameraRenderTex.targetTexture = null;
            RenderTexture.active = null;

            Destroy(rt);
			
			// Hides the live group so only the still on FinalRenderObj is shown.
			PictureGroup.gameObject.SetActive(false);
			
			CameraRenderTex.enabled = false;
			
			FinalRenderObj.SetActive(true);
			FinalRenderObj.GetComponent<Renderer>().material.mainTexture = screenShot;
			
			
			// Social_ScaryManager holds a single photo, so the previous one is destroyed before it
			// is replaced.
			if(socialClass.TextureSource != null) Destroy(socialClass.TextureSource);
			socialClass.TextureSource = screenShot;
			
			showSharingOpt(true);
			
			Debug.Log("taking a screen shot");
			takeHiResShot = false;
		}
	}
	#endregion
	
	public void On_whiteFlashComplete()
	{
		createCameraFlash(false);
	}
	
	/// <summary>
	/// Acts only on a change of state, so repeated calls with the same value do nothing. The sound
	/// is stopped before Play so it always starts from the beginning.
	/// </summary>
	void createCameraFlash(bool show)
	{
		
		if(show == true && isWhiteFlashing == false)
		{
			_audioCamFlash.Stop();
			_audioCamFlash.loop = false;
			_audioCamFlash.Play();
			isWhiteFlashing = true;
			Flash_WhiteTW.gameObject.SetActive(true);
			Flash_WhiteTW.enabled = true;
		}
		else if(show == false && isWhiteFlashing == true)
		{
			Flash_WhiteTW.ResetToBeginning();
			Flash_WhiteTW.enabled = false;
			Flash_WhiteTW.gameObject.SetActive(false);
			isWhiteFlashing = false;
		}
	}
	
	void showSharingOpt(bool value)
	{
		// Opening shows the panel, wires the buttons and picks one random background.
		// Random.Range's int upper bound is exclusive, so with 3 backgrounds rand is 0, 1 or 2.
		if(sharingOptShowing == false && value == true)
		{
			TakeAphoto.SetActive(false);
			SharingOptionObj.SetActive(true);
			SwitchCamBTN.SetActive(false);
			
			// Called after SharingOptionObj is activated, because GetComponentsInChildren skips
			// inactive children by default.
			setupSharingOpt();
			
			sharingOptShowing = true;
			
			rand = Random.Range(0,sharingBG_arr.Length);
			
			for(int i=0; i< sharingBG_arr.Length; i++)
			{
			
				if(i == rand)
					sharingBG_arr[i].SetActive(true);
				else sharingBG_arr[i].SetActive(false);
			}
			
			BG_cam.enabled = true;
			
			CameraRenderTex.enabled = false;
			CameraRenderTex.clearFlags = CameraClearFlags.SolidColor;
			CameraRenderTex.backgroundColor = Color.black;
			
			CameraMain.enabled = true;
			// Clearing depth only keeps colour already in the buffer instead of painting it black.
			CameraMain.clearFlags = CameraClearFlags.Depth;
			CameraMain.backgroundColor = Color.black;
			
		}
		else if(sharingOptShowing == true && value == false)
		{
			SharingOptionObj.SetActive(false);
			
			FinalRenderObj.SetActive(false);
			
			CameraRenderTex.enabled = false;
			CameraRenderTex.clearFlags = CameraClearFlags.SolidColor;
			CameraRenderTex.backgroundColor = Color.black;
			
			BG_cam.enabled = false;
			
			TakeAphoto.SetActive(true);
			
			PictureGroup.gameObject.SetActive(true);
			
			SwitchCamBTN.SetActive(true);
			
			PictureFrame.gameObject.SetActive(false);
			PictureGroup.localScale = Vector3.one;
			
			CameraMain.enabled = true;
			CameraMain.clearFlags = CameraClearFlags.SolidColor;
			CameraMain.backgroundColor = Color.black;
			PictureFrame.localScale = Vector3.one;
			
			sharingOptShowing = false;
		}
		
	}
	
	/// <summary>
	/// Dispatches on the clicked button's GameObject name. Unknown names are ignored, and no action
	/// runs while the flash is playing.
	/// </summary>
	void OnClick_ShareButtons(string _name)
	{
		if(sharingOptShowing == true && isWhiteFlashing == false)
		{
			Debug.Log(_name + " BTN");
			
			if(_name == "facebook_BTN")
			{
				socialClass.manageSocials("facebook");
			}
			else if(_name == "twitter_BTN")
			{
				socialClass.manageSocials("twitter");
			}
			else if(_name == "inst_BTN")
			{
				socialClass.manageSocials("inst");
			}
			else if(_name == "gplus_BTN")
			{
				socialClass.manageSocials("gplus");
			}
			else if(_name == "email_BTN")
			{
				socialClass.manageSocials("email");
			}
			else if(_name == "share_other_BTN")
			{
				socialClass.manageSocials("share_other");
			}
			else if(_name == "retakePho_BTN")
			{
				showSharingOpt(false);
			}
		}
		
	}
	
	/// <summary>
	/// Each UIButton under SharingOptionObj gets a delegate to OnClick_ShareButtons, passing its
	/// own GameObject name as the argument. EventDelegate.Set replaces any existing onClick
	/// handlers rather than adding to them.
	/// </summary>
	void setupSharingOpt()
	{
		if(sharingOptIsSetup == false)
		{
			shareBTN_list = new List<UIButton>(); 
			
			UIButton[] buttons = SharingOptionObj.GetComponentsInChildren<UIButton>();
			
			foreach(UIButton btn in buttons)
			{
				shareBTN_list.Add(btn);
				
				EventDelegate ev = new EventDelegate(this, "OnClick_ShareButtons");
				ev.parameters[0].value = btn.gameObject.name;
				EventDelegate.Set(btn.onClick, ev);
				
			}
			
			Debug.Log(buttons.Length + "number of BTN");
			
			
		}
	}
	
	/// <summary>
	/// Fetched in Start from the same GameObject; it holds the current photo in TextureSource.
	/// </summary>
	private Social_ScaryManager socialClass;

}
