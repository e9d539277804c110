// The host stand-in's photo-booth scene (cam_capSC): its objects, names, components, inspector values and bindings.
using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// The photo booth (cam_capSC): CameraMobileManager with its flash sound and the
	/// Social_ScaryManager it shares through on one object; the cameras, the webcam plane and the
	/// four clown templates in PictureGroup, the frame, the captured-picture plane, the sharing
	/// backgrounds and panel (its buttons are wired by the code, by name), the white flash and the
	/// LocalizationManager with the booth's three labels.
	/// </summary>
	static void BuildPhoto()
	{
		GameObject root = Build.Obj("CamCapture");
		Transform t = root.transform;
		Build.Audio(root, "camera_flash", 0.5f);
		Social_ScaryManager social = Build.Add<Social_ScaryManager>(root);
		CameraMobileManager cam = Build.Add<CameraMobileManager>(root, "BackPhotoColor", Color.white);

		Camera main = Build.Add<Camera>(Build.Obj("CameraMain", t));
		Camera renderTex = Build.Add<Camera>(Build.Obj("CameraRenderTex", t));
		Camera bg = Build.Add<Camera>(Build.Obj("BG_cam", t));

		GameObject group = Build.Obj("PictureGroup", t);
		GameObject plane = Build.Obj("MobilePlaneR2D", group.transform);
		plane.transform.localScale = new Vector3(4f, 3f, 1f);
		Build.Add<MeshRenderer>(plane);
		GameObject[] templates = new GameObject[4];
		for (int i = 0; i < templates.Length; i++) templates[i] = Build.Sprite("Template0" + (i + 1), group.transform).gameObject;

		GameObject frame = Build.Sprite("PictureFrame", t, "", false).gameObject;
		GameObject final = Build.Obj("FinalRenderObj", t);
		Build.Add<MeshRenderer>(final);
		GameObject bgs = Build.Obj("SharingBG", t);
		GameObject[] sharingBG = new GameObject[3];
		for (int i = 0; i < sharingBG.Length; i++) sharingBG[i] = Build.Sprite("bg_0" + (i + 1), bgs.transform).gameObject;

		GameObject ui = Build.Obj("UI", t);
		GameObject back = Build.Button("BackBTN", ui.transform, cam, "OnPressGoingBack").gameObject;
		GameObject take = Build.Button("TakeAphoto", ui.transform, cam, "OnPressTakeScreenShot").gameObject;
		GameObject switchCam = Build.Button("SwitchCamBTN", ui.transform, cam, "OnPressSwitchCam").gameObject;
		UILabel switchLabel = Build.Label("Label", switchCam.transform, "Switch Camera");

		GameObject sharing = Build.Obj("SharingOptionObj", ui.transform);
		UILabel shareLabel = Build.Label("ShareLabel", sharing.transform, "Share");
		foreach (string name in new[] { "facebook_BTN", "twitter_BTN", "inst_BTN", "gplus_BTN", "email_BTN", "share_other_BTN" })
			Build.Button(name, sharing.transform, null, null);
		GameObject retake = Build.Button("retakePho_BTN", sharing.transform, null, null).gameObject;
		UILabel retakeLabel = Build.Label("Label", retake.transform, "Retake Photo");

		GameObject flash = Build.Sprite("WhiteFlash", ui.transform).gameObject;
		TweenAlpha flashTw = Build.Tween<TweenAlpha>(flash, 0.5f, "from", 1f, "to", 0f);
		flashTw.onFinished.Add(Build.Call(cam, "On_whiteFlashComplete"));

		Build.Set(cam, "MobilePlaneR2D", plane, "CameraRenderTex", renderTex, "CameraMain", main, "FinalRenderObj", final,
			"PictureFrame", frame.transform, "PictureGroup", group.transform, "PhotoImage_arr", templates,
			"BackBTN", back, "TakeAphoto", take, "SwitchCamBTN", switchCam, "SharingOptionObj", sharing,
			"BG_cam", bg, "sharingBG_arr", sharingBG, "Flash_WhiteTW", flashTw);

		Build.Add<LocalizationManager>(Build.Obj("LocalizationManager", t), "SwitchCam", switchLabel, "SharePic", shareLabel, "Retake", retakeLabel);
	}
}
