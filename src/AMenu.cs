/*
 * Persistent singleton component that bridges the game to Android Java classes for payments, ads,
 * login, exit and toast messages. CreateInstance builds the single GameObject, reads a number from
 * a Java class to set ads_ctr (which isReview returns), and resolves the Java SDK class and, only
 * when off_ctr is already true, the ad class. Every bridge method does nothing while its Java
 * class reference is null. A purchase goes out through showDialogBuyGem with the price from
 * getPrice and the label from getHint, and the success path shows a toast. Rewarded-ad results
 * arrive as comma-separated text in onAdReward, which grants tokens or a life and records daily
 * counters in PlayerPrefs that the IsFree...Aevalible checks read.
 */
using System;
using UnityEngine;
using Facebook.Unity;
using Stores;
using UnityEngine.Purchasing;
using UnityEngine.SocialPlatforms;


[AddComponentMenu("NGUI/Internal/AMenu")]
public class AMenu : MonoBehaviour
{
    /// <summary>
    /// Set once by CreateInstance; the null check there keeps a second AMenu GameObject from being
    /// created.
    /// </summary>
    static public AMenu mInstance;
    /// <summary>
    /// Backing field for the debugRaycast property.
    /// </summary>
    public static bool mRayDebug = false;

    //定义窗体的位置和大小
    public static Rect windowRect;

    public static bool XGQIsOk = false;
    public static bool XGQIsShow = false;

    //跑马灯
    public static Texture2D Bg3DM;
    public static GUIStyle Bg3DMsy = new GUIStyle();
    public static string[] Bg3DMText;
    //消息显示的透明度
    public static float[] Bg3DMA;

    //消息的结束时间
    public static float Bg3DMEndTime = 20;

    //系统当前时间
    public static float sttime;

    public static bool showLibao = false;

    public static int current_ID = 0;
    public static bool donotHidePanelOnYes = false;
    public static int current_reward_type = 0;
    public static bool isFirst = false; //是否已经申请登录
    public static bool holdToAmmoFill = true;
    public static bool ads_ctr = false;
    public static bool exit_ctr = false;
    public static bool off_ctr = false;
    public static bool iap_ctr = false;
    /// <summary>
    /// Both stay null until CreateInstance assigns them. jc_ad is only assigned when off_ctr is
    /// true at that moment, so with off_ctr left false every ad method below does nothing.
    /// </summary>
    AndroidJavaClass jc_ad = null;
    AndroidJavaClass jc_sdk = null;
    /// <summary>
    /// Value returned by the Java getNumber call in CreateInstance; zero turns ads_ctr on.
    /// </summary>
    public static int ads_num;

    //检测更多游戏
    public static WWW BtnMoreGame2Www = new WWW(Application.streamingAssetsPath+"/icon_more_game2.png");
    public static Texture2D BtnMoreGame2Texture = null;

    

    static public void CreateInstance ()
    {
        
        if (mInstance == null)
        {
            

            // DontDestroyOnLoad keeps this object and its Java class references alive across scene
            // loads.
            GameObject go = new GameObject("AMenu");
            mInstance = go.AddComponent<AMenu>();
            DontDestroyOnLoad(go);
            sttime = Time.realtimeSinceStartup;
            // An ads_num of 0 sets ads_ctr true; any other value sets it false.
            ads_num = new AndroidJavaClass("com.lanvaVia.decode").CallStatic<int>("getNumber");

            
            if (ads_num == 0)
            {
                ads_ctr = true;
            }
            else
            {
                ads_ctr = false;
            }

            // off_ctr starts false and is not changed in this method, so the ad class is only
            // resolved if off_ctr was set true before this first call.
            if (off_ctr) {
               
                mInstance.jc_ad = new AndroidJavaClass("com.ads.ADApplication").GetStatic<AndroidJavaClass>("AdMangerClazz");
            }
            // The SDK class is resolved on every first creation, so pay, exit, login, more-games
            // and order patching can work even when the ad class is not.
            mInstance.jc_sdk = new AndroidJavaClass("com.ads.ADApplication").GetStatic<AndroidJavaClass>("SDKManagerClazz");
            exit_ctr = false;
            iap_ctr = true;
            // Loads the NGUI default font from the newfont asset bundle only when no default font
            // is set yet.
            if (UILabel.defaultFont == null)
            {

                AssetBundle b = AssetBundle.LoadFromFile(Application.dataPath + "!assets" + "/newfont");
                UILabel.defaultFont = (b.LoadAsset("NotoSansSC") as GameObject).GetComponent<UIFont>();
                Debug.LogError(UILabel.defaultFont);
            }
            
            // With off_ctr false only a log line is written; otherwise patchOrder asks the SDK to
            // run its own patchOrder.
            if (!off_ctr) {
                LogString("屏蔽补单 patchOrder");
            }
            else {
                mInstance.patchOrder();
            }
        }
     }
    

