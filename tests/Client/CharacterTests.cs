// The character's jobs (equipment and refine, skills, profile and appearance, share reward), run as a new user
// would against the server stand-in: each test signs in with an account of its own.
using System;
using System.Collections.Generic;
using System.Linq;
using MELVERIX;
using ProtoBuf;
using UnityEngine;
using Xunit;
using static Play;

[Collection("network")]
public class CharacterTests : IDisposable
{
    private const string Refine = "UI_EquipmentOperation/Refine/Right/RefineInfo/";

    public CharacterTests()
    {
        StartGame();
    }

    public void Dispose()
    {
        EngineHost.Reset();
    }

    /// <summary>A few frames: a window's Start runs on the frame after it opens, before the user can touch it.</summary>
    private static void Frames()
    {
        for (int i = 0; i < 3; i++)
        {
            EngineHost.Tick(1f / 30f);
        }
    }

    /// <summary>The README's sign-in, to the map's HUD with the task's function buttons.</summary>
    private static void SignIn(string account)
    {
        // The data classes outlive a scene: the last test's bag must not pass for this one's.
        QYBagData.Instance.BagGoods = new QYBagData.QBagGoods();
        ToMap(account);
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
        // The purse holds a roll's gold and diamonds: each worn item is marked as one to refine.
        Assert.NotNull(UIDriver.Resolve("UI_EquipmentOperation/Player/Icon_1/New"));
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

        // Gold short: no item is marked to refine; the buy-gold prompt, nothing rolled.
        QYPlayerInfoData.Instance.Gold = 999;
        OpenEquipment();
        Assert.Null(UIDriver.Resolve("UI_EquipmentOperation/Player/Icon_1/New"));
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
    public void Refine_WithNothingWorn_TheScreenSaysSoAndALockIsRefused()
    {
        SignIn("hero10");
        QYBagData.Instance.BagGoods = new QYBagData.QBagGoods();
        QTaskFunctionData.Instance.FunctionMethodById((int)FunctionId.EQUIPMENT_XiLian);
        Until(() => GameObject.Find("UI_EquipmentOperation") != null, "the screen");
        Transform refine = GameObject.Find("UI_EquipmentOperation").transform.Find("Refine/Right");
        Until(() => refine.Find("NoEquipment").gameObject.activeSelf, "no equipment");
        Assert.False(refine.Find("RefineInfo").gameObject.activeSelf);
        Assert.False(UIDriver.Click(Refine + "Attrs/Grid/Attr1/Lock_0"));
        Assert.DoesNotContain(QLanguage.GetLangCustom("Equipment_Refine_Lock"), UIDriver.Describe());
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
        int before = QYBagData.Instance.GetGoodsCountInBag(reward);
        info.RequestClaimShareReward();
        Until(() => QYBagData.Instance.GetGoodsCountInBag(reward) == before + StandInServer.Start().ShareReward[1], "the reward in the bag");
        Assert.False(info.IsShowShareIcon());
    }

    private const string Upgrade = "UI_SkillUpgrade/Root/Panel/Content/";

    /// <summary>Opens a skill popup as its opener does: the skill is set before the popup's first frame.</summary>
    private static void OpenSkillPopup(string ui, int skillId)
    {
        GameObject root = QUIManager.Instance.CreateUI(ui).objRoot;
        if (ui == "UI_SkillUnLock")
        {
            root.GetComponent<QSkillUnLockUIController>().skillId = skillId;
        }
        else
        {
            root.GetComponent<QSkillLevelUpUIController>().skillId = skillId;
        }
        Frames();
    }

    [Fact]
    public void Skills_OpenTheNextNode_LearnASkill_LevelItUp()
    {
        SignIn("hero4");
        QSkillData skills = QSkillData.Instance;
        int essence = StandInServer.Start().StartEssence;
        Until(() => skills.SkillInfo != null && skills.SkillInfo.learned_skill_node_id == 0 && QYPlayerInfoData.Instance.Essence == essence, "the skills");

        // What the SKILL_UPGRADE shortcut opens: node 1 for 100 essence and one Insight Shard.
        QUIManager.Instance.CreateUI("UI_SkillUpgrade");
        Frames();
        Click(Upgrade + "BtnOpen");
        Assert.False(GameObject.Find("UI_SkillUpgrade").transform.Find("Root/Panel/Content/BtnOpen").GetComponent<UIImageButton>().isEnabled);
        Until(() => skills.SkillInfo.learned_skill_node_id == 1 && QYPlayerInfoData.Instance.Essence == essence - 100
            && QYBagData.Instance.GetGoodsCountInBag(201001) == 0, "node 1 open");
        // The progress bar (5 s) and the effect (1.2 s) end: the button comes back and the panel closes.
        UIImageButton open = GameObject.Find("UI_SkillUpgrade").transform.Find("Root/Panel/Content/BtnOpen").GetComponent<UIImageButton>();
        Assert.False(open.isEnabled);
        for (int i = 0; i < 8; i++)
        {
            EngineHost.Tick(1f);
        }
        Assert.True(open.isEnabled);
        Assert.Null(QUIManager.Instance.GetUIByName("UI_SkillUpgrade"));

        // Learning skill 1001 and levelling it to 1002 take a Skill Scroll each.
        OpenSkillPopup("UI_SkillUnLock", 1001);
        Click("UI_SkillUnLock/Root/Panel/BtnlevelUp");
        Until(() => skills.SkillInfo.learned_skills.Contains(1001) && QYBagData.Instance.GetGoodsCountInBag(201002) == 1, "learned");
        OpenSkillPopup("UI_SkillLevelUp", 1001);
        Click("UI_SkillLevelUp/Root/Panel/BtnlevelUp");
        Until(() => skills.SkillInfo.learned_skills.Contains(1002) && !skills.SkillInfo.learned_skills.Contains(1001), "levelled up");
        Assert.Equal(QSkillData.StatusType.MaxLevel, skills.GetSkillStatus(skills.GetSkillStruct(1002)));
    }

    [Fact]
    public void Skills_AreRefusedWithTheirTips_WhenEssenceMaterialsOrLevelAreShortOrAtMax_OrTheItemIsMissing()
    {
        SignIn("hero5");
        QSkillData skills = QSkillData.Instance;
        int essence = StandInServer.Start().StartEssence;
        Until(() => skills.SkillInfo != null && QYPlayerInfoData.Instance.Essence == essence, "the skills");
        QUIManager.Instance.CreateUI("UI_SkillUpgrade");
        Frames();

        // Essence short: the buy-essence prompt.
        QYPlayerInfoData.Instance.Essence = 99;
        Click(Upgrade + "BtnOpen");
        Until(QLanguage.GetLangCustom("QUICK_BUY_Essence"));
        QUIManager.Instance.RemoveUIByName("UI_CommonPopup");
        QYPlayerInfoData.Instance.Essence = 100;

        // Materials short, level too low (node 3 needs level 10), all nodes open: their tips.
        QYBagData.QBagGoods bag = QYBagData.Instance.BagGoods;
        QYBagData.Instance.BagGoods = new QYBagData.QBagGoods();
        Click(Upgrade + "BtnOpen");
        Until(QLanguage.GetLangCustom("Skill_Open_Next_Node_Fail_Material"));
        QUIManager.Instance.RemoveUIByName("UI_CommonGoodsTips");
        skills.SkillInfo.learned_skill_node_id = 2;
        Click(Upgrade + "BtnOpen");
        Until(QLanguage.GetLangCustom("Skill_Open_Next_Node_Fail_Level"));
        skills.SkillInfo.learned_skill_node_id = 3;
        Click(Upgrade + "BtnOpen");
        Until(QLanguage.GetLangCustom("Skill_Open_Next_Node_Fail_Max"));
        Assert.True(GameObject.Find("UI_SkillUpgrade").transform.Find("Root/Panel/Content/BtnOpen").GetComponent<UIImageButton>().isEnabled);

        // Learning without the Skill Scroll: the buy-gold prompt, nothing sent.
        skills.SkillInfo.learned_skill_node_id = 1;
        OpenSkillPopup("UI_SkillUnLock", 1001);
        Click("UI_SkillUnLock/Root/Panel/BtnlevelUp");
        Until(QLanguage.GetLangCustom("Golden_Not_Enough"));
        QYBagData.Instance.BagGoods = bag;
        Assert.Empty(skills.SkillInfo.learned_skills);
    }

    /// <summary>The bag as the server sends it (the client's bag keeps no wings or mounts).</summary>
    private static ItemBagDto HeldBag()
    {
        ItemBagDto held = null;
        QMessageService.Message_Handler onBag = msg => held = ((GetBagResponse)msg.Msg).bag;
        QMessageService.Instance.RegisterMsg(QDataMsgId.GET_BAG, onBag);
        QYBagData.Instance.RequestGetBag();
        Until(() => held != null, "the bag");
        QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_BAG, onBag);
        return held;
    }

