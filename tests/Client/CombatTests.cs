// Combat as a new user meets it: the chapter stages from the map's HUD, a battle to its result and
// back, and the checks the stage screen and the fight make, against the server stand-in.
using System;
using MELVERIX;
using ProtoBuf;
using UnityEngine;
using Xunit;
using static Play;

[Collection("network")]
public class CombatTests : IDisposable
{
    private const string Stages = "UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210012";
    private const string Level = "UI_SelectLevel/Root/Panel/Info/List/ScrollViewNormal/UIGrid/";
    private const string Fight = "UI_SelectLevel/Root/Panel/Info/Detail/Btn2";
    private const string Sweep = "UI_SelectLevel/Root/Panel/Info/Detail/Btn1";

    public CombatTests()
    {
        StartGame();
    }

    public void Dispose()
    {
        EngineHost.Reset();
    }

    /// <summary>Signs the account in, to the map, and opens the chapter stages from the HUD.</summary>
    private static void OpenStages(string account)
    {
        SignIn(account);
        Click(Stages);
        Until(Lang("__ChapterLevel_Name__10101"));
    }

    /// <summary>The README's sign-in, to the map's HUD with its function buttons (the stages button shows).</summary>
    private static void SignIn(string account)
    {
        ToMap(account);
        Until(Stages);
    }

    /// <summary>Signs the account in and starts the game, until the text shows.</summary>
    private static void ToMapFrom(string account, string shown)
    {
        Until("UI_Login/Root/Panel/BtnLogin");
        Login(account);
        PickServerAndStart();
        Until(shown);
    }

    private static string Tip(string key)
    {
        return "UI_CommonTipsAutoFly/Root/Panel/Content  \"" + Lang(key) + "\"";
    }

    [Fact]
    public void ChapterStage_FightWinsToResultAndBack()
    {
        OpenStages("fighter1");
        int power = QYPlayerInfoData.Instance.PhysicalPower;
        Click(Fight);
        // The battle scene plays the rounds in the auto mode; the enemy goes down and the result shows.
        Until("UI_Result/Root/Panel/Common/BtnOK");
        Assert.Equal(QSceneManager.SCENE_BATTLE, QSceneManager.Instance.GetCurrentSceneType());
        Assert.Equal(CombatType.COMBAT_CHAPTER_LEVEL, QResultData.Instance.m_CombatType);
        Assert.True(QResultData.Instance.IsWin);
        Assert.Equal(3, QResultData.Instance.Star);
        Assert.True(QFightData.Instance.IsCombatOver);

        // The result's rows show one by one; then OK takes the player back.
        Until("UI_Result/Root/Panel/Common/BtnOK  button \"");
        // The stage's experience shows on the result.
        Assert.Contains("UI_Result/Root/Panel/Win/Basic/Exp  \"" + CfgManager.GetConfigById<ChapterLevelCfg>(10101, true).BasicExp + "\"", UIDriver.Describe());
        Click("UI_Result/Root/Panel/Common/BtnOK");
        // Back on the stages: the stars are the chapter's, the stamina is spent, the next stage is open.
        Until("\"3/9\"");
        Assert.Equal(QSceneManager.SCENE_SELECT_LEVEL, QSceneManager.Instance.GetCurrentSceneType());
        Assert.Equal(power - 6, QYPlayerInfoData.Instance.PhysicalPower);
        Assert.Equal(0, QSelectLevelData.Instance.LevelIndex);

        // Three stars: the stage sweeps (up to 5 runs), the stamina goes; as a session's first result, with no result
        // data made by a fight before it.
        QResultData.Destroy();
        Click(Level + "0");
        Click(Sweep);
        Until(() => QYPlayerInfoData.Instance.PhysicalPower == power - 6 - 5 * 6, "sweep");
        Until("UI_Result");
        Assert.True(QResultData.Instance.m_bChapterSweep);
        Assert.Equal(5, QResultData.Instance.m_iSweepRound);
        // The runs' experience shows on the result.
        int exp = CfgManager.GetConfigById<ChapterLevelCfg>(10101, true).BasicExp;
        Until("UI_Result/Root/Panel/Win/Basic/Exp  \"" + 5 * exp + "\"");
        Until("UI_Result/Root/Panel/Common/BtnOK  button \"");
        Click("UI_Result/Root/Panel/Common/BtnOK");

        // The first star box (3 stars) pays its drop pack (ChapterCfg Droppack1) into the bag.
        Until("\"3/9\"");
        ChapterLevelDroppackCfg pack = CfgManager.GetConfigById<ChapterLevelDroppackCfg>(CfgManager.GetConfigById<ChapterCfg>(1).Droppack1);
        int held = QYBagData.Instance.GetGoodsCountInBag(int.Parse(pack.ItemId1));
        Click("UI_SelectLevel/Root/Panel/Anchor_Bottom/Star/rate/StarPanel/1");
        Click("UI_SelectLevelTips/Root/BtnClaim");
        Until(() => QYBagData.Instance.GetGoodsCountInBag(int.Parse(pack.ItemId1)) == held + pack.ItemNum1, "the star box's pack");

        // Each OK on a won result told the reward in the chat, which the map's HUD shows.
        Click("UI_SelectLevel/Root/Panel/BtnExit");
        string line = Lang("Result_AddItem_Tips") + Lang("Result_AddItem_Tips_Goods");
        Until(line.Replace("%1", exp.ToString()) + Lang("Common_Exp"));
        Until(line.Replace("%1", (5 * exp).ToString()) + Lang("Common_Exp"));
    }