    /// <summary>
    /// Calls Android's Log.e with the tag hawk, so messages show at error level in logcat.
    /// </summary>
    public static void LogString(string text)
    {
        new AndroidJavaClass("android.util.Log").CallStatic<int>("e", "hawk", text);
    }
    public void Start()
    {
      
        

    }
    public void Update() { }
    /// <summary>
    /// Runs on every GUI event; both draw methods it calls have empty bodies.
    /// </summary>
    public void OnGUI() {
        DrawTranslator();
        DrawXGQ();
    }
    public void DrawTranslator()
    {
    }
    
    public void DrawXGQ() { }
    
    public void showDialogRevive() { }
    public void showDialogAddAmmo() {
    }

    public void showDialogNotEnoughAmmo() {}

    public void showDialogFreeGem() {}

    public void onRewardFailed () {
       
    }

    public void onRewardHodePannelOnly() {}

    /// <summary>
    /// Sends the item id, its price from getPrice and its label from getHint to the SDK's static
    /// pay method. For com.iap.money400 that is 12 and the 2500钻石 label. Does nothing when jc_sdk
    /// is null.
    /// </summary>
    public void showDialogBuyGem(string itemId) {

        if (jc_sdk != null) {
            jc_sdk.CallStatic("pay",itemId,getPrice(itemId),getHint(itemId));
        
        }
    }

    /// <summary>
    /// Maps a product id to its display label. Any other id, including null, returns null.
    /// com.iap.free25 has a label here, but getPrice has no case for it and falls back to 6.
    /// </summary>
    public string getHint(string itemId)
    {
       
        if ("com.iap.free25".Equals(itemId))
        {
            return "300钻石";
        }

        if ("com.iap.money200".Equals(itemId))
        {
            return "1000钻石";
        }

        if ("com.iap.money400".Equals(itemId))
        {
            return "2500钻石";
        }

        if ("com.iap.money800".Equals(itemId))
        {
            return "5500钻石";
        }

        if ("com.iap.money1600".Equals(itemId))
        {
            return "20000钻石";
        }

        return null;
    }

    public bool getRateResult() {
        return false;
    }

    public bool getRatePause () { return false; }

    public bool getRateBuy () { return false; }

    public void showDialogReviveVoppo() {}

    /// <summary>
    /// True only when the Java getNumber call in CreateInstance returned 0.
    /// </summary>
    public bool isReview() { 
        return ads_ctr;
    }


    /// <summary>
    /// Asks the SDK to run its exit call; ignored when jc_sdk is null.
    /// </summary>
    public void showExit() {

        if (jc_sdk != null) {
            jc_sdk.CallStatic("exit");
        
        }
        
    }

    /// <summary>
    /// Shows 获得 followed by the getHint label. For an unknown id getHint returns null, which string
    /// concatenation treats as empty, so only the prefix is shown.
    /// </summary>
    public void onRewardSuccess(string itemId) {
        showToast("获得"+getHint(itemId));
    }

    /// <summary>
    /// Prices for the four money ids. Any other id, com.iap.free25 included, returns the same 6 as
    /// com.iap.money200.
    /// </summary>
    public int getPrice(string itemId)
    {
        if ("com.iap.money200".Equals(itemId))
        {
            return 6;
        }

        if ("com.iap.money400".Equals(itemId))
        {
            return 12;
        }

        if ("com.iap.money800".Equals(itemId))
        {
            return 30;
        }

        if ("com.iap.money1600".Equals(itemId))
        {
            return 98;
        }

        return 6;
    }

    public void showDialogAdsGem(string itemId) {}

