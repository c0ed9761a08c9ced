/*
 * Tests for game data loading, the odds rules and UI binding. The shipped XML tables are loaded
 * through a GameDataManager subclass while a hook redirects file reads to Unity Resources. Fruit
 * and Slot1 boards are built cell by cell and scored with CalcOdds into a reusable extra-info
 * object, and a slot board is saved and reloaded. AutoMappingUtil binds attribute-tagged fields of
 * a handler to a prefab instance, and a click is routed to a named method.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using LorleTor;
using UnityEngine;
using Xunit;

// Parts 001 and 002: the game data tables as shipped, the odds rules, the UI binding.
public class GameDataAndRulesTests
{
    /// <summary>
    /// Swaps in the concrete GameDataManager and keeps a typed reference for the assertions.
    /// </summary>
    class DataApp : RDXApplicationBase
    {
        public GameDataManager GDM;
        protected override GameDataManagerBase BaseInit_GameDataManager() { return GDM = new GameDataManager(); }
    }

    [Fact]
    public void ShippedTablesLoadThroughTheApplicationBase()
    {
        // As the client does: each table read through Resources.Load("data/big5/<name>").
        GameDataManagerBase.OnLoadXMLCB = (doc, file) =>
            doc.Load(new StringReader(((TextAsset)Resources.Load("data/" + GameDataManagerBase.Lang + "/" + Path.GetFileNameWithoutExtension(file), typeof(TextAsset))).text));
        var app = new DataApp();
        app.Init(null);
        // Loading may take several ticks, so the test runs up to 50 until the application reports
        // Running.
        for (int i = 0; i < 50 && app.ServerRunningStat != RDXApplicationBase.EServerRunningStat.Running; i++) app.Run();
        // Cleared so later tests read tables through the default path.
        GameDataManagerBase.OnLoadXMLCB = null;

        Assert.Equal(RDXApplicationBase.EServerRunningStat.Running, app.ServerRunningStat);
        Assert.Equal(GameDataHolder.EGameDataKeyType.SINGLE_ID, app.GDM.GetData(GameDataManager.GameDataType.String).GameDataKeyType);
        Assert.Equal(GameDataHolder.EGameDataKeyType.DOULE_ID, app.GDM.GetData(GameDataManager.GameDataType.StringWnd).GameDataKeyType);
        Assert.Equal("目前沒有空的機台", app.GDM.GetString(1031));
        Assert.Equal("確定", app.GDM.GetStringWndData(0, 0).text);
        // Experience 199 is still level 1 and 200 is level 2, so the boundary is 200.
        Assert.Equal(1, app.GDM.GetLevelByExp(199));
        Assert.Equal(2, app.GDM.GetLevelByExp(200));
        Assert.Equal(1001, app.GDM.GetGameRoomDefineDataByRoomID(1005).startRoomID);
        Assert.Equal(1, app.GDM.GetAppInfoData(1).master);
    }

    [Fact]
    public void ATableWithoutIdsIsRefused()
    {
        var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        // The level element has no id attribute.
        File.WriteAllText(file, "<levels><level name=\"x\" /></levels>");
        var holder = new GameDataHolder { GameDataType = typeof(LevelGameData) };
        Assert.False(holder.LoadXMLDataFromfile(file, "level"));
        // A missing file also returns false rather than throwing.
        Assert.False(new GameDataHolder { GameDataType = typeof(LevelGameData) }.LoadXMLDataFromfile(file + ".missing", "level"));
        File.Delete(file);
    }

    /// <summary>
    /// Fills cells 0 upward in order. The nine cells of a fruit board are passed row by row, so
    /// cells 0-2 are the top row.
    /// </summary>
    static CPatternDataFruit Fruit(PatternOddsRuleFruit rule, params byte[] cells)
    {
        var board = new CPatternDataFruit(rule);
        for (int i = 0; i < cells.Length; i++) board.SetBlockElemData(i, cells[i]);
        return board;
    }

    [Fact]
    public void FruitRulePaysLinesCherriesAndFullBoards()
    {
        var rule = new PatternOddsRuleFruit();
        // One info object is reused for every CalcOdds call below. The 0-line result after earlier
        // hits shows that each call resets it.
        var info = (PatternOddsRuleFruit.CExtraCalcOddsInfoFruit)rule.CreateExtraInfo();

        // Top row of red sevens, and a seven/seven/bar diagonal that pays nothing.
        Assert.Equal(100, rule.CalcOdds(Fruit(rule, 0, 0, 0, 5, 6, 7, 8, 9, 2), info));
        Assert.True(info.HitLineRule[0]);
        Assert.Equal(1, info.TotalHitLineNum);
        Assert.False(info.HitAllRule);

        // Mixed sevens in a column pay "any seven"; the middle column of bars pays "any bar".
        Assert.Equal(25 + 10, rule.CalcOdds(Fruit(rule, 0, 2, 5, 1, 3, 6, 0, 4, 7), info));
        Assert.Equal(PatternOddsRuleFruit.RULE_ANY_SEVEN, info.HitLineRuleElemType[3]);
        Assert.True(PatternOddsRuleFruit.IsElemMatch(1, info.HitLineRuleElemType[3]));
        Assert.Equal(PatternOddsRuleFruit.RULE_ANY_BAR, info.HitLineRuleElemType[4]);

        // Nothing lines up.
        Assert.Equal(0, rule.CalcOdds(Fruit(rule, 0, 5, 2, 6, 1, 7, 3, 8, 4), info));
        Assert.Equal(0, info.TotalHitLineNum);

        // Three cherries anywhere pay one per cherry and light their cells.
        Assert.Equal(3, rule.CalcOdds(Fruit(rule, 9, 0, 2, 5, 1, 9, 3, 9, 4), info));
        // Symbol 9 sits in cells 0, 5 and 7, giving three cherries and odds of 3.
        Assert.Equal(new[] { 0, 5, 7 }, Enumerable.Range(0, 9).Where(c => info.HitAnyNumRule[c]));

        // A full board of one symbol hits all eight lines; a mixed fruit board pays its own odds.
        Assert.Equal(80, rule.CalcOdds(Fruit(rule, 6, 6, 6, 6, 6, 6, 6, 6, 6), info));
        Assert.True(info.HitAllRule);
        Assert.Equal(7, info.ExtraGroups[0]);
        // Every cell is one of symbols 5 to 9 with no line. The board pays 30 through the
        // full-fruit group.
        Assert.Equal(30, rule.CalcOdds(Fruit(rule, 5, 6, 7, 8, 9, 5, 7, 5, 6), info));
        Assert.Equal(PatternOddsRuleFruit.EXTRA_GROUP_FULL_FRUIT, info.ExtraGroups[0]);
    }

    // Slot1 with 5 reels of 3 rows, symbol 11 wild, three pay lines (middle, top, bottom row).
    static PatternOddsRuleSlot1 SlotRule()
    {
        var rule = new PatternOddsRuleSlot1();
        var config = new PatternOddsRuleBase.CRuleConfigBase();
        config.SymbolDefines[11] = new PatternOddsRuleBase.CRuleConfig_SymbolDefine { Type = PatternOddsRuleBase.ERuleSymbolType.Wild };
        var odds = new PatternOddsRuleBase.CRuleConfig_SymbolOddsSet();
        odds.SymbolOdds[3] = new PatternOddsRuleBase.CRuleConfig_SymbolOdds();
        // Symbol 3 pays 5, 20 or 100 for runs of 3, 4 or 5. Symbol 1 pays only for a run of 3.
        odds.SymbolOdds[3].Pays[3] = 5; odds.SymbolOdds[3].Pays[4] = 20; odds.SymbolOdds[3].Pays[5] = 100;
        odds.SymbolOdds[1] = new PatternOddsRuleBase.CRuleConfig_SymbolOdds();
        odds.SymbolOdds[1].Pays[3] = 10;
        config.SymbolOddsSets[0] = odds;
        var lines = new PatternOddsRuleBase.CRuleConfig_PayLine();
        foreach (byte row in new byte[] { 2, 1, 3 })
            lines.LineDatas.Add(new PatternOddsRuleBase.CRuleConfig_LineData { Points = Enumerable.Repeat(row, 5).ToList() });
        config.PayLines[0] = lines;
        var grid = new PatternOddsRuleBase.CRuleConfig_ReelGridSet();
        for (int r = 0; r < 5; r++) grid.Reels[r] = new PatternOddsRuleBase.CRuleConfig_Reel { RowNum = 3 };
        // Mapping data is computed from the five 3-row reels before the grid goes into the config.
        PatternOddsRuleSlotBase.CalcMappingData(grid);
        config.ReelGridSets[0] = grid;
        rule.RuleConfig = config;
        return rule;
    }

    [Fact]
    public void SlotRulePaysRunsWithWildsAndTheBoardSavesAndLoads()
    {
        var rule = SlotRule();
        var board = new CPatternDataSlot(rule);
        // Rows are listed top, middle, bottom, and each inner array runs reel 0 to 4. Cell (x, y)
        // is rows[y, x].
        byte[,] rows = { { 2, 4, 6, 8, 10 }, { 11, 3, 11, 3, 5 }, { 1, 1, 1, 2, 2 } };
        for (int y = 0; y < 3; y++)
            for (int x = 0; x < 5; x++)
                board.SetBlockElemDataXY(x, y, rows[y, x]);
        var info = (PatternOddsRuleSlotBase.CExtraCalcOddsInfoSlot)rule.CreateExtraInfo();
        // Hit details are recorded in HitLineDatas only while this static flag is set.
        PatternOddsRuleBase.CExtraCalcOddsInfoBase.CheckHitResult = true;
        board.Odds = rule.CalcOdds(board, info);

        // Middle row W,3,W,3 is four of symbol 3 (20); the bottom row three of symbol 1 (10).
        Assert.Equal(30, board.Odds);
        Assert.Equal(new[] { "0:3x4", "2:1x3" }, info.HitLineDatas.Select(h => h.LineIndex + ":" + h.SymbolIndex + "x" + h.HitNum));

        var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
        using (var fs = new FileStream(file, FileMode.Create)) Assert.True(board.SaveData(fs));
        var loaded = new CPatternDataSlot(rule);
        using (var fs = new FileStream(file, FileMode.Open)) Assert.True(loaded.LoadData(fs));
        Assert.Equal(30, loaded.Odds);
        Assert.Equal(board.GetRawID(), loaded.GetRawID());
        // Cell x=2, y=1 is the wild placed in the middle row.
        Assert.Equal(11, loaded.GetBlockElemData(2, 1));
        // A file cut short is refused.
        File.WriteAllBytes(file, File.ReadAllBytes(file).Take(6).ToArray());
        using (var fs = new FileStream(file, FileMode.Open)) Assert.False(new CPatternDataSlot(rule).LoadData(fs));
        File.Delete(file);
    }

    class Handler
    {
        /// <summary>
        /// The path is resolved under the root transform. The second argument names the method the
        /// hook receives as the callback.
        /// </summary>
        [AutoMapping("Panel/btnOk", "OnClickOk")]
        public GuiEventForward BtnOk;
        [AutoMapping("Panel/lbTitle")]
        public GameObject Title;
        public int Clicks;
        void OnClickOk(EventArgObj arg) { Clicks++; }
    }

    [Fact]
    public void AutoMappingBindsAPlaceholderPrefabAndAClickReachesTheCallback()
    {
        // The global hook is saved here and restored right after mapping, so other tests see the
        // original.
        AutoMappingUtil.EventOnComponentBind saved = AutoMappingUtil.OnComponentBind;
        // The binding hook registers the named callback on the forwarder, as the app's hook does.
        AutoMappingUtil.OnComponentBind = (comp, cb) =>
        {
            var forward = comp as GuiEventForward;
            if (forward != null && cb != null) { forward.RegistCustomDelegateOnNguiEvent(cb); forward.EnableOnClick = true; }
            return true;
        };
        var panel = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("gui/prefabs/TestPanel"));
        var handler = new Handler();
        AutoMappingUtil.ProcessAutoMapping(handler, handler, panel.transform);
        AutoMappingUtil.OnComponentBind = saved;

        Assert.NotNull(handler.BtnOk);
        Assert.Equal("lbTitle", handler.Title.name);
        Assert.Same(panel.transform.Find("Panel"), handler.Title.transform.parent);
        // The click goes through the forwarder, which the hook set up with OnClickOk and click
        // handling enabled.
        handler.BtnOk.gameObject.SendMessage("OnClick");
        Assert.Equal(1, handler.Clicks);
    }
}
