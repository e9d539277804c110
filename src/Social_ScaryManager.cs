using UnityEngine;
using System.Collections;
using System.Net;
using System.Collections.Generic;



public class Social_ScaryManager : MonoBehaviour {
	
	private static bool IsAuthenticated_F = false;
	private static bool IsAuthenticated_T;
	

	
	
	
	private bool isSelfie;
	
	
	[HideInInspector]
	public Texture2D TextureSource;
	
	
	
	
	public static bool HasConnection() {
		
		try {
			using (WebClient client = new WebClient()) 
				using (client.OpenRead("http://www.google.com")) {
				return true;
			}
		} catch {
			return false;
		}
	}
	
	public static bool HasConnection(string url)
    {
       try {
         using (WebClient client = new WebClient()) {
               using (client.OpenRead(url)) {
                  return true;
               }
            }
       }
       catch {
         return false;
       }
    }
	
	
	//			HAS INTERNET CONNECTION
	public static bool CheckConnection(string URL){
			try {
				using (WebClient client = new WebClient()) {
				
					using (client.OpenRead(URL)) {
						return true;
					} 
				} 
			}
				catch {
				return false;
				
				}
				
		}
	
	
	
	
	private static Dictionary<DATA_S, string> curStoreData;
	
	private void Awake() {
		
		SA_Singleton<SPFacebook>.instance.OnInitCompleteAction += OnInit_f;
		SA_Singleton<SPFacebook>.instance.OnFocusChangedAction += OnFocusChanged_f;
		SA_Singleton<SPFacebook>.instance.OnAuthCompleteAction += OnAuth_f;
		SA_Singleton<SPFacebook>.instance.OnPostingCompleteAction += OnPost_f;
		
		StartCoroutine(initFacebookWhenOnline());
		
		
		

		SA_Singleton<AndroidTwitterManager>.instance.OnTwitterInitedAction += OnTwitterInitedAction;
		SA_Singleton<AndroidTwitterManager>.instance.OnPostingCompleteAction += OnPostingCompleteAction;
		SA_Singleton<AndroidTwitterManager>.instance.OnAuthCompleteAction += OnAuthCompleteAction;
		
		SA_Singleton<AndroidTwitterManager>.instance.Init();
		
		
		
		ScaryEvents.On_StoreDataLinks += ScaryEvents_On_StoreDataLinks;
		
		
		
	}
	
	
	// The connection check runs on a thread of its own, so a slow network does not hold up the scene.
	private IEnumerator initFacebookWhenOnline(){
		int online = -1;
		new System.Threading.Thread(() => online = HasConnection() ? 1 : 0) { IsBackground = true }.Start();
		while(online < 0) yield return null;
		if(online == 1){
			SA_Singleton<SPFacebook>.instance.Init();
		}
	}
	
	private void Start(){
		Invoke("updateLogInIcons", 3f);
	}
	
	
	private void updateLogInIcons(){
		if(IsAuthenticated_F){
			ScaryEvents.On_FaceBookLoggedInFunc(true);
		}
		else {
			ScaryEvents.On_FaceBookLoggedInFunc(false);
		}
		
		if(IsAuthenticated_T){
			ScaryEvents.On_TwitterLoggedInFunc(true);
		}
		else {
			
			ScaryEvents.On_TwitterLoggedInFunc(false);
		}
		
	}

	private void OnDisable(){
		ScaryEvents.On_StoreDataLinks -= ScaryEvents_On_StoreDataLinks;
	
	}
	
	// The social singletons outlive the scene, so this manager's handlers leave with it.
	private void OnDestroy(){
		SA_Singleton<SPFacebook>.instance.OnInitCompleteAction -= OnInit_f;
		SA_Singleton<SPFacebook>.instance.OnFocusChangedAction -= OnFocusChanged_f;
		SA_Singleton<SPFacebook>.instance.OnAuthCompleteAction -= OnAuth_f;
		SA_Singleton<SPFacebook>.instance.OnPostingCompleteAction -= OnPost_f;
		SA_Singleton<AndroidTwitterManager>.instance.OnTwitterInitedAction -= OnTwitterInitedAction;
		SA_Singleton<AndroidTwitterManager>.instance.OnPostingCompleteAction -= OnPostingCompleteAction;
		SA_Singleton<AndroidTwitterManager>.instance.OnAuthCompleteAction -= OnAuthCompleteAction;
	}
	