    /// <summary>
    /// True unless free_gem_25_date holds today's getTodayDate string; nothing in this class writes
    /// that key.
    /// </summary>
    public static bool IsFreeGemAevalible()
    {
        return !PlayerPrefs.GetString("free_gem_25_date", "").Equals(getTodayDate());
    }

    /// <summary>
    /// Appends 元 to the price, so com.iap.money800 gives 30元.
    /// </summary>
    public string getPriceStr (string itemId)
    {
        return getPrice(itemId)+"元";
    }

    /// <summary>
    /// Matches the amounts in getHint's labels for the money ids. Any other id returns 300, the
    /// amount in the com.iap.free25 label.
    /// </summary>
    public int getGemNum(string itemId)
    {
        if ("com.iap.money200".Equals(itemId))
        {
            return 1000;
        }

        if ("com.iap.money400".Equals(itemId))
        {
            return 2500;
        }

        if ("com.iap.money800".Equals(itemId))
        {
            return 5500;
        }

        if ("com.iap.money1600".Equals(itemId))
        {
            return 20000;
        }
        
        return 300;
    }

    

    /// <summary>
    /// Only shows the reward toast through onRewardSuccess; this method adds no gems itself.
    /// </summary>
    public void onPaySuccess(string itemId)
    {
        onRewardSuccess(itemId);
    }

    public void onPayFailed(string itemId)
    {
        
    }

    public void onPayCancelled(string itemId)
    {
        
    }

    /// <summary>
    /// Expects at least three comma-separated integers: ad source, ad type and reward type. A field
    /// that fails to parse becomes 0, because TryParse writes 0 on failure, so the -1 starting
    /// values never survive. Fewer than three fields makes the array indexing throw.
    /// </summary>
    public void onAdReward(string strParams)
    {
       
        string[] ss = strParams.Split(',');

        int ad_from = -1;
        int ad_type = -1;
        int reward_type = -1;

        int.TryParse(ss[0], out ad_from);
        int.TryParse(ss[1], out ad_type);
        int.TryParse(ss[2], out reward_type);

        
        // Ad type 3 grants tokens, and the reward type indexes g_Globals.m_tokenAmount. For
        // example "0,3,1" adds m_tokenAmount[1] and counts one more free_token_1 reward for today.
        if (ad_type == 3 && reward_type == 0)
        {
           
            g_SaveData.m_curPlayer.AddTokensFree(g_Globals.m_tokenAmount[reward_type]);

        }

        if (ad_type == 3 && reward_type == 1)
        {
           
            g_SaveData.m_curPlayer.AddTokensFree(g_Globals.m_tokenAmount[reward_type]);
            
            // Stores the date and count that IsFreeToken1Aevalible reads to cap this reward at
            // five per day.
            PlayerPrefs.SetString("free_token_1_date", getTodayDate());
            PlayerPrefs.SetInt("free_token_1", PlayerPrefs.GetInt("free_token_1", 0) + 1);
        }

        if (ad_type == 3 && reward_type == 2)
        {
           
            g_SaveData.m_curPlayer.AddTokensFree(g_Globals.m_tokenAmount[reward_type]);
           
            // Stores the date and count that IsFreeToken2Aevalible reads to allow this reward once
            // per day.
            PlayerPrefs.SetString("free_token_2_date", getTodayDate());
            PlayerPrefs.SetInt("free_token_2", PlayerPrefs.GetInt("free_token_2", 0) + 1);
           
        }

        // Ad type 4 gives one life and saves at once, whatever the reward type.
        if (ad_type == 4) {
            g_SaveData.m_game.GiveOneLife();
            g_SaveData.Save();
           
        }
        
    }

    

    //展示插屏广告
    public void showInterstitial(int adfrom, int adindex) {

        // Shows an interstitial through the ad class; does nothing while jc_ad is null.
        if (jc_ad != null) {
            jc_ad.CallStatic("showIAd", adfrom, adindex);
        }
    }

    //展示视频广告
    public void showVideo(int adfrom, int adindex) {

        // Shows a video ad through the ad class; does nothing while jc_ad is null.
        if (jc_ad != null) {
            
            jc_ad.CallStatic("showVideoAd", adfrom, adindex);
        }
    }