    [Fact]
    public void Fight_SurrenderIsALoss_AndNothingIsSentAfterTheEnd()
    {
        OpenStages("fighter2");
        Click(Fight);
        Until(() => QFightController.Instance != null, "battle scene");
        QFightData.Instance.RequestEscape();
        Until("UI_Result/Root/Panel/Common/BtnOK");
        Assert.False(QResultData.Instance.IsWin);
        Assert.Equal(0, QSelectLevelData.Instance.ChapterList[0].easy_level[0].easy_star);

        // A skill, a combat item or an end of round after the end is not sent: no answer comes.
        int answers = 0;
        QEventCenter.Event_Handler count = param => answers++;
        QEventCenter.Instance.RegisterEvent(EEvent.Fight_SelectSkillResponse, count);
        QEventCenter.Instance.RegisterEvent(EEvent.Fight_UseItemResponse, count);
        QEventCenter.Instance.RegisterEvent(EEvent.Fight_NextSelectSkill, count);
        QFightData.Instance.RequestUseSkill(0, 0);
        QFightData.Instance.RequestUseCombatItem(0, 1201101, 6);
        QFightData.Instance.RequestEndRound(false);
        Run(1f);
        QEventCenter.Instance.UnregisterEvent(EEvent.Fight_SelectSkillResponse, count);
        QEventCenter.Instance.UnregisterEvent(EEvent.Fight_UseItemResponse, count);
        QEventCenter.Instance.UnregisterEvent(EEvent.Fight_NextSelectSkill, count);
        Assert.Equal(0, answers);
    }

    [Fact]
    public void ChapterStage_RefusalsShowTheirTips()
    {
        OpenStages("fighter3");
        // A stage after the first not cleared is not open.
        Click(Level + "1");
        Until(Tip("LEVEL_NOT_OPEN"));
        // A sweep needs 3 stars in normal.
        QUIManager.Instance.RemoveUIByName("UI_CommonTipsAutoFly");
        Click(Level + "0");
        Click(Sweep);
        Until(Tip("EnterLevelERROR-3"));
        // Hard mode needs the chapter's normal stages cleared.
        QUIManager.Instance.RemoveUIByName("UI_CommonTipsAutoFly");
        Click("UI_SelectLevel/Root/Panel/Info/Tab/Hard");
        Click(Fight);
        Until(Tip("NORMALLEVEL_NOT_DONE"));
        // A sweep in hard needs a star on the stage.
        QUIManager.Instance.RemoveUIByName("UI_CommonTipsAutoFly");
        Click(Sweep);
        Until(Tip("NORMALLEVEL_NOT_DONE"));
        Click("UI_SelectLevel/Root/Panel/Info/Tab/Normal");

        // No tries left: the buy-tries prompt. Too little stamina: the buy-stamina prompt. No fight starts.
        QSelectLevelData.Instance.ChapterList[0].easy_level[0].challenge_count_left = 0;
        QSelectLevelData.Instance.ChapterList[0].easy_level[1].challenge_count_left = 0;
        QSelectLevelData.Instance.LevelIndex = 0;
        Click(Level + "1");
        Click(Fight);
        Until("UI_CommonPopup");
        QUIManager.Instance.RemoveUIByName("UI_CommonPopup");
        Click(Level + "0");
        QYPlayerInfoData.Instance.PhysicalPower = 5;
        Click(Fight);
        QuickBuyCfg first = CfgManager.GetConfigById<QuickBuyCfg>(1);
        Until(Lang("QUICK_BUY_DESC").Replace("%1", Lang("Common_PhysicalPower")).Replace("%2", first.PhysicalPowerPrice.ToString())
            .Replace("%3", first.PhysicalPowerNum.ToString()).Replace("%4", "0")
            .Replace("%5", CfgManager.GetConfigById<VipCfg>(1).PhysicalPowerBuyLimit.ToString()));
        Run(0.5f);
        Assert.Equal(QSceneManager.SCENE_SELECT_LEVEL, QSceneManager.Instance.GetCurrentSceneType());
    }

