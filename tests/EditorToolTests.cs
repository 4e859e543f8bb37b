/*
 * Builds the small scene that the class summary describes and runs each editor tool over it. The
 * tool is added to Root, its public fields are set and its collect, set or select methods are
 * called. The test then compares the tool's result lists, or the console text that Host.Log
 * captures around the call. xUnit makes a new instance for each test, so every test starts from a
 * freshly built tree and an empty tool.
 */
using UnityEditor;
using UnityEngine;
using Xunit;

/// <summary>
/// Each tool runs from its context menu over this tree: Root holds sprites S1 and S2 ("apple"),
/// labels L1 (font A, shrink to fit) and L2 (font B, encoding), buttons B1 (white hover) and B2, and
/// the inactive Hidden with S3 ("grape") and L3 (font A). The atlas has apple, grape and pear.
/// </summary>
public class EditorToolTests
{
	/// <summary>
	/// Field initialisers run before the constructor body, so the atlas and both fonts exist before
	/// any sprite or label below refers to them.
	/// </summary>
	readonly GameObject m_root = new GameObject("Root");
	readonly UIAtlas m_atlas = Host.Make<UIAtlas>("Atlas");
	readonly UIFont m_fontA = Host.Make<UIFont>("Font A");
	readonly UIFont m_fontB = Host.Make<UIFont>("Font B");
	readonly UISprite m_s1;
	readonly UISprite m_s2;
	readonly UISprite m_s3;
	readonly UILabel m_l1;
	readonly UILabel m_l2;
	readonly UILabel m_l3;
	readonly UIButton m_b1;

	public EditorToolTests()
	{
		// The atlas keeps the order apple, grape, pear, and the usage rows asserted in the atlas
		// test follow this order.
		foreach (string name in new[] { "apple", "grape", "pear" })
			m_atlas.spriteList.Add(new UIAtlas.Sprite { name = name });
		m_s1 = Sprite("S1", "apple", m_root.transform);
		m_s2 = Sprite("S2", "apple", m_root.transform);
		m_l1 = Label("L1", m_fontA, m_root.transform);
		m_l2 = Label("L2", m_fontB, m_root.transform);
		// Hidden is switched off before S3 and L3 are added. Those two stay active themselves but
		// are inactive in the hierarchy, which is what every include-inactive and
		// active-in-hierarchy case tests.
		Transform hidden = new GameObject("Hidden").transform;
		hidden.parent = m_root.transform;
		hidden.gameObject.SetActive(false);
		m_s3 = Sprite("S3", "grape", hidden);
		m_l3 = Label("L3", m_fontA, hidden);
		// Only S1 (active) and S3 (under Hidden) get a LoadingSprite, so the finder must reach
		// inactive objects to return both.
		m_s1.gameObject.AddComponent<LoadingSprite>();
		m_s3.gameObject.AddComponent<LoadingSprite>();
		// Each label has a different flag set, so each label filter can single out one label.
		m_l1.shrinkToFit = true;
		m_l2.supportEncoding = true;
		m_l3.symbolStyle = UIFont.SymbolStyle.Colored;
		m_b1 = Host.Make<UIButton>("B1", m_root.transform);
		m_b1.hover = Color.white;
		// B2's hover is nearly white but not white, so a filter that only keeps white hovers must
		// drop it.
		Host.Make<UIButton>("B2", m_root.transform).hover = new Color(1f, 1f, 0.9f);
	}

	static UISprite Sprite(string name, string spriteName, Transform parent)
	{
		UISprite sprite = Host.Make<UISprite>(name, parent);
		sprite.spriteName = spriteName;
		return sprite;
	}

	static UILabel Label(string name, UIFont font, Transform parent)
	{
		UILabel label = Host.Make<UILabel>(name, parent);
		label.font = font;
		return label;
	}

	static string[] Rows(CheckAtlasUsage check)
	{
		// Turns each usage entry into "name count" so that a whole list is compared in one assert.
		return check.usageList.ConvertAll(u => u.spriteName + " " + u.count).ToArray();
	}

	[Fact]
	public void CheckAtlasUsageCountsEachAtlasSprite()
	{
		CheckAtlasUsage check = m_root.AddComponent<CheckAtlasUsage>();
		check.atlas = m_atlas;
		check.CollectSprites();
		check.m_includeInactive = false;
		check.CollectSprites();
		// The first call counts the hidden S3, giving grape 1. The second call runs with inactive
		// objects excluded, so grape drops to 0. It appends its rows after the first three instead
		// of replacing them.
		Assert.Equal(new[] { "apple 2", "grape 1", "pear 0", "apple 2", "grape 0", "pear 0" }, Rows(check));
		check.ClearSprites();
		// After ClearSprites, only names whose count is zero are listed. With inactive objects
		// still excluded, grape is one of them. ExportLog writes each entry as name, tab, count.
		check.CollectUnusedSprites();
		Assert.Equal(new[] { "grape 0", "pear 0" }, Rows(check));
		Assert.StartsWith("grape\t0\npear\t0\n", Host.Log(check.ExportLog));
	}