	private void ScaryEvents_On_StoreDataLinks(object storeData){
		curStoreData = (Dictionary<DATA_S, string> ) storeData;
	}
	
	
	// FACEBOOK STUFF
	
	private void OnInit_f() {
		if (SA_Singleton<SPFacebook>.instance.IsLoggedIn) {
			
			IsAuthenticated_F = true;	
			ScaryEvents.On_FaceBookLoggedInFunc(true);
			
		}
	}
	
	private void OnFocusChanged_f(bool focus) {
		Debug.Log("FB OnFocusChanged: " + focus);
		
		if(!focus) {
			Time.timeScale = 0f;
		} else{
			Time.timeScale = 1f;
		}
	}
	
	
	
	private void OnAuth_f(FBResult result)  {
		
		if (SA_Singleton<SPFacebook>.instance.IsLoggedIn) {
			IsAuthenticated_F = true;
			
			ScaryEvents.On_FaceBookLoggedInFunc(true);
			
		} else {
			
			ScaryEvents.On_FaceBookLoggedInFunc(false);
			
			Debug.Log("Failed to log in");
		}
	}


	private bool inGameContinue;
	private bool postToUnlockNight7;

	private void OnPost_f(FBPostResult res) {
	

		if(res.IsSucceeded) {			
			
			if(inGameContinue){
					
				
				inGameContinue = false;
			}
			
			if(postToUnlockNight7){
				
				Analytics_ScaryM.SendEvent("Night_7Unlocked", "Facebook", "unlocked", 1, "face", "unlock");
				
				ScaryEvents.On_Unlock_Night7Func();
				postToUnlockNight7 = false;
			}
		} else {
			Debug.Log("Oops, post failed, something was wrong");
		}
		
	}
	
	private void PostPhotoWithLinksFacebook(){
		if(IsAuthenticated_F){
			
			isSelfie = false;
			postToUnlockNight7 = true;
			
			SPFacebook.instance.Post(string.Empty, curStoreData[DATA_S.LinkFreeVersion], curStoreData[DATA_S.F_LinkName], curStoreData[DATA_S.F_LinkCaption], curStoreData[DATA_S.F_LinkDescription], curStoreData[DATA_S.F_LinkPic], string.Empty, string.Empty, string.Empty);
			
			
		}
	}
	
	private void PostSelfieFacebook(){
		if(IsAuthenticated_F){
			
			isSelfie = true;
			
			SPFacebook.instance.Post(string.Empty, "http://www.studio.example", "Galnorix Nights", string.Empty, "Try It Free On Goolge Play", "http://www.studio.example/images/coversina.gif", string.Empty, string.Empty, string.Empty);
			
			
		}
	}
	
	
	private void PostImageFacebook(){
		
		
		if(!IsAuthenticated_F){	
			
			SA_Singleton<SPFacebook>.instance.Login("email,publish_actions");
			
		} else {
			
			isSelfie = true;
			
			string _msg = curStoreData[DATA_S.F_LinkCaption] + " " + curStoreData[DATA_S.LinkFreeVersion];
			
			SPFacebook.instance.PostImage(_msg, TextureSource);
		}
		
		
	}
	

	
	private void ConnectFacebook() {
		Debug.Log("facebook connect");
		if(!IsAuthenticated_F) {		
			SA_Singleton<SPFacebook>.instance.Login("email,publish_actions");
		} else {
			
			
			
			PostPhotoWithLinksFacebook();
		}
	}
	
	
	// TWITTER STUFF
	
	
	private void OnTwitterInitedAction(TWResult result) {
		if(SA_Singleton<AndroidTwitterManager>.instance.IsAuthed) {
			OnAuth();
		}
	}
	
	private void OnPostingCompleteAction(TWResult result) {
		if(result.IsSucceeded) {
			
			if(inGameContinue){
					
				inGameContinue = false;
			}
			
			if(postToUnlockNight7){
				
				Analytics_ScaryM.SendEvent("Night_7Unlocked", "Twitter", "unlocked", 1, "twi", "photo");
				
				ScaryEvents.On_Unlock_Night7Func();
				postToUnlockNight7 = false;
			}
			
			Debug.Log("Congrats. You just posted something to Twitter!");
			
		} else {
			Debug.Log("Oops! Posting failed. Something went wrong.");
		}
	}
	