    [Fact]
    public void RealPvp_MatchStartsAndCancels_NoMatchesLeftIsRefused()
    {
        SignIn("fighter4");
        // The role has no pets yet (the pet list the pets part fetches).
        QYPetData.Instance.PetList = new System.Collections.Generic.List<PetDto>();
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210038");
        Until("UI_RealPVP/Root/Panel/Right/BtnStartMatch");
        Until(() => QRealPVPData.Instance.LeftMatchCount == 3 && QRealPVPData.Instance.IsOpened, "real PVP info");
        Click("UI_RealPVP/Root/Panel/Left/BtnSwap");
        Assert.False(QRealPVPData.Instance.Info.is_in_front);

        // Matching: the timer runs; alone in the queue, the stand-in answers one matched player.
        Click("UI_RealPVP/Root/Panel/Right/BtnStartMatch");
        Assert.True(QRealPVPData.Instance.IsInMatch);
        Assert.Equal(QGameMode.REAL_PVP_MATCH_MODE, QGameModeManager.Instance.gameMode);
        Until("UI_RealPVP/Root/Panel/Right/BtnCancelMatch");
        Run(1.5f);
        Assert.Equal(1, QRealPVPData.Instance.MatchedPlayerCount);
        Assert.NotEqual("00:00", GameObject.Find("UI_RealPVP").transform.Find("Root/Panel/Right/Match/Time").GetComponent<UILabel>().text);
        Click("UI_RealPVP/Root/Panel/Right/BtnCancelMatch");
        Assert.False(QRealPVPData.Instance.IsInMatch);
        Assert.Equal(QGameMode.FREE_MODE, QGameModeManager.Instance.gameMode);

        // No matches left today: refused with its tip, no match starts.
        try
        {
            QRealPVPData.Instance.LeftMatchCount = 0;
        }
        catch (NullReferenceException)
        {
            // The count is kept; its red dot goes to the HUD's activity button, which this HUD lacks.
        }
        Click("UI_RealPVP/Root/Panel/Right/BtnStartMatch");
        Until(Tip("RealPVP_LeftMatchCountNotEnough"));
        Assert.False(QRealPVPData.Instance.IsInMatch);
    }

    [Fact]
    public void Duel_RefusedOnAMapWithoutDuels_AndAskingAgainTooSoon()
    {
        SignIn("fighter5");
        // The start map forbids duels (MapCfg CompareNotesMap 0).
        Assert.Equal(0, CfgManager.GetConfigById<MapCfg>(QYGlobalData.Instance.CurrentMapId).CompareNotesMap);
        QCommonData.Instance.LaunchCompareNotes(10001);
        Until(Tip("CompareNotes_Forbidden"));

        // Where duels are allowed the request goes out; the same player again within the wait is refused.
        QUIManager.Instance.RemoveUIByName("UI_CommonTipsAutoFly");
        QCommonData.Instance.RequestCompareNotes(10001);
        Until(Tip("CompareNotes_RequestSuccess"));
        QUIManager.Instance.RemoveUIByName("UI_CommonTipsAutoFly");
        QCommonData.Instance.RequestCompareNotes(10001);
        Until(Tip("CompareNotes_TooOften"));
        Assert.False(QCommonData.Instance.AddHasRequestedPlayer(10001));
    }

