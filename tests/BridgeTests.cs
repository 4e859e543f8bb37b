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
}