    [Fact]
    public void Profile_MountAndDismountOnTheMap_ThrottledAndRefusedWhereForbidden()
    {
        const string BtnMount = "UI_Map/Root/Panel/M_Anchor_BR/Root/BtnMount";
        SignIn("hero9");
        QYPlayerInfoData info = QYPlayerInfoData.Instance;
        int mount = HeldBag().mount[0].id;
        info.RequestEquipMount(mount, true);
        Until(() => info.PlayerInfo.equip_mount_id == mount, "mount");

        int replies = 0;
        QMessageService.Message_Handler onRide = msg => replies++;
        QMessageService.Instance.RegisterMsg(QDataMsgId.RIDE_MOUNT, onRide);
        QYGlobalData global = QYGlobalData.Instance;
        bool riding = global.ContainsMountState(QYGlobalData.MOUNT_STATE_TAKEOFFNOT_BATTLE);
        Click(BtnMount);
        Until(() => replies == 1, "the ride");
        Assert.NotEqual(riding, global.ContainsMountState(QYGlobalData.MOUNT_STATE_TAKEOFFNOT_BATTLE));

        // A second click within 2 s is refused with its tip.
        Click(BtnMount);
        Until(QLanguage.GetLangCustom("Common_OperationTooFrequently"));
        EngineHost.Tick(2.1f);
        Click(BtnMount);
        Until(() => replies == 2, "the dismount");
        Assert.Equal(riding, global.ContainsMountState(QYGlobalData.MOUNT_STATE_TAKEOFFNOT_BATTLE));

        // Where the map forbids it, the tip and no request.
        global.SetMountState(QYGlobalData.MOUNT_STATE_CANNOT_CHANGE);
        EngineHost.Tick(2.1f);
        Click(BtnMount);
        Until(QLanguage.GetLangCustom("Mount_MapUnAllowed"));
        Frames();
        Assert.Equal(2, replies);
        QMessageService.Instance.UnregisterMsg(QDataMsgId.RIDE_MOUNT, onRide);
    }