    [Fact]
    public void Duel_TheAskedPlayerAcceptsFromItsPopup_TheAnswerGoesBackToTheAsker()
    {
        SignIn("fighter7");
        using (MapTests.Watcher other = new MapTests.Watcher("fighter8"))
        {
            // Asked by another player: the popup names the asker; OK sends the answer, which the stand-in pushes back.
            other.Send(QMessageTable.COMPARE_NOTES, new CompareNotesRequest { to_player_id = QYPlayerInfoData.Instance.PlayerId });
            Until("fighter8 (Lv. 1, Blade)");
            Click("UI_CommonPopup/Root/Panel/Btns/Btn_2");
            other.Wait<SyncCompareNotesResultPush>(p => true);
            Assert.Null(QUIManager.Instance.GetUIByName("UI_CommonPopup"));

            // Asking: the other player is pushed the request; its yes comes back and lifts the wait before asking again.
            QCommonData.Instance.RequestCompareNotes(other.PlayerId);
            other.Wait<CompareNotesPush>(p => p.player.id == QYPlayerInfoData.Instance.PlayerId);
            other.Send(QMessageTable.REPLY_TO_COMPARE_NOTES, new ReplyToCompareNotesRequest { player_id = QYPlayerInfoData.Instance.PlayerId, agreed = true });
            other.Wait<ReplyToCompareNotesResponse>(r => r.result == ReplyToCompareNotesResponse.Result.OK);
            Run(1);
            Assert.True(QCommonData.Instance.AddHasRequestedPlayer(other.PlayerId));
        }
    }

    [Fact]
    public void Duel_OKAnswersThePlayerThePopupNames_EvenPastTheRequestsExpiry()
    {
        SignIn("fighter5");
        // The map takes the duel requests once it runs.
        Run(GameConfig.EnterSceneDelay3 + 0.2f);
        using (MapTests.Watcher first = new MapTests.Watcher("fighter9"))
        using (MapTests.Watcher second = new MapTests.Watcher("fighter10"))
        {
            first.Send(QMessageTable.COMPARE_NOTES, new CompareNotesRequest { to_player_id = QYPlayerInfoData.Instance.PlayerId });
            Until("fighter9 (Lv. 1, Blade)");
            float asked = Time.time;
            Until(() => Time.time > asked + 20, "20 s of game time");
            second.Send(QMessageTable.COMPARE_NOTES, new CompareNotesRequest { to_player_id = QYPlayerInfoData.Instance.PlayerId });
            // The popup still open past the 30 s a queued request is kept: OK answers the player it names.
            Until(() => Time.time > asked + 31, "31 s of game time");
            Click("UI_CommonPopup/Root/Panel/Btns/Btn_2");
            first.Wait<SyncCompareNotesResultPush>(p => true);
            Until("fighter10 (Lv. 1, Blade)");
            Click("UI_CommonPopup/Root/Panel/Btns/Btn_1");
        }
    }

    [Fact]
    public void FirstBattle_NewAccountPlaysItReplaysAndGoesOnToItsRole()
    {
        // The first battle is on (MiscCfg 800001 Para2 1) and the device's saved quality is low.
        MiscCfg on = CfgManager.GetConfigById<MiscCfg>(800001);
        string para2 = on.Para2;
        on.Para2 = "1";
        PlayerPrefs.SetInt("gfx_quality", 4);
        try
        {
            ToMapFrom("fighter6", "UI_FirstCombat/Root/Panel/Anchor_BL/BtnReplay");
            Assert.NotNull(QYGlobalData.Instance.firstCombat);
            Assert.Equal("2_PVP_ZhanChang_05_1", QFirstCombat.combatFileName);
            Assert.Equal(QSceneManager.SCENE_BATTLE, QSceneManager.Instance.GetCurrentSceneType());
            // Its script casts the player's skill on the enemy: the round plays on the fighters.
            Until(() => QFightController.Instance != null && QFightController.Instance.GetActor(6).Hp == 0, "the script's skill");

            // Replayed: the same script from its start, on a new fight scene.
            Click("UI_FirstCombat/Root/Panel/Anchor_BL/BtnReplay");
            Until(() => QFightController.Instance != null && QFightController.Instance.GetActor(6) != null && QFightController.Instance.GetActor(6).Hp == 300, "replay");
            Assert.Equal("2_PVP_ZhanChang_05_1", QFirstCombat.combatFileName);

            // Its closing cutscene over, the account goes on to its role (one named after it) on the map.
            Until(Stages);
            Assert.Null(QYGlobalData.Instance.firstCombat);
            Assert.Equal("fighter6", QYPlayerInfoData.Instance.Name);
        }
        finally
        {
            on.Para2 = para2;
            PlayerPrefs.DeleteKey("gfx_quality");
            QFirstCombat.DestroyInstance();
        }
    }
}
