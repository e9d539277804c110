/*
 * Builds the per-store table of links, share texts, offer texts and feature flags and returns it
 * from GetDataStore as a dictionary keyed by DATA_S. Awake creates a GameDataManager, hands it the
 * store picked in the Inspector and copies that store into a static field. GetDataStore must run
 * after Awake, since it reads the saved language from that GameDataManager. It first fills the
 * reward and full-game messages for the current language. A switch on Store then overwrites
 * whichever link, share and offer fields that store needs. Finally every field is copied into a
 * fresh dictionary. The fields are instance state that the switch rewrites, so each call starts
 * from what the previous call left in them.
 */
using UnityEngine;
using System.Collections.Generic;

public class StoreType_Galnorix : MonoBehaviour
{
    /// <summary>
    /// Created in Awake and read by GetDataStore for the saved language, so GetDataStore called
    /// before Awake has no object to read.
    /// </summary>
    private GameDataManager _saveData;
    // Store variables and settings------------------------------------------------------------
    [Header("Store Setting")]
    public Store_Zalvomex Store = Store_Zalvomex.GoogleFull;
    /// <summary>
    /// Static copy of Store, set in Awake, so it can be read without a reference to this component;
    /// before any Awake runs it holds GoogleFull.
    /// </summary>
    public static Store_Zalvomex AnylyticsStore = Store_Zalvomex.GoogleFull;
    //Default Language
    public LanguageScary DefaultLanguage = LanguageScary.en;


    /// <summary>
    /// Replaced by a new dictionary on each GetDataStore call, so a caller holding an earlier
    /// result keeps the old object.
    /// </summary>
    Dictionary<DATA_S, string> DataCurStoe;

    /// <summary>
    /// These three links stay at their initial values for GoogleFull and for any store without a
    /// case of its own.
    /// </summary>
    private string link_full = "https://goo.gl/fIma45";
    private string link_free = "https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo";
    private string link_rate = "https://goo.gl/fIma45";
    /// <summary>
    /// Stored under DATA_S.Test; every listed case sets it, and stores without a case keep this
    /// value.
    /// </summary>
    private string connectionTest = "http://www.google.com";
    //Twitter
    private string websitePath = "http://media.example/zoolaxgames/f_p/f_evilclowns_sq_en_goo.jpg";

    /// <summary>
    /// Image address for the F_LinkPic entry; several store cases replace it with a store-specific
    /// image.
    /// </summary>
    private string f_imgLink = "http://media.example/zoolaxgames/f_p/f_evilclowns_sq_en_goo.jpg";

    private string f_linkName = "Galnorix Nights: Evil Clowns";
    private string f_linkCap = "Survive Six Nights of Horror";
    private string f_linkDes = "Try This Free Scary Game On Google play, #GalnorixNights";
    private string t_title = "#GalnorixNights: #EvilClowns";
    private string t_des = "Free #Scary Game On #Googleplay";
    /// <summary>
    /// Passed through unchanged as DATA_S.Twi_Rect; no case in the switch assigns it.
    /// </summary>
    private string t_rect = "0,512,1024,512";
    /// <summary>
    /// Path stored as Twi_pathPic; AmazonFull, AmazonDemo, iOS_Full and NookFull each set their own
    /// path.
    /// </summary>
    private string t_pathPic = "social/twitter/twi_share_en_1";
    /// <summary>
    /// The four message fields are filled at the start of GetDataStore from LangManager or from
    /// English literals, and they start null, so a non-English language with no LangManager leaves
    /// them null.
    /// </summary>
    private string befFull;
    private string afterFull;
    private string befFree;
    private string AfterFree;

    /// <summary>
    /// Stored as DATA_S.FullGameM; non-English languages replace it with the localized EachNightDes
    /// text, and no store case changes it.
    /// </summary>
    private string buyFullGameS = "Each night, you will face new horrifying challenges at the Galnorix Antique Shop.";
    /// <summary>
    /// May be left unassigned; then non-English languages skip every localized lookup.
    /// </summary>
    public LocalizationManager LangManager;


