/*
 * Starts the payment manager and, once it reports ready, requests purchase of the remove-ads item.
 * Before it is ready, an error message is shown instead.
 */
using UnityEngine;
using System.Xml.Serialization;
using System.IO;

public class GoogleStoreScary : MonoBehaviour {
	
	#region PURCHASES 
	
	// add google iap listeners 
	public void init() {
		
		GPaymnetManagerExample.init();

		
	}
	
	public void BuyFullgame(){
		if(GPaymnetManagerExample.isInited) {
			AndroidInAppPurchaseManager.instance.purchase(StartMenu_Manager.REMOVE_ADS_IAB_ITEM);
		} else {
			AndroidMessage.Create("Error", "PaymnetManagerExample not yet inited");
		}
	}
	
	public void FailPurchase() {
	}
	
	public void ConsumeProduct  (){
	}

	#endregion
}