	[Fact]
	public void CheckFontUsageCollectsTheLabelsOfItsFont()
	{
		CheckFontUsage check = m_root.AddComponent<CheckFontUsage>();
		check.m_font = m_fontA;
		// L1 and L3 use font A. L3 sits under the inactive Hidden and is still collected. The log
		// lists one label name per line.
		Assert.StartsWith("L1\nL3\n", Host.Log(check.CollectLabels));
		Assert.Equal(new[] { m_l1, m_l3 }, check.m_labelList);
		check.m_font = null;
		Assert.StartsWith("[error] No font is set in Root", Host.Log(check.CollectLabels));
	}

	[Fact]
	public void CheckSpriteUsageCollectsSpritesOfTheNames()
	{
		CheckSpriteUsage check = m_root.AddComponent<CheckSpriteUsage>();
		check.m_spriteNames = new[] { "grape", "pear" };
		check.CollectSprites();
		// grape matches only S3 and pear matches nothing, so one sprite comes back.
		Assert.Equal(new[] { m_s3 }, check.m_sprites);
		check.m_spriteNames = new string[0];
		// With an empty name list, the test expects the earlier result to stay as it was.
		check.CollectSprites();
		Assert.Equal(new[] { m_s3 }, check.m_sprites);
		Assert.Contains("    S3, grape\n", Host.Log(check.ExportLog));
	}

	[Fact]
	public void CollectLabelsFiltersThenSetsTheCollectedLabels()
	{
		CollectLabels collect = m_root.AddComponent<CollectLabels>();
		collect.m_labelFontConsider = true;
		collect.m_labelFont = new[] { m_fontA };
		collect.m_labelShrinkToFitConsider = true;
		collect.m_labelShrinkToFit = true;
		// The font filter alone gives L1 and L3. Shrink to fit narrows this to L1.
		collect.CollectMatchingLabels();
		Assert.Equal(new[] { m_l1 }, collect.m_labelList);
		collect.m_setToSymbolStyle = UIFont.SymbolStyle.Uncolored;
		collect.m_setToSupportEncoding = true;
		// Each setter logs how many labels it changed. m_setToShrinkToFit is left as is, and L1's
		// shrinkToFit ends up false.
		string log = Host.Log(collect.SetSymbolStyle) + Host.Log(collect.SetShrinkToFit) + Host.Log(collect.SetSupportEncoding);
		Assert.Equal("CollectLabels::SetSymbolStyle: 1 labels set;\nCollectLabels::SetShrinkToFit: 1 labels set;\nCollectLabels::SetSupportEncoding: 1 labels set;\n", log);
		Assert.Equal(UIFont.SymbolStyle.Uncolored, m_l1.symbolStyle);
		Assert.False(m_l1.shrinkToFit);
		Assert.True(m_l1.supportEncoding);
	}

	[Fact]
	public void CollectLabelsFiltersByEncodingAndStyleAndAnEmptyFontListDoesNotNarrow()
	{
		CollectLabels collect = m_root.AddComponent<CollectLabels>();
		collect.m_labelFontConsider = true;
		// Asking to filter by font with an empty font array logs an error and does not narrow, so
		// all three labels pass.
		Assert.Contains("[error] Root:CollectLabels: fonts marked to be considered, but no fonts were chosen.", Host.Log(collect.CollectMatchingLabels));
		Assert.Equal(new[] { m_l1, m_l2, m_l3 }, collect.m_labelList);
		collect.m_labelSupportEncodingConsider = true;
		collect.m_labelSupportEncoding = true;
		Host.Log(collect.CollectMatchingLabels);
		Assert.Equal(new[] { m_l2 }, collect.m_labelList);
		collect.m_labelSupportEncodingConsider = false;
		collect.m_labelSymbolStyleConsider = true;
		// The encoding filter is turned off first. With the symbol-style filter on and its value
		// left as is, only L3 matches.
		Host.Log(collect.CollectMatchingLabels);
		Assert.Equal(new[] { m_l3 }, collect.m_labelList);
	}