    /// <summary>
    /// These two initial texts are used only by stores whose case never reassigns rewardM_s and
    /// rewardM_Afters: iOS_Full, NookFull, both Cafe_Bazzar cases and stores without a case.
    /// </summary>
    private string rewardM_s = "Login and share on twitter or facebook to unlock the extra \"Night of Hell\" for free:";
    private string rewardM_Afters = "“Night of Hell” is unlocked.The game must be completed before playing the extra “Night of Hell” as it follows the main storyline.";
    



    /// <summary>
    /// No case changes this link; per store, only its Sina_True flag varies.
    /// </summary>
    private string sina_Link = "http://www.amazon.com/gp/product/B010WC4MBI?*Version*=1&*entries*=0";

    /// <summary>
    /// Cross-promotion link for the SOG entry; the Amazon, iOS and Nook cases swap in their own
    /// pages together with sogTitle and sogOffer.
    /// </summary>
    private string sog_Link = "https://play.google.com/store/apps/details?id=com.galnorixEuro.games.seaOfGiantsFull";

    private string kingdom_Link = "https://play.google.com/store/apps/details?id=com.galnorix.leo";



    private string sogTitle = "Society of Secret Giants";
    private string sogOffer = "Free On Google Play";


    private string kingdomTitle="Leo Galaxy";
    private string kingdomOffer="Get It On Google Play";

    //Email
    private string emailBodyString = "Cool horror game - <strong>Galnorix Nights: Evil Clowns.</strong> <br> Get it for free at Google play.<br>Link: ";
    private string emailSubString = "My Selfie with the Evil Clowns";

    /// <summary>
    /// The flags are strings because the result dictionary holds only strings, so readers must
    /// compare the text "true" or "false".
    /// </summary>
    private string sogIsTrue="true";
    private string kingdomIsTrue="true";
    private string sinaIsTrue="true";
    /// <summary>
    /// Set to "false" only by the two demo cases, AmazonDemo and GoogleDemo.
    /// </summary>
    private string ArcadeTrue="true";


   //---------------------------------------------------------------------------------------------
    private void Awake()
    {
        // Builds its own GameDataManager here, then records the Inspector-chosen store in it.
        _saveData = new GameDataManager();
        _saveData.SetCurStoreType(Store); 
        AnylyticsStore = Store;
    }


