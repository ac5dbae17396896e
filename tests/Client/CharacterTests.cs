// The character's jobs (equipment and refine, skills, profile and appearance, share reward), run as a new user
// would against the server stand-in: each test signs in with an account of its own.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using MELVERIX;
using ProtoBuf;
using UnityEngine;
using Xunit;

[Collection("network")]
public class CharacterTests : IDisposable
{
    private const string Refine = "UI_EquipmentOperation/Refine/Right/RefineInfo/";

    public CharacterTests()
    {
        StandInServer.Start();
        EngineHost.Reset();
        FirstScene.Create();
    }

    public void Dispose()
    {
        EngineHost.Reset();
    }

    /// <summary>Runs frames in real time until the condition holds, at most 20 s.</summary>
    private static void Until(Func<bool> done, string what)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done() && clock.Elapsed.TotalSeconds < 20)
        {
            EngineHost.Tick(1f / 30f);
            Thread.Sleep(5);
        }
        Assert.True(done(), what + "\n" + UIDriver.Describe());
    }

    private static void Until(string text)
    {
        Until(() => UIDriver.Describe().Contains(text), text);
    }

    private static void Click(string path)
    {
        Assert.True(UIDriver.Click(path), path + "\n" + UIDriver.Describe());
    }

    /// <summary>The README's sign-in, to the map's HUD with the task's function buttons.</summary>
    private static void SignIn(string account)
    {
        // The data classes outlive a scene: the last test's bag must not pass for this one's.
        QYBagData.Instance.BagGoods = new QYBagData.QBagGoods();
        Until("UI_Login/Root/Panel/BtnLogin");
        UIDriver.Click("UI_Notice/Root/Panel/BtnClose");
        Click("UI_Login/Root/Panel/Anchor_Center/Login/Statement/BtnAgree");
        Click("UI_Login/Root/Panel/BtnLogin");
        Until("UI_LoginAccount/Root/Panel/InputAccount");
        Assert.True(UIDriver.Type("UI_LoginAccount/Root/Panel/InputAccount", account));
        Click("UI_LoginAccount/Root/Panel/BtnLogin");
        Click("UI_Login/Root/Panel/BtnServer");
        Until("UI_ServerList/Root/Panel/Grid/Server1");
        Click("UI_ServerList/Root/Panel/Grid/Server1");
        Until("Server 1");
        Click("UI_Login/Root/Panel/BtnStartGame");
        Until("UI_Map/Root/Panel/M_Anchor_TL/PlayerInfo");
        Until(() => QYPlayerInfoData.Instance.PlayerInfo.public_info.name == account
            && QYEquipmentData.Instance.EquippedEquipmentList.Count == 6
            && QTaskDataNew.IsFunctionUnlock((int)FunctionId.EQUIPMENT_XiLian), "the bag and the functions");
    }

    /// <summary>What the HUD's equipment button (Btn_210003) does.</summary>
    private static void OpenEquipment()
    {
        QTaskFunctionData.Instance.FunctionMethodById((int)FunctionId.EQUIPMENT_XiLian);
        Until(Refine + "Top/Icon/Name");
    }

    private static string Lines(List<RefinedPropertyDto> lines)
    {
        return string.Join(",", lines.Select(l => l.property_id + ":" + l.quality));
    }

    [Fact]
    public void Equipment_ShowsWornItems_RefineSavesTheNewRollWithLockedLines()
    {
        SignIn("hero1");
        OpenEquipment();
        Assert.Contains("Traveller's Sword", UIDriver.Describe());
        // The second slot's item, its refine lines named from EquipmentRefineValueCfg.
        Click("UI_EquipmentOperation/Player/Icon_1");
        Until("Traveller's Helmet");
        EquipmentDto helmet = QYEquipmentData.Instance.EquippedEquipmentList[1];
        Assert.Equal(4, helmet.saved_refined_property.Count);
        string first = QLanguage.GetLang(LangConfig.EQUIPMENTREFINEVALUE_NAME,
            CfgManager.GetCfgByTypeAndQuality(helmet.saved_refined_property[0].property_id, helmet.saved_refined_property[0].quality).Id);
        Assert.Contains(first, UIDriver.Describe());

        // One locked line: the diamonds rise from 70001's 10 to 10 + 70003's 20.
        Click(Refine + "Attrs/Grid/Attr1/Lock_0");
        Assert.Equal("30", GameObject.Find("UI_EquipmentOperation").transform.Find("Refine/Right/RefineInfo/Cost/ZuanShiValue").GetComponent<UILabel>().text);
        RefinedPropertyDto locked = helmet.saved_refined_property[0];
        Click(Refine + "BtnRefine");
        Until(Refine + "BtnSave");
        helmet = QYEquipmentData.Instance.EquippedEquipmentList[1];
        Assert.Equal(locked.property_id + ":" + locked.quality, Lines(helmet.unsaved_refined_property.GetRange(0, 1)));
        string roll = Lines(helmet.unsaved_refined_property);
        GameServer.ServerSettings start = StandInServer.Start();
        Until(() => QYPlayerInfoData.Instance.Gold == start.StartGold - 1000 && QYPlayerInfoData.Instance.BlueDiamond == start.StartDiamond - 30, "the purse");

        Click(Refine + "BtnSave");
        Until(Refine + "BtnRefine");
        Assert.Equal(roll, Lines(QYEquipmentData.Instance.EquippedEquipmentList[1].saved_refined_property));

        // The saved lines are the server's: they come again with the next sign-in.
        EngineHost.Reset();
        FirstScene.Create();
        SignIn("hero1");
        Assert.Equal(roll, Lines(QYEquipmentData.Instance.EquippedEquipmentList[1].saved_refined_property));
    }

    [Fact]
    public void Refine_IsRefusedWithItsPrompt_WhenGoldOrDiamondsAreShort()
    {
        SignIn("hero2");
        OpenEquipment();

        // Gold short: the buy-gold prompt, nothing rolled.
        QYPlayerInfoData.Instance.Gold = 999;
        Click(Refine + "BtnRefine");
        Until(QLanguage.GetLangCustom("Golden_Not_Enough"));
        Assert.Empty(QEquipmentData.Instance.EquippedEquipments[0].unsaved_refined_property);
        QUIManager.Instance.RemoveUIByName("UI_CommonPopup");

        // Diamonds short once three lines are locked (10 + 80 > 50): the recharge prompt.
        QYPlayerInfoData.Instance.Gold = 3000;
        QYPlayerInfoData.Instance.BlueDiamond = 50;
        for (int i = 0; i < 3; i++)
        {
            Click(Refine + "Attrs/Grid/Attr" + (i + 1) + "/Lock_" + i);
        }
        Click(Refine + "BtnRefine");
        Until(QLanguage.GetLangCustom("Common_Confirm_To_Purchase"));
        Assert.Empty(QEquipmentData.Instance.EquippedEquipments[0].unsaved_refined_property);
    }

    [Fact]
    public void Share_NoticeShowsTheRewardWaiting_ClaimPutsItInTheBagAndTheIconGoes()
    {
        SignIn("hero3");
        QYPlayerInfoData info = QYPlayerInfoData.Instance;
        Assert.True(info.IsShowShareIcon());
        Assert.Equal((int)ProtoBuf.PlayerShareStateType.DIDNOT_SHARE, info.PlayerInfo.share_state_type);

        info.RequestNoticeShareSuccess();
        Until(() => info.PlayerInfo.share_state_type == (int)ProtoBuf.PlayerShareStateType.SHARED_NOT_PRIZE_YET, "shared");
        Assert.True(info.IsShowShareIcon());

        int reward = StandInServer.Start().ShareReward[0];
        info.RequestClaimShareReward();
        Until(() => QYBagData.Instance.GetGoodsCountInBag(reward) == StandInServer.Start().ShareReward[1], "the reward in the bag");
        Assert.False(info.IsShowShareIcon());
    }
}