	[Fact]
	public void CollectObjectsByTypeCollectsChildrenByNameAndSelectsThem()
	{
		CollectObjectsByType collect = m_root.AddComponent<CollectObjectsByType>();
		collect.m_object = m_s1;
		// Renaming S2 to S0 shows that the collection is ordered by name (S0, S1, S3) and not by
		// creation order.
		m_s2.name = "S0";
		Assert.StartsWith("CollectObjectsByType:: ", Host.Log(collect.CollectObjects));
		Assert.Equal(new Object[] { m_s2, m_s1, m_s3 }, collect.m_collection);
		collect.SelectThemAll();
		// The selection is expected to be the very same array instance as the collection.
		Assert.Same(collect.m_collection, Selection.objects);
		collect.SelectThemAllGameObjects();
		// The owning GameObjects are selected in the same order as the collection.
		Assert.Equal(new Object[] { m_s2.gameObject, m_s1.gameObject, m_s3.gameObject }, Selection.objects);
	}

	[Fact]
	public void CollectObjectsByTypeFilters()
	{
		// Outside has no parent, so it only shows up once collecting is no longer limited to
		// Root's children.
		UISprite outside = Host.Make<UISprite>("Outside");
		CollectObjectsByType collect = m_root.AddComponent<CollectObjectsByType>();
		collect.m_object = m_s1;
		collect.m_mustBeActiveInHierarchy = true;
		Host.Log(collect.CollectObjects);
		Assert.Equal(new Object[] { m_s1, m_s2 }, collect.m_collection);
		collect.m_mustBeActiveInHierarchy = false;
		collect.m_includeInactive = false;
		Host.Log(collect.CollectObjects);
		Assert.Equal(new Object[] { m_s1, m_s2 }, collect.m_collection);
		collect.m_childOnly = false;
		// m_includeInactive is still false here. Outside joins the collection, but S3 stays out.
		Host.Log(collect.CollectObjects);
		Assert.Contains(outside, collect.m_collection);
		Assert.DoesNotContain(m_s3, collect.m_collection);
		collect.m_object = null;
		Assert.StartsWith("CollectObjectsByType:: null", Host.Log(collect.CollectObjects));
	}

	[Fact]
	public void SelectingAnEmptyCollectionLogsAnError()
	{
		CollectObjectsByType collect = m_root.AddComponent<CollectObjectsByType>();
		string log = Host.Log(collect.SelectThemAll) + Host.Log(collect.SelectThemAllGameObjects);
		// A new tool has collected nothing, so both select methods log the same error.
		Assert.Equal("[error] CollectObjectsByType:: no objects in list\n[error] CollectObjectsByType:: no objects in list\n", log);
	}

	[Fact]
	public void FindLoadingSpritesFindsInactiveOnesToo()
	{
		FindLoadingSprites find = m_root.AddComponent<FindLoadingSprites>();
		find.find();
		Assert.Equal(new[] { m_s1.GetComponent<LoadingSprite>(), m_s3.GetComponent<LoadingSprite>() }, find.m_list);
	}

	[Fact]
	public void FindSpritesMatchesTheExactNameAndRefusesAnEmptyOne()
	{
		FindSprites find = m_root.AddComponent<FindSprites>();
		find.m_spriteName = "apple";
		find.callFindSprites();
		// The name must match in full: S3's grape is left out.
		Assert.Equal(new[] { m_s1, m_s2 }, find.m_spriteList);
		find.m_spriteName = "";
		Assert.StartsWith("[error] Invalid search string", Host.Log(find.callFindSprites));
	}

	[Fact]
	public void GetAllButtonsKeepsWhiteHoverOnly()
	{
		GetAllButtons get = m_root.AddComponent<GetAllButtons>();
		get.CollectButtons();
		// Only B1's exactly white hover survives.
		Assert.Equal(new[] { m_b1 }, get.m_buttons);
	}

	[Fact]
	public void GetSpritesBySpritenameMatchesPartOfTheName()
	{
		GetSpritesBySpritename get = m_root.AddComponent<GetSpritesBySpritename>();
		// "ap" is found inside both apple and grape, and S3 under the inactive Hidden is included.
		// m_contents holds each found sprite's name in the same order.
		get.m_SearchString = "ap";
		get.CollectSprites();
		Assert.Equal(new[] { m_s1, m_s2, m_s3 }, get.m_sprites);
		Assert.Equal(new[] { "apple", "apple", "grape" }, get.m_contents);
		get.m_SearchString = "pl";
		get.CollectSprites();
		Assert.Equal(new[] { m_s1, m_s2 }, get.m_sprites);
	}

	[Fact]
	public void SpriteUsesListsTheAtlasNamesNoSpriteUses()
	{
		SpriteUses uses = m_root.AddComponent<SpriteUses>();
		uses.m_atlas = m_atlas;
		// pear is the only atlas name that no sprite uses, because the hidden S3 counts as a user
		// of grape. Each line ends in CR LF.
		Assert.StartsWith("pear\r\n", Host.Log(uses.ListAtlasUsability));
		Assert.Equal(new[] { "pear" }, uses.m_unusedSprites);
	}
}
