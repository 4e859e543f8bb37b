using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays the host over the stand-ins: the game at boot, the Android layer's messages, the player's
/// Start and Update, and the editor's context menu. Each part prints what a screen would show.
/// </summary>
public static class Program
{
	static T Add<T>(string name, Component parent) where T : Component
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go.AddComponent<T>();
	}

	static void Show(string text)
	{
		System.Console.WriteLine("== " + text);
	}

	/// <summary>
	/// Runs each named item of the component's context menu, as the editor does.
	/// </summary>
	static void Menu(Component tool, params string[] items)
	{
		foreach (string item in items)
		{
			MethodInfo method = tool.GetType().GetMethods().First(m => m.GetCustomAttribute<ContextMenu>()?.menuItem == item);
			Show(tool.GetType().Name + ": " + item);
			method.Invoke(tool, null);
		}
	}

	public static void Main()
	{
		Screen.SetResolution(1920, 1080, true);
		AMenu.CreateInstance();
		Show("Bridge: font " + UILabel.defaultFont.name + ", review " + AMenu.mInstance.isReview());

		GameObject bridge = GameObject.Find("AMenu");
		Show("Catalogue: com.iap.money800 is " + AMenu.mInstance.getHint("com.iap.money800") + " for " + AMenu.mInstance.getPriceStr("com.iap.money800"));
		Show("Purchase of com.iap.money800; the billing stand-in never pays, so the example sends the success itself:");
		bridge.SendMessage("showDialogBuyGem", "com.iap.money800");
		bridge.SendMessage("onPaySuccess", "com.iap.money800");
		bridge.SendMessage("onAdReward", "0,3,1");
		bridge.SendMessage("onAdReward", "0,4,0");
		Show("Rewards: tokens " + g_SaveData.m_curPlayer.m_tokens + ", lives " + g_SaveData.m_game.m_lives + ", saved lives " + PlayerPrefs.GetInt("lives"));
		Show("Free token 1 again: " + AMenu.IsFreeToken1Aevalible() + ", free gem: " + AMenu.IsFreeGemAevalible());

		UICamera root = new GameObject("UI Root").AddComponent<UICamera>();
		AchievementTab tab = Add<AchievementTab>("Tab", root);
		tab.m_tab = Add<UISprite>("Tab Back", tab);
		tab.m_tab.spriteName = "button";
		tab.m_tabLocked = Add<UISprite>("Tab Locked", tab);
		tab.m_tabLocked.spriteName = "heart";
		tab.m_numberLabel = Add<UILabel>("Number", tab);
		tab.m_nameLabel = Add<UILabel>("Name", tab);
		tab.m_descritptionLabel = Add<UILabel>("Description", tab);
		tab.m_xpLabel = Add<UILabel>("XP", tab);
		tab.m_xpButton = Add<UIButtonMessage>("XP Button", tab).transform;

		UIDraggablePanel drag = Add<UIDraggablePanel>("Suits Panel", root);
		drag.gameObject.AddComponent<UIPanel>();
		AdjustSuitsGrid grid = Add<AdjustSuitsGrid>("Suits Grid", drag);
		grid.gameObject.AddComponent<UIGrid>().cellWidth = 476f;
		foreach (Gadget gadget in new[] { Gadget.None, Gadget.Arrow, Gadget.Bomb, Gadget.Snowball, Gadget.Wings, Gadget.Hook })
		{
			SuitInfo suit = Add<SuitInfo>("Suit " + gadget, grid);
			suit.m_gadget = gadget;
			suit.transform.localPosition = new Vector3(476f * (int)gadget, 0f, 0f);
		}

		UILabel title = Add<UILabel>("Title", root);
		title.gameObject.AddComponent<AdjustWidth>().m_screenOffsetH = -40;
		GoogleAnalyticsV4_custom analytics = Add<GoogleAnalyticsV4_custom>("Analytics", root);

		UIAtlas atlas = Add<UIAtlas>("Atlas", root);
		foreach (string name in new[] { "button", "coin", "heart", "star" })
			atlas.spriteList.Add(new UIAtlas.Sprite { name = name });
		Add<UISprite>("Play", root).spriteName = "button";
		Add<UISprite>("Coin", root).spriteName = "coin";
		Add<UISprite>("Coin Icon", title).spriteName = "coin";
		UIFont font = Add<UIFont>("Font", root);
		tab.m_nameLabel.font = font;
		tab.m_descritptionLabel.font = font;
		Add<UIButton>("Play Button", root).hover = Color.white;
		Add<UIButton>("Back Button", root).hover = new Color(0.9f, 0.8f, 0.6f);
		Add<LoadingSprite>("Spinner", root).gameObject.SetActive(false);

		foreach (string message in new[] { "Start", "Update" })
		{
			foreach (Transform t in root.GetComponentsInChildren<Transform>(true))
				t.gameObject.SendMessage(message);
		}

		tab.SetData(new AchievementInfo { m_number = (int)Achievement.COMBO_3, m_name = "Combo", m_desc = "Make a combo of 3", m_state = AchievementTabState.Unread });
		Show("Tab: " + tab.m_numberLabel.text + " | " + tab.m_nameLabel.text + " | " + tab.m_descritptionLabel.text + " | XP button shown " + tab.m_xpButton.gameObject.activeSelf);
		tab.GetXP();
		Show("Tab after XP: " + g_SaveData.m_curPlayer.GetAchievements().m_states[(int)Achievement.COMBO_3] + ", XP button shown " + tab.m_xpButton.gameObject.activeSelf);
		grid.Center(Gadget.Wings);
		Show("Outfit panel: x " + drag.transform.localPosition.x + ", y " + drag.transform.localPosition.y + ", clip x " + drag.GetComponent<UIPanel>().clipRange.x + ", drag " + drag.scale.x);
		Show("Title width: " + title.lineWidth);
		Show("Analytics: " + string.Join(", ", analytics.androidTrackingCode, analytics.productName, analytics.bundleIdentifier, analytics.bundleVersion));

		CheckAtlasUsage atlasUsage = root.gameObject.AddComponent<CheckAtlasUsage>();
		atlasUsage.atlas = atlas;
		Menu(atlasUsage, "Collect sprite usage", "Export data to log", "Clear sprites", "Collect ununsed sprites", "Export data to log");
		root.gameObject.AddComponent<CheckFontUsage>().m_font = font;
		Menu(root.GetComponent<CheckFontUsage>(), "Collect Labels by Font");
		root.gameObject.AddComponent<CheckSpriteUsage>().m_spriteNames = new[] { "coin" };
		Menu(root.GetComponent<CheckSpriteUsage>(), "Collect sprites", "Export data to log");
		CollectLabels labels = root.gameObject.AddComponent<CollectLabels>();
		labels.m_labelFontConsider = true;
		labels.m_labelFont = new[] { font };
		labels.m_setToShrinkToFit = true;
		Menu(labels, "Collect Labels", "Set: Symbol Style", "Set: Shrink To Fit", "Set: Support Encoding");
		CollectObjectsByType objects = root.gameObject.AddComponent<CollectObjectsByType>();
		objects.m_object = title;
		Menu(objects, "Collect Objects", "Select all", "Select all gameobjects");
		Show("Selection: " + string.Join(", ", UnityEditor.Selection.objects.Select(o => o.ToString())));
		Menu(root.gameObject.AddComponent<FindLoadingSprites>(), "Find LoadingSprite");
		Show("Loading sprites: " + root.GetComponent<FindLoadingSprites>().m_list.Count);
		root.gameObject.AddComponent<FindSprites>().m_spriteName = "coin";
		Menu(root.GetComponent<FindSprites>(), "Find Sprites");
		Show("Coin sprites: " + string.Join(", ", root.GetComponent<FindSprites>().m_spriteList.Select(s => s.name)));
		Menu(root.gameObject.AddComponent<GetAllButtons>(), "Collect Buttons");
		Show("White hover buttons: " + string.Join(", ", root.GetComponent<GetAllButtons>().m_buttons.Select(b => b.name)));
		root.gameObject.AddComponent<GetSpritesBySpritename>().m_SearchString = "o";
		Menu(root.GetComponent<GetSpritesBySpritename>(), "Collect Sprites");
		Show("Sprites with \"o\": " + string.Join(", ", root.GetComponent<GetSpritesBySpritename>().m_contents));
		root.gameObject.AddComponent<SpriteUses>().m_atlas = atlas;
		Menu(root.GetComponent<SpriteUses>(), "List Atlas Usability");
	}
}