    /// <summary>
    /// Get Data from Store
    /// </summary>
    /// <returns></returns>
    public Dictionary<DATA_S, string> GetDataStore()
    {
        // Unity's object bool test fails when LangManager is unassigned or destroyed; non-English
        // languages then keep whatever the message fields currently hold.
        if ((LangManager) && _saveData.Get_LanguageScaryGame() != LanguageScary.en)
        {
            
            // befFull and afterFull feed the full-version cases below, and befFree and AfterFree
            // feed the demo cases.
            befFull=LangManager.LangArr[TR.LoginFullBefore];
            afterFull=LangManager.LangArr[TR.LoginFullAfter];

            befFree=LangManager.LangArr[TR.LoginOneHourBef];
            AfterFree=LangManager.LangArr[TR.LoginOneHourAfter];
            

            buyFullGameS = LangManager.LangArr[TR.EachNightDes];

        }
        // English always gets the built-in literals, whether or not LangManager is set; this
        // condition and the one above exclude each other, so at most one of them runs.
        if (_saveData.Get_LanguageScaryGame() == LanguageScary.en)
        {

            befFull = "Login and share on twitter or facebook to unlock the extra “Night Of Hell” for free";
            afterFull = "Night of Hell is unlocked.The game must be completed before playing the extra “Night of Hell” as it follows the main storyline.";
            befFree = "Login and share to get the bonus extra hour:";
            AfterFree = "The bonus extra hour is unlocked.";
            buyFullGameS = "Each night, you will face new horrifying challenges at the Galnorix Antique Shop.";
        }



        // A fresh dictionary each call keeps the Add calls below from meeting keys added by an
        // earlier call.
        DataCurStoe = new Dictionary<DATA_S, string>();



        // Each case overwrites only the fields it names; every other field keeps its initializer
        // or the value an earlier call wrote.
        switch (Store)
        {
            // GoogleFull keeps the default links and share texts and only picks the full-version
            // reward messages.
            case Store_Zalvomex.GoogleFull:
                connectionTest = "http://www.google.com";
                // Appends to the field's current text rather than assigning a fresh string, so the
                // result depends on what the field held before this call.
                emailBodyString = emailBodyString + link_free;
                rewardM_s = befFull;
                rewardM_Afters = afterFull;
                break;
            // AmazonFull and AmazonDemo set the same fields, mostly to the same values. They
            // differ in link_free and link_rate, in choosing the full or the free reward messages,
            // and in AmazonDemo writing "false" to ArcadeTrue.
            case Store_Zalvomex.AmazonFull:
                link_full = "http://www.amazon.com/Galnorix-Nights-Evil-Clowns-Weekend/dp/B01640I0XI/ref=sr_1_4?s=mobile-apps&ie=UTF8&qid=1444973578&sr=1-4";
                link_free = "http://www.amazon.com/s/ref=bl_sr_mobile-apps?_encoding=UTF8&field-brandtextbin=galnorix%20Inc&node=2350149011";
                link_rate = "http://www.amazon.com/Galnorix-Nights-Evil-Clowns-Weekend/dp/B01640I0XI/ref=sr_1_4?s=mobile-apps&ie=UTF8&qid=1444973578&sr=1-4";
                connectionTest = "http://www.google.com";

                // The body is assigned fresh and link_free was set just above it, so the mail ends
                // with this store's link and not the default one.
                emailBodyString = "Cool horror game - <strong>Galnorix Nights: Evil Clowns.</strong> <br> Get it on Amazon App Store.<br>Link: ";
                emailBodyString = emailBodyString + link_free;

                t_pathPic = "social/twitter/twi_share_en_amz";
                f_imgLink = "http://media.example/zoolaxgames/f_p/f_evilclowns_sq_en_amz.jpg";

                // Offer title and text for the SOG cross-promotion entry on this store.
                sogTitle="Sea of Giants";
                sogOffer="Get It On Amazon App Store";


                kingdomTitle="Leo Galaxy";
                kingdomOffer="Get It On Amazon App Store";


                // Both cross-promotion links are replaced so the SOG and KingdomC entries point at
                // this store's pages.
                sog_Link = "http://www.amazon.com/Sea-Giants-Magic-Gate-Skylander/dp/B00JK0AY34/ref=sr_1_4?ie=UTF8&qid=1443819507&sr=8-4&keywords=galnorix";
                kingdom_Link = "http://goo.gl/U8HazD";

                // Share descriptions are changed, while f_linkName, f_linkCap and t_title keep
                // their defaults.
                f_linkDes = "Get this Scary Game On #Amazon App Store, #GalnorixNights";
                t_des = "#Scary Game On #Amazon App Store";
                rewardM_s = befFull;
                rewardM_Afters = afterFull;
                break;
            case Store_Zalvomex.AmazonDemo:
                link_full = "http://www.amazon.com/Galnorix-Nights-Evil-Clowns-Weekend/dp/B01640I0XI/ref=sr_1_4?s=mobile-apps&ie=UTF8&qid=1444973578&sr=1-4";
                link_free = "http://goo.gl/80mPuD";
                link_rate = "http://goo.gl/80mPuD";
                connectionTest = "http://www.google.com";

                emailBodyString = "Cool horror game - <strong>Galnorix Nights: Evil Clowns.</strong> <br> Get it on Amazon App Store.<br>Link: ";
                emailBodyString = emailBodyString + link_free;

                t_pathPic = "social/twitter/twi_share_en_amz";
                f_imgLink = "http://media.example/zoolaxgames/f_p/f_evilclowns_sq_en_amz.jpg";

                sogTitle="Sea of Giants";
                sogOffer="Get It On Amazon App Store";


                kingdomTitle="Leo Galaxy";
                kingdomOffer="Get It On Amazon App Store";


                sog_Link = "http://www.amazon.com/Sea-Giants-Magic-Gate-Skylander/dp/B00JK0AY34/ref=sr_1_4?ie=UTF8&qid=1443819507&sr=8-4&keywords=galnorix";
                kingdom_Link = "http://goo.gl/U8HazD";

                f_linkDes = "Get this Scary Game On #Amazon App Store, #GalnorixNights";
                t_des = "#Scary Game On #Amazon App Store";
                // Demo stores use the free-tier pair (befFree, AfterFree) instead of the
                // full-version messages.
                rewardM_s = befFree;
                rewardM_Afters = AfterFree;
                ArcadeTrue="false";
                break;



            // iOS_Full writes "false" to the KingdomC and Sina flags and gives all three store
            // links the same address. It leaves rewardM_s and rewardM_Afters at their current
            // values.
            case Store_Zalvomex.iOS_Full:

                kingdomIsTrue="false";
                sinaIsTrue="false";

                link_full = "https://itunes.apple.com/us/developer/galnorix-inc./id551270438";
                link_free = "https://itunes.apple.com/us/developer/galnorix-inc./id551270438";
                link_rate = "https://itunes.apple.com/us/developer/galnorix-inc./id551270438";
                connectionTest = "http://www.google.com";

                // The same fresh-body-then-append order as the other store-specific cases, so the
                // mail carries the link_free set above.
                emailBodyString = "Cool horror game - <strong>Galnorix Nights: Evil Clowns.</strong> <br> Get it on Apple App Store.<br>Link: ";
                emailBodyString = emailBodyString + link_free;

                t_pathPic = "social/twitter/twi_share_en_ios";
                f_imgLink = "http://media.example/zoolaxgames/f_p/f_evilclowns_sq_en_amz.jpg";
                f_imgLink = "http://media.example/zoolaxgames/f_p/f_evilclowns_sq_en_amz.jpg";

                sogTitle="Hidden Mystery Island: Sea of Giants ";
                sogOffer="Get It On Apple App Store";

                kingdomTitle="Kingdom Crossing: Crossy Heros";
                kingdomOffer="Free On Apple App Store";

                sog_Link = "https://itunes.apple.com/us/app/hidden-mystery-island-sea/id680079089?mt=8";
                kingdom_Link = "https://itunes.apple.com/us/app/hidden-mystery-island-sea/id680079089?mt=8";

                f_linkDes = "Get this Scary Game On #Apple App Store, #GalnorixNights";
                t_des = "#Scary Game On #iTunes App Store";
                break;
            // GoogleDemo changes only the links, the mail tail, the free-tier reward messages and
            // ArcadeTrue; the share texts keep their defaults.
            case Store_Zalvomex.GoogleDemo:
                link_free = "https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo";
                link_rate = "https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo";
                link_full = "https://play.google.com/store/apps/details?id=com.galnorix.evilclownsfull";
                connectionTest = "http://www.google.com";
                emailBodyString = emailBodyString + link_free;
                rewardM_s = befFree;
                rewardM_Afters = AfterFree;
                ArcadeTrue="false";
                break;
            // Cafe_BazzarDemo rewrites the share texts and puts a bare file name in f_imgLink. It
            // never appends a link to the mail, so Email_Body is the default text ending in "Link:
            // ".
            case Store_Zalvomex.Cafe_BazzarDemo:
                link_full = "http://cafebazaar.ir";
                link_free = "http://cafebazaar.ir";
                link_rate = "http://cafebazaar.ir";
                connectionTest = "http://cafebazaar.ir";
                f_imgLink = "f_evilclowns_sq_farsi_goo.jpg";

                // Localized link name kept as written; it is copied into F_LinkName unchanged.
                f_linkName = "شياطين شبهاى زولكس";
                f_linkCap = "Survive Six Nights of Horror";
                f_linkDes = "Try This Free Horror Game On Google play";
                t_title = "Galnorix Nights: Evil Clowns";
                t_des = "Free Horror Game On #Googleplay";
                break;


            // NookFull follows the Amazon pattern for links, texts and images. It also writes
            // "false" to the KingdomC and Sina flags, as iOS_Full does, and keeps the current
            // reward messages.
            case Store_Zalvomex.NookFull:

                link_full = "http://goo.gl/Sp3n4F";
                link_free = "http://goo.gl/Sp3n4F";
                link_rate =  "http://goo.gl/Sp3n4F";
                connectionTest = "http://www.google.com";

                emailBodyString = "Cool horror game - <strong>Galnorix Nights: Evil Clowns.</strong> <br> Get it on Nook App Store.<br>Link: ";
                emailBodyString = emailBodyString + link_free;

                t_pathPic = "social/twitter/twi_share_en_nook";
                f_imgLink = "http://media.example/zoolaxgames/f_p/f_evilclowns_sq_en_nook.jpg";
                f_imgLink = "http://media.example/zoolaxgames/f_p/f_evilclowns_sq_en_nook.jpg";

                sogTitle="Sea of Giants";
                sogOffer="Get It On Nook App Store";

                kingdomTitle="Kingdom Crossing: Crossy Heros";
                kingdomOffer="Free On Nook App Store";

                sog_Link = "http://goo.gl/t9cnNI";
                kingdom_Link = "http://www.amazon.com/galnorix-Inc-Kingdom-Crossing-Crossy/dp/B00RO8G28K/ref=sr_1_3?ie=UTF8&qid=1443819507&sr=8-3&keywords=galnorix";

                f_linkDes = "Get this Scary Game On #barnesandnoble App Store, #GalnorixNights";
                t_des = "#Scary Game On #barnesandnoble App Store";

                kingdomIsTrue="false";
                sinaIsTrue="false";


                break;
            // Cafe_BazzarFull changes only the four addresses; every text, flag and the mail body
            // keep their current values.
            case Store_Zalvomex.Cafe_BazzarFull:
                
                link_full = "http://cafebazaar.ir";
                link_free = "http://cafebazaar.ir";
                link_rate = "http://cafebazaar.ir";
                connectionTest = "http://cafebazaar.ir";
               
                break;

            // The cases from here to the default share one pattern: four addresses, the current
            // mail text with link_free appended, and the full-version reward messages.
            case Store_Zalvomex.SlideMeAd:
                link_free = "http://slideme.org";
                link_rate = "http://slideme.org";
                link_full = "http://slideme.org";
                connectionTest = "http://www.google.com";
                emailBodyString = emailBodyString + link_free;
                rewardM_s = befFull;
                rewardM_Afters = afterFull;
                break;

            case Store_Zalvomex.GetJarAd:
                link_free = "http://www.getjar.com/mobile/871084/Galnorix-Nights-Evil-Clowns/";
                link_rate = "http://www.getjar.com/mobile/871084/Galnorix-Nights-Evil-Clowns/";
                link_full = "http://www.getjar.com/mobile/871084/Galnorix-Nights-Evil-Clowns/";
                // Here the connection-test address is the store page itself rather than the
                // general default; OperaAd and TStoreAd do the same.
                connectionTest = "http://www.getjar.com/mobile/871084/Galnorix-Nights-Evil-Clowns/";
                emailBodyString = emailBodyString + link_free;
                rewardM_s = befFull;
                rewardM_Afters = afterFull;
                break;
            case Store_Zalvomex.VodaFoneAd:
                link_free = "http://www.vodafone.com/content/index.html";
                link_rate = "http://www.vodafone.com/content/index.html";
                link_full = "http://www.vodafone.com/content/index.html";
                connectionTest = "http://www.google.com";
                emailBodyString = emailBodyString + link_free;
                rewardM_s = befFull;
                rewardM_Afters = afterFull;
                break;
            case Store_Zalvomex.AndroidPitAd:
                link_free = "https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo";
                link_rate = "https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo";
                link_full = "https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo";
                connectionTest = "http://www.google.com";
                emailBodyString = emailBodyString + link_free;
                rewardM_s = befFull;
                rewardM_Afters = afterFull;
                break;
            case Store_Zalvomex.OperaAd:
                link_free = "http://android.oms.apps.opera.com/en_ca/galnorix_nights_evil_clowns.html?pos=1";
                link_rate = "http://android.oms.apps.opera.com/en_ca/galnorix_nights_evil_clowns.html?pos=1";
                link_full = "http://android.oms.apps.opera.com/en_ca/galnorix_nights_evil_clowns.html?pos=1";
                connectionTest = "http://android.oms.apps.opera.com/en_ca/galnorix_nights_evil_clowns.html?pos=1";
                emailBodyString = emailBodyString + link_free;
                rewardM_s = befFull;
                rewardM_Afters = afterFull;
                break;
            case Store_Zalvomex.TStoreAd:
                link_free = "http://m.tstore.co.kr";
                link_rate = "http://m.tstore.co.kr";
                link_full = "http://m.tstore.co.kr";
                connectionTest = "http://m.tstore.co.kr";

                emailBodyString = emailBodyString + link_free;
                rewardM_s = befFull;
                rewardM_Afters = afterFull;
                break;
            case Store_Zalvomex.SOCicAD:
                link_free = "https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo";
                link_rate = "https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo";
                link_full = "https://play.google.com/store/apps/details?id=com.galnorix.evilclowns.demo";
                 connectionTest = "http://www.google.com";
                emailBodyString = emailBodyString + link_free;

                rewardM_s = befFull;
                rewardM_Afters = afterFull;
                break;
            // Stores without a case change nothing, so the dictionary carries the field values as
            // they stand.
            default:
                break;
        }

        // Every field is copied in, 28 entries with distinct DATA_S keys, so no Add meets a
        // duplicate.
        DataCurStoe.Add(DATA_S.LinkFullVersion, link_full);
        DataCurStoe.Add(DATA_S.LinkFreeVersion, link_free);
        DataCurStoe.Add(DATA_S.LinkRating, link_rate);


        DataCurStoe.Add(DATA_S.F_LinkPic, f_imgLink);
        DataCurStoe.Add(DATA_S.F_LinkName, f_linkName);
        DataCurStoe.Add(DATA_S.F_LinkCaption, f_linkCap);
        DataCurStoe.Add(DATA_S.F_LinkDescription, f_linkDes);

        DataCurStoe.Add(DATA_S.Twi_Title, t_title);
        DataCurStoe.Add(DATA_S.Twi_Description, t_des);
        DataCurStoe.Add(DATA_S.Twi_Rect, t_rect);
        DataCurStoe.Add(DATA_S.Twi_pathPic, t_pathPic);

        DataCurStoe.Add(DATA_S.Test, connectionTest);
        
        
        DataCurStoe.Add(DATA_S.Sina, sina_Link);
        DataCurStoe.Add(DATA_S.SOG, sog_Link);


        DataCurStoe.Add(DATA_S.SOG_Title, sogTitle);
        DataCurStoe.Add(DATA_S.SOG_Offer, sogOffer);


        DataCurStoe.Add(DATA_S.KingdomC, kingdom_Link);
        DataCurStoe.Add(DATA_S.K_Title, kingdomTitle);
        DataCurStoe.Add(DATA_S.K_Offer, kingdomOffer);



        // The language step sets buyFullGameS and the switch never touches it, while rewardM_s and
        // rewardM_Afters come from the switch when a case sets them.
        DataCurStoe.Add(DATA_S.RewardM, rewardM_s);
        DataCurStoe.Add(DATA_S.RewardAfter, rewardM_Afters);
        DataCurStoe.Add(DATA_S.FullGameM, buyFullGameS);

        DataCurStoe.Add(DATA_S.Email_Body, emailBodyString);
        DataCurStoe.Add(DATA_S.Email_Subject, emailSubString);
        // The four flag entries hold the text "true" unless a case above wrote "false".
        DataCurStoe.Add(DATA_S.SOG_True, sogIsTrue);
        DataCurStoe.Add(DATA_S.Sina_True, sinaIsTrue);
        DataCurStoe.Add(DATA_S.KingdomC_True,kingdomIsTrue);
        DataCurStoe.Add(DATA_S.ArcadeAvailable, ArcadeTrue);
        
        // Returns the field itself, so the caller gets the same dictionary this component holds
        // until the next call.
        return DataCurStoe;

    }




}