    [Fact]
    public void Profile_AnotherPlayersBasicInfo_ComesFromTheServer()
    {
        SignIn("hero7");
        int other = QYPlayerInfoData.Instance.PlayerId;
        EngineHost.Reset();
        FirstScene.Create();
        SignIn("hero6");

        // What a click on a player's name in the chat, or the friend list, asks for.
        QYPlayerInfoData.Instance.RequestGetOtherPlayerBasicInfo(other, true);
        Until("UI_Interactive");
        Until("hero7");
        Assert.Contains("Lv.1", UIDriver.Describe());

        // The menu's "Profile": the other role's worn equipment comes and its card opens.
        QPlayerInfoData.Instance.RequestQueryOtherPlayerInfo(other);
        Until(() => QPlayerInfoData.Instance.OtherPlayerInfo != null && QPlayerInfoData.Instance.OtherPlayerInfo.public_info.name == "hero7", "the profile");
        Assert.Equal(6, QPlayerInfoData.Instance.OtherPlayerInfo.equipment.Count);
        Until("UI_OtherPlayerInfo/Root/Panel/Name  \"hero7\"");
    }

    [Fact]
    public void Profile_SwitchTalent_WearFashion_EquipWingMountAndAssistPet_BuyFashionRefusals()
    {
        SignIn("hero8");
        QYPlayerInfoData info = QYPlayerInfoData.Instance;
        Assert.Equal((int)ProtoBuf.PlayerTalentType.PlayerTalentType_Type1, info.Talent);
        info.RequestChangeTalentType(info.Talent);
        Until(QLanguage.GetLangCustom("ChangeTalentSuccess"));
        Assert.Equal((int)ProtoBuf.PlayerTalentType.PlayerTalentType_Type2, info.Talent);

        // The fashion, wing, mount and assist pet the role holds (settings: start_fashion, ...); the wing and the
        // mount are read off the bag's reply, as the wardrobe (not in this program) would.
        ItemBagDto held = HeldBag();
        FashionDto clothes = QYBagData.Instance.BagGoods.FashionList[0];
        info.RequestEquipFashion(clothes.fashion_id, true);
        Until(() => info.PlayerInfo.fashion_clothes_id == clothes.fashion_id, "fashion worn");
        info.RequestEquipFashion(clothes.fashion_id, false);
        Until(() => info.PlayerInfo.fashion_clothes_id == 0, "fashion taken off");

        int wing = held.wing[0].id;
        info.RequestEquipWing(wing);
        Until(() => info.PlayerInfo.equip_wing_id == wing && info.PlayerInfo.public_info.wing_cfg == 800001, "wing");
        int mount = held.mount[0].id;
        info.RequestEquipMount(mount, true);
        Until(() => info.PlayerInfo.equip_mount_id == mount && info.PlayerInfo.public_info.mount_cfg_id == 1100001, "mount");
        int pet = QYBagData.Instance.BagGoods.AuxiliaryPetList[0].id;
        info.RequestEquipAuxiliaryPet(pet);
        Until(() => info.PlayerInfo.auxiliary_pet_id == pet && info.PlayerInfo.public_info.auxiliary_pet_cfg == 700001, "assist pet");

        // Buying: the server's refusals show their tips (FashionPriceCfg 1-5), a purchase lands in the bag.
        foreach (var buy in new[] { (1000002, 3, "Buy_Fashion_Diamond_Not_Enough"), (1000002, 2, "Buy_Fashion_Glamour_Not_Enough"),
            (1000003, 4, "Buy_Fashion_Not_Match"), (1000004, 5, "Buy_Fashion_Level_Too_Low"), (1000002, 1, "Buy_Fashion_Successful") })
        {
            info.RequestBuyFashion(buy.Item1, buy.Item2);
            Until(QLanguage.GetLangCustom(buy.Item3));
            QUIManager.Instance.RemoveUIByName("UI_CommonTipsAuto");
        }
        Until(() => QYBagData.Instance.BagGoods.FashionList.Exists(f => f.fashion_cfg == 1000002), "the bought fashion");
    }
}