	private void OnAuthCompleteAction(TWResult result) {
		
			if(result.IsSucceeded) {
				OnAuth();
			}
		
	}
	
	
	private void PostMSGTwitter()
	{
		#if !UNITY_IPHONE		
		AndroidSocialGate.StartShareIntent("Hello Share Intent", "This is my text to share","twi");
		#endif
	}
	
	
	
	private void OnAuth() {
		IsAuthenticated_T = true;
		
		ScaryEvents.On_TwitterLoggedInFunc(true);
		
	}
	
	private void ConnectTwitter() {		
		if(!IsAuthenticated_T) {
			SA_Singleton<AndroidTwitterManager>.instance.AuthenticateUser();
		} else {						
			postToUnlockNight7 = true;
			StartCoroutine(PostImageTwitter());
		}
	}
	
	
	private IEnumerator PostImageTwitter(){		
		
		yield return new WaitForEndOfFrame();
		
		TextureSource = Resources.Load(curStoreData[DATA_S.Twi_pathPic]) as Texture2D;
		
		if(TextureSource != null){
			
			texFinal = new Texture2D(1024, 512, TextureFormat.RGB24, false);
			
			colorArr = TextureSource.GetPixels();
			
			texFinal.SetPixels(colorArr);
			
			texFinal.Apply();	
			
			SA_Singleton<AndroidTwitterManager>.instance.Post(curStoreData[DATA_S.Twi_Title] + " " + curStoreData[DATA_S.LinkFreeVersion], texFinal);
			
			Destroy(texFinal);
			
		}
		
	}
	
	
	public void manageSocials(string _social){
		
		if(_social == "twitter"){
			
			Analytics_ScaryM.SendEvent("Selfie", "posting", "Twitter", 1, "Screen", "photo");
			
				TwitterShare();	
			}
			else if(_social == "facebook"){
			
			Analytics_ScaryM.SendEvent("Selfie", "posting", "facbook", 1, "Screen", "photo");
			
			PostImageFacebook();
			FacebookShare_iOS();
			}
			else if(_social == "inst"){
			
			Analytics_ScaryM.SendEvent("Selfie", "posting", "instagram" , 1, "Screen", "photo");
			
			
				InstaShare();
				shareMedia_iPhone();
			}
			
			else if(_social == "email"){

			Analytics_ScaryM.SendEvent("Selfie", "posting", "email", 1, "Screen", "photo");
			
			
			ShareMail();
			
			}
			else if(_social == "share_other"){
			
			Analytics_ScaryM.SendEvent("Selfie", "posting", "other", 1, "Screen", "photo");
			
			
				shareMedia_iPhone();
				ShareScreehshot();
			
			}
		
		else if(_social == "gplus"){
			
			Analytics_ScaryM.SendEvent("Selfie", "posting", "GPlus", 1, "Screen", "photo");
			
			
			shareMedia_iPhone();
			
			GoogleShare();
			}
	}
	
	
	void shareMedia_iPhone(){
	}
	
	
	void TwitterShare() {
		AndroidSocialGate.StartShareIntent(curStoreData[DATA_S.F_LinkCaption], curStoreData[DATA_S.LinkFreeVersion], TextureSource,"twi");
	}
	
	
	
	
	void FacebookShare_iOS(){
	}
	
	
	
	void ShareMail(){
		
		AndroidSocialGate.SendMail("Hello Share Selfie", curStoreData[DATA_S.Email_Body], curStoreData[DATA_S.Email_Subject], "support@studio.example", TextureSource);
		
	}
	
	
	
	void InstaShare() {
		
		AndroidSocialGate.StartShareIntent(curStoreData[DATA_S.F_LinkCaption], curStoreData[DATA_S.LinkFreeVersion], TextureSource, "insta");
		
		
	}
	
	
	void GoogleShare() {
		
		AndroidSocialGate.StartShareIntent(curStoreData[DATA_S.F_LinkCaption], curStoreData[DATA_S.LinkFreeVersion], "com.google.android.apps.plus");
		
		
	}
	
	

	
	
	
	
	
	private int imgX;
	private int imgY;
	private int imgW;
	private int imgH;
		
	
	void ShareScreehshot(){
		AndroidSocialGate.StartShareIntent(curStoreData[DATA_S.F_LinkCaption], curStoreData[DATA_S.LinkFreeVersion], TextureSource, string.Empty);
	} 
	
	
	private Color[] colorArr;
	
	private Texture2D texFinal;

	
	
}