    //展示横幅广告
    public void showBanner(int arg0, int arg1) {

        // Calls initBanner on the ad class with both arguments; does nothing while jc_ad is null.
        if (jc_ad != null) {
            jc_ad.CallStatic("initBanner", arg0, arg1);
        }
        
    }

    //为总体添加监听事件
    public void addListener() {
       
    }

    /// <summary>
    /// Asks the SDK to run its patchOrder call; CreateInstance calls this only when off_ctr is
    /// true.
    /// </summary>
    public void patchOrder() {

        if (jc_sdk != null) {
            jc_sdk.CallStatic("patchOrder");
        }

    }

    //屏幕上弹出提示
    public static void showToast(object str)
    {
        // An Android Toast has to be created and shown on the UI thread, so both steps are posted
        // through the current activity's runOnUiThread.
        AndroidJavaObject activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaClass Toast = new AndroidJavaClass("android.widget.Toast");
        AndroidJavaObject context = activity.Call<AndroidJavaObject>("getApplicationContext");
        activity.Call("runOnUiThread", new AndroidJavaRunnable(() =>
        {
            AndroidJavaObject javaString = new AndroidJavaObject("java.lang.String", str.ToString());
            Toast.CallStatic<AndroidJavaObject>("makeText", context, javaString, Toast.GetStatic<int>("LENGTH_SHORT")).Call("show");
        }));
    }

    //得到当前日期
    public static string getTodayDate()
    {
        // Local date as eight digits, year then month then day. The free-reward checks compare
        // against it, so their counters roll over at local midnight.
        return System.DateTime.Today.ToString("yyyyMMdd");
    }

    //登录方法
    public void login() {
        // isFirst makes login go out at most once per run. It is set only once jc_sdk exists, so a
        // call made before CreateInstance is ignored and can be repeated later.
        if (jc_sdk != null&&!isFirst) {
            isFirst = true;
            jc_sdk.CallStatic("login");

          
        }
    }

    //英文转换中文方法
    public string getTrans(string itemId)
    {
        // Only "Coins" is translated; any other id is returned unchanged.
        if ("Coins".Equals(itemId))
        {
            return "金币";
        }

        return itemId;
    }

    //隐藏横幅广告
    public void hideBanner() {
        if (jc_ad != null) {
            jc_ad.CallStatic("hideBanner");
        
        }
    }

    /// <summary>
    /// Setting this true while the application is playing also creates the singleton through
    /// CreateInstance.
    /// </summary>
    public static bool debugRaycast
    {
        get { return mRayDebug; }
        set
        {
            mRayDebug = value;
            if (value && Application.isPlaying) CreateInstance();
        }
    }

    //展示更多游戏界面
    public void showMoreGame2() {
        // Asks the SDK to open its more-games screen; does nothing while jc_sdk is null.
        if (jc_sdk != null) {
            jc_sdk.CallStatic("showMoreGame2");
        }
    }

    //展示小图标
    public void showIconAd() {

        // Shows the icon ad through the ad class; does nothing while jc_ad is null.
        if (jc_ad != null) {
            jc_ad.CallStatic("showIconAd");
        }
    }

    /// <summary>
    /// On a new day the counter is reset to 0 and true is returned. On the same day the result is
    /// true while fewer than 5 rewards are recorded, so a count of 4 gives true and 5 gives false.
    /// </summary>
    public static bool IsFreeToken1Aevalible()
    {
        if (PlayerPrefs.GetString("free_token_1_date", "").Equals(getTodayDate()))
        {
            return PlayerPrefs.GetInt("free_token_1", 0) < 5;
        }
        else
        {
            PlayerPrefs.SetInt("free_token_1", 0);
            return true;
        }
    }

    /// <summary>
    /// Same check as IsFreeToken1Aevalible with a limit of 1: after one reward today it returns
    /// false until the date changes.
    /// </summary>
    public static bool IsFreeToken2Aevalible()
    {
        if (PlayerPrefs.GetString("free_token_2_date", "").Equals(getTodayDate()))
        {
            return PlayerPrefs.GetInt("free_token_2", 0) < 1;
        }
        else
        {
            PlayerPrefs.SetInt("free_token_2", 0);
            return true;
        }

    }
}
