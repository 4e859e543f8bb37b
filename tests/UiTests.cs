/*
 * Tests game UI components built directly with Host.Make. These are the achievement tab's looks
 * per state and its XP claim through save data, centring of the outfit grid, AdjustWidth's
 * resizing of labels, sprites, textures and panels from the screen size, and the analytics
 * settings applied on creation. Static state such as g_SaveData's current player and the screen
 * resolution is set at the start of each test that reads it.
 */
using UnityEngine;
using Xunit;

public class UiTests
{
	static AchievementTab Tab()
	{
		// The tab is a child of a UICamera object. The XP button's message target is expected to
		// be this parent.
		UICamera camera = Host.Make<UICamera>("UI Root");
		AchievementTab tab = Host.Make<AchievementTab>("Tab", camera);
		tab.m_newColor = new Color(1f, 0f, 0f);
		tab.m_unlockedColor = new Color(0f, 1f, 0f);
		tab.m_tab = Host.Make<UISprite>("Back", tab);
		tab.m_tabLocked = Host.Make<UISprite>("Locked", tab);
		tab.m_numberLabel = Host.Make<UILabel>("Number", tab);
		tab.m_nameLabel = Host.Make<UILabel>("Name", tab);
		tab.m_descritptionLabel = Host.Make<UILabel>("Description", tab);
		tab.m_xpLabel = Host.Make<UILabel>("XP Label", tab);
		tab.m_xpButton = Host.Make<UIButtonMessage>("XP Button", tab).transform;
		return tab;
	}

	static AchievementInfo Info(AchievementTabState state)
	{
		// For this info, the number label is expected to read "5".
		return new AchievementInfo { m_number = (int)Achievement.POINTS_25000, m_name = "Points", m_desc = "Score 25000", m_state = state };
	}

	static bool[] Shown(AchievementTab tab)
	{
		// Reads, in order, whether the locked overlay, the XP button and the XP label are shown.
		return new[] { tab.m_tabLocked.gameObject.activeSelf, tab.m_xpButton.gameObject.activeSelf, tab.m_xpLabel.gameObject.activeSelf };
	}

	[Fact]
	public void AchievementTabShowsAnUnreadAchievementAndGivesItsXP()
	{
		// GetXP writes into the current player's achievements, so a fresh player is set first.
		g_SaveData.m_curPlayer = new DataPlayer();
		AchievementTab tab = Tab();
		tab.SetData(Info(AchievementTabState.Unread));
		Assert.Equal("5", tab.m_numberLabel.text);
		Assert.Equal("Points [A7F853](check)", tab.m_nameLabel.text);
		Assert.Equal("Score 25000", tab.m_descritptionLabel.text);
		Assert.Same(tab.transform.parent.gameObject, tab.m_xpButton.GetComponent<UIButtonMessage>().target);
		Assert.Equal(new[] { false, true, true }, Shown(tab));
		Assert.Equal(tab.m_newColor, tab.m_tab.color);
		// Claiming marks the achievement Unlocked both in the save data and on the tab. It hides
		// all three parts and switches the back to the unlocked colour.
		tab.GetXP();
		Assert.Equal(AchievementTabState.Unlocked, g_SaveData.m_curPlayer.GetAchievements().m_states[(int)Achievement.POINTS_25000]);
		Assert.Equal(AchievementTabState.Unlocked, tab.m_state);
		Assert.Equal(new[] { false, false, false }, Shown(tab));
		Assert.Equal(tab.m_unlockedColor, tab.m_tab.color);
	}

	[Fact]
	public void AchievementTabLooksFollowTheStateAndOtherDataIsIgnored()
	{
		AchievementTab tab = Tab();
		tab.SetData(Info(AchievementTabState.Locked));
		Assert.Equal("Points", tab.m_nameLabel.text);
		// A locked tab shows its overlay and XP label but no button, and the back still uses the
		// unlocked colour.
		Assert.Equal(new[] { true, false, true }, Shown(tab));
		Assert.Equal(tab.m_unlockedColor, tab.m_tab.color);
		// The colour is reset to white so that the next assert proves the Unlocked state sets the
		// colour again.
		tab.m_tab.color = Color.white;
		tab.SetData(Info(AchievementTabState.Unlocked));
		Assert.Equal(new[] { false, false, false }, Shown(tab));
		Assert.Equal(tab.m_unlockedColor, tab.m_tab.color);
		// Data that is not an AchievementInfo leaves the text and state from the previous call.
		tab.SetData(7);
		Assert.Equal("Points [A7F853](check)", tab.m_nameLabel.text);
		Assert.Equal(AchievementTabState.Unlocked, tab.m_state);
	}

