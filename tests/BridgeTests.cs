using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class BridgeTests
{
	public BridgeTests()
	{
		AMenu.mInstance = null;
		AMenu.off_ctr = false;
		AMenu.isFirst = false;
		UILabel.defaultFont = null;
		PlayerPrefs.DeleteAll();
		AndroidJavaObject.calls.Clear();
		g_SaveData.m_curPlayer = new DataPlayer();
		g_SaveData.m_game = new DataGame();
	}

	static List<string> Calls
	{
		get { return AndroidJavaObject.calls; }
	}

	static AMenu Bridge()
	{
		AMenu.CreateInstance();
		return AMenu.mInstance;
	}

	[Fact]
	public void GemCatalogueGivesPricesLabelsAndAmounts()
	{
		AMenu bridge = Bridge();
		string[] ids = { "com.iap.free25", "com.iap.money200", "com.iap.money400", "com.iap.money800", "com.iap.money1600", "com.iap.other" };
		Assert.Equal(new[] { 6, 6, 12, 30, 98, 6 }, ids.Select(bridge.getPrice));
		Assert.Equal(new[] { "6元", "6元", "12元", "30元", "98元", "6元" }, ids.Select(bridge.getPriceStr));
		Assert.Equal(new[] { "300钻石", "1000钻石", "2500钻石", "5500钻石", "20000钻石", null }, ids.Select(bridge.getHint));
		Assert.Equal(new[] { 300, 1000, 2500, 5500, 20000, 300 }, ids.Select(bridge.getGemNum));
		Assert.Equal("金币", bridge.getTrans("Coins"));
		Assert.Equal("Gems", bridge.getTrans("Gems"));
	}

	[Fact]
	public void StartBuildsOneBridgeWithTheBundledFont()
	{
		int bridges = Object.FindObjectsOfType(typeof(AMenu)).Length;
		AMenu.debugRaycast = true;
		AMenu.CreateInstance();
		Assert.Equal(bridges + 1, Object.FindObjectsOfType(typeof(AMenu)).Length);
		Assert.Equal("AMenu", AMenu.mInstance.name);
		Assert.True(AMenu.mInstance.isReview());
		Assert.Equal("NotoSansSC", UILabel.defaultFont.name);
		Assert.Equal(new[] { "[java] com.lanvaVia.decode.getNumber()", "[java] com.ads.ADApplication.SDKManagerClazz", "[java] android.util.Log.e(hawk, 屏蔽补单 patchOrder)" }, Calls);
	}

	[Fact]
	public void AGivenDefaultFontIsKept()
	{
		UIFont font = Host.Make<UIFont>("Font");
		UILabel.defaultFont = font;
		AMenu.CreateInstance();
		Assert.Same(font, UILabel.defaultFont);
	}

	[Fact]
	public void BuyingGemsAsksThePaySdkAndToastsOnlyOnSuccess()
	{
		AMenu bridge = Bridge();
		bridge.showDialogBuyGem("com.iap.money400");
		Assert.Equal("[java] com.ads.ADApplication.SDKManagerClazz.pay(com.iap.money400, 12, 2500钻石)", Calls.Last());
		bridge.gameObject.SendMessage("onPayFailed", "com.iap.money400");
		bridge.gameObject.SendMessage("onPayCancelled", "com.iap.money400");
		Assert.DoesNotContain(Calls, c => c.Contains("Toast"));
		bridge.gameObject.SendMessage("onPaySuccess", "com.iap.money400");
		Assert.Contains("[java] new java.lang.String(获得2500钻石)", Calls);
		Assert.Equal("[java] android.widget.Toast.makeText.show()", Calls.Last());
	}

	[Fact]
	public void RewardedAdsPayTokensAndASavedLife()
	{
		GameObject bridge = Bridge().gameObject;
		bridge.SendMessage("onAdReward", "0,3,1");
		Assert.Equal(g_Globals.m_tokenAmount[1], g_SaveData.m_curPlayer.m_tokens);
		Assert.Equal(AMenu.getTodayDate(), PlayerPrefs.GetString("free_token_1_date"));
		Assert.Equal(1, PlayerPrefs.GetInt("free_token_1"));
		bridge.SendMessage("onAdReward", "0,4,0");
		Assert.Equal(1, g_SaveData.m_game.m_lives);
		Assert.Equal(1, PlayerPrefs.GetInt("lives"));
		Assert.Equal(g_Globals.m_tokenAmount[1], PlayerPrefs.GetInt("tokens"));
	}

	[Fact]
	public void RewardZeroHasNoDailyCountRewardTwoHasItsOwnAndOtherTypesPayNothing()
	{
		AMenu bridge = Bridge();
		bridge.onAdReward("0,3,0");
		Assert.Equal(g_Globals.m_tokenAmount[0], g_SaveData.m_curPlayer.m_tokens);
		Assert.Equal("", PlayerPrefs.GetString("free_token_1_date") + PlayerPrefs.GetString("free_token_2_date"));
		bridge.onAdReward("0,3,2");
		Assert.Equal(g_Globals.m_tokenAmount[0] + g_Globals.m_tokenAmount[2], g_SaveData.m_curPlayer.m_tokens);
		Assert.Equal(AMenu.getTodayDate(), PlayerPrefs.GetString("free_token_2_date"));
		Assert.Equal(new[] { 0, 1 }, new[] { PlayerPrefs.GetInt("free_token_1"), PlayerPrefs.GetInt("free_token_2") });
		bridge.onAdReward("0,5,1");
		bridge.onAdReward("0,2,1");
		Assert.Equal(g_Globals.m_tokenAmount[0] + g_Globals.m_tokenAmount[2], g_SaveData.m_curPlayer.m_tokens);
		Assert.Equal(0, g_SaveData.m_game.m_lives);
	}

	[Fact]
	public void DailyLimitsCountTodaysClaims()
	{
		AMenu bridge = Bridge();
		for (int i = 0; i < 5; i++)
		{
			Assert.True(AMenu.IsFreeToken1Aevalible());
			bridge.onAdReward("0,3,1");
		}
		Assert.False(AMenu.IsFreeToken1Aevalible());
		Assert.True(AMenu.IsFreeToken2Aevalible());
		bridge.onAdReward("0,3,2");
		Assert.False(AMenu.IsFreeToken2Aevalible());
		Assert.True(AMenu.IsFreeGemAevalible());
		PlayerPrefs.SetString("free_gem_25_date", AMenu.getTodayDate());
		Assert.False(AMenu.IsFreeGemAevalible());
	}

	[Fact]
	public void ANewDayResetsTheDailyCounts()
	{
		foreach (string key in new[] { "free_token_1", "free_token_2", "free_gem_25" })
		{
			PlayerPrefs.SetString(key + "_date", "20000101");
			PlayerPrefs.SetInt(key, 5);
		}
		Assert.True(AMenu.IsFreeToken1Aevalible());
		Assert.True(AMenu.IsFreeToken2Aevalible());
		Assert.True(AMenu.IsFreeGemAevalible());
		Assert.Equal(new[] { 0, 0 }, new[] { PlayerPrefs.GetInt("free_token_1"), PlayerPrefs.GetInt("free_token_2") });
	}

	static void ShowAds(AMenu bridge)
	{
		bridge.showInterstitial(1, 2);
		bridge.showVideo(3, 4);
		bridge.showBanner(5, 6);
		bridge.hideBanner();
		bridge.showIconAd();
	}

	[Fact]
	public void AdsReachTheAdManagerWhenItWasFetched()
	{
		AMenu.off_ctr = true;
		AMenu bridge = Bridge();
		Assert.Equal("[java] com.ads.ADApplication.SDKManagerClazz.patchOrder()", Calls.Last());
		Calls.Clear();
		ShowAds(bridge);
		string ads = "[java] com.ads.ADApplication.AdMangerClazz.";
		Assert.Equal(new[] { ads + "showIAd(1, 2)", ads + "showVideoAd(3, 4)", ads + "initBanner(5, 6)", ads + "hideBanner()", ads + "showIconAd()" }, Calls);
	}

	[Fact]
	public void AdsDoNothingWithoutTheAdHandle()
	{
		AMenu bridge = Bridge();
		Calls.Clear();
		ShowAds(bridge);
		Assert.Empty(Calls);
	}

	[Fact]
	public void PlatformCallsReachTheSdkManagerAndLoginOnlyOnce()
	{
		AMenu bridge = Bridge();
		Calls.Clear();
		bridge.login();
		bridge.login();
		bridge.showExit();
		bridge.showMoreGame2();
		bridge.patchOrder();
		string sdk = "[java] com.ads.ADApplication.SDKManagerClazz.";
		Assert.Equal(new[] { sdk + "login()", sdk + "exit()", sdk + "showMoreGame2()", sdk + "patchOrder()" }, Calls);
	}

	[Fact]
	public void ToastAndNativeLogGoThroughJava()
	{
		AMenu.showToast("hello");
		AMenu.LogString("note");
		string activity = "[java] com.unity3d.player.UnityPlayer.currentActivity";
		Assert.Equal(new[]
		{
			activity,
			activity + ".getApplicationContext()",
			activity + ".runOnUiThread(UnityEngine.AndroidJavaRunnable)",
			"[java] new java.lang.String(hello)",
			"[java] android.widget.Toast.LENGTH_SHORT",
			"[java] android.widget.Toast.makeText(com.unity3d.player.UnityPlayer.currentActivity.getApplicationContext, java.lang.String, 0)",
			"[java] android.widget.Toast.makeText.show()",
			"[java] android.util.Log.e(hawk, note)"
		}, Calls);
	}
}