	[Theory]
	[InlineData(1, 1, -1, 0f, -333f, 0f)]
	[InlineData(2, 2, -1, -238f, -333f, 0f)]
	[InlineData(4, 3, -1, -714f, -333f, 1f)]
	[InlineData(6, 6, -1, -238f, 0f, 1f)]
	[InlineData(6, 6, (int)Gadget.Snowball, -1190f, 0f, 1f)]
	[InlineData(8, 8, (int)Gadget.Hook, -1666f, 0f, 1f)]
	[InlineData(6, 6, (int)Gadget.Dragon, -238f, 0f, 1f)]
	public void OutfitGridCentresTheAllowedOutfit(int outfits, int active, int gadget, float x, float y, float scale)
	{
		UIDraggablePanel drag = Host.Make<UIDraggablePanel>("Panel");
		drag.gameObject.AddComponent<UIPanel>().clipRange = new Vector4(0f, 0f, 1000f, 600f);
		AdjustSuitsGrid grid = Host.Make<AdjustSuitsGrid>("Grid", drag);
		grid.gameObject.AddComponent<UIGrid>().cellWidth = 200f;
		for (int i = 0; i < outfits; i++)
		{
			SuitInfo suit = Host.Make<SuitInfo>("Suit " + i, grid);
			// Each suit's gadget is its index, and suits sit 200 apart to match the cell width.
			suit.m_gadget = (Gadget)i;
			suit.transform.localPosition = new Vector3(i * 200f, 0f, 0f);
			suit.gameObject.SetActive(i < active);
		}
		grid.Center(gadget < 0 ? null : (Gadget?)gadget);
		// The clip x is expected to be the negative of the panel x, so the visible area stays in
		// place while the panel moves.
		Assert.Equal(new[] { x, y, -x, scale }, new[] { drag.transform.localPosition.x, drag.transform.localPosition.y, drag.GetComponent<UIPanel>().clipRange.x, drag.scale.x });
		Assert.True(grid.GetComponent<UIGrid>().repositionNow);
	}

	[Fact]
	public void AdjustWidthRunsOnItsFirstUpdateOnly()
	{
		Screen.SetResolution(2000, 1000, true);
		GameObject background = new GameObject("Background");
		UILabel label = Host.Make<UILabel>("Label");
		BoxCollider box = label.gameObject.AddComponent<BoxCollider>();
		AdjustWidth adjust = label.gameObject.AddComponent<AdjustWidth>();
		adjust.m_screenOffsetH = -96;
		adjust.m_buttonBackground = background.transform;
		// Start alone does not size the label. The first Update sets the label width, the collider
		// width and the background x scale to 4000.
		label.gameObject.SendMessage("Start");
		Assert.Equal(0, label.lineWidth);
		label.gameObject.SendMessage("Update");
		Assert.Equal(new[] { 4000f, 4000f, 4000f }, new[] { label.lineWidth, box.size.x, background.transform.localScale.x });
		Screen.SetResolution(1000, 1000, true);
		label.gameObject.SendMessage("OnEnable");
		// A later OnEnable and Update do not resize on the narrower screen. A direct Do does, and
		// gives 1952.
		label.gameObject.SendMessage("Update");
		Assert.Equal(4000, label.lineWidth);
		adjust.Do();
		Assert.Equal(1952, label.lineWidth);
	}

	[Fact]
	public void AdjustWidthScalesSpritesAndTextures()
	{
		Screen.SetResolution(2000, 1000, true);
		foreach (Component widget in new Component[] { Host.Make<UISprite>("Sprite"), Host.Make<UITexture>("Texture") })
		{
			widget.transform.localScale = new Vector3(1f, 2f, 3f);
			widget.gameObject.AddComponent<AdjustWidth>().Do();
			// Only the x scale changes, to 4096. y keeps 2.
			Assert.Equal(new[] { 4096f, 2f }, new[] { widget.transform.localScale.x, widget.transform.localScale.y });
		}
	}

	[Theory]
	[InlineData(PanelCenteringMode.Left, 1100f, -950f)]
	[InlineData(PanelCenteringMode.Center, 100f, 50f)]
	[InlineData(PanelCenteringMode.Right, -900f, 1050f)]
	public void AdjustWidthKeepsThePanelEdgeOfItsModeUnderTheCap(PanelCenteringMode mode, float clipX, float positionX)
	{
		Screen.SetResolution(2000, 1000, true);
		UIPanel panel = Host.Make<UIPanel>("Panel");
		panel.clipRange = new Vector4(100f, 0f, 1000f, 500f);
		panel.transform.localPosition = new Vector3(50f, 7f, 0f);
		AdjustWidth adjust = panel.gameObject.AddComponent<AdjustWidth>();
		adjust.m_PanelCenteringMode = mode;
		adjust.m_maxScreenWidth = 3000f;
		adjust.Do();
		Assert.Equal(new[] { 3000f, clipX, positionX, 7f }, new[] { panel.clipRange.z, panel.clipRange.x, panel.transform.localPosition.x, panel.transform.localPosition.y });
	}

	[Fact]
	public void AnalyticsSettingsApplyWhenThePluginWakes()
	{
		GoogleAnalyticsV4_custom analytics = null;
		// The component is created inside Log because it logs while waking. Its tracking codes are
		// expected to equal the g_Globals values.
		string log = Host.Log(() => analytics = Host.Make<GoogleAnalyticsV4_custom>("Analytics"));
		Assert.Equal(new[] { g_Globals.m_googleAnalyticsAndroidTrackingCode, g_Globals.m_googleAnalyticsiOSTrackingCode, g_Globals.m_googleAnalyticsOtherTrackingCode },
			new[] { analytics.androidTrackingCode, analytics.IOSTrackingCode, analytics.otherTrackingCode });
		Assert.Equal(new[] { "Starlit Adventures", "com.examplestudio.starlit", "4.0 Android" }, new[] { analytics.productName, analytics.bundleIdentifier, analytics.bundleVersion });
		Assert.Contains("Google Analytics V4 - Custom settings applied.", log);
	}
}
