// Pets, pet spirit and formation, run as a new user would against the server stand-in: each job from
// the pet screen (the HUD's pet function), then the checks its inputs rest on.
using System;
using System.Threading;
using MELVERIX;
using ProtoBuf;
using UnityEngine;
using Xunit;
using static Play;

[Collection("network")]
public class PetsTests : IDisposable
{
    /// <summary>
    /// Hierarchy paths that UIDriver resolves; Tips is nested under PetInfo, so a change to PetInfo
    /// moves it too.
    /// </summary>
    private const string PetInfo = "UI_PetInfo/Root/Panel";
    private const string Tips = PetInfo + "/Left/PetInfoTips/Root/Panel";
    private const string Spirit = "UI_PetSpirit/Root/Panel";
    private const string Upgrade = "UI_PetSpiritUpgrade/Root/Panel";
    private const string Formation = "UI_Formation/Root/Panel";
    private const string PopupOK = "UI_CommonPopup/Root/Panel/Btns/Btn_2";

    public PetsTests()
    {
        // Each test starts with a new first scene; Dispose resets the engine host after it.
        StartGame();
    }

    public void Dispose()
    {
        EngineHost.Reset();
    }

    /// <summary>OK on the popup showing the text, a moment after it shows (as a user reads it first).</summary>
    private static void ConfirmPopup(string text)
    {
        // UIDriver.Describe writes a label as its path, two spaces and a quote before the text, so
        // this waits for a content line that begins with the text.
        Until("UI_CommonPopup/Root/Panel/Content  \"" + text);
        for (int i = 0; i < 3; i++)
        {
            EngineHost.Tick(1f / 30f);
        }
        Click(PopupOK);
    }

    private static string Text(string path)
    {
        // Assumes the resolved object carries a UILabel; the tests call it on label paths.
        return UIDriver.Resolve(path).GetComponent<UILabel>().text;
    }

    /// <summary>The login screen: the game's data is loaded.</summary>
    private static void ToLoginScreen()
    {
        Until("UI_Login/Root/Panel/BtnLogin");
        // UIDriver.Click is called directly, not Play.Click, so nothing is asserted if the notice
        // is not there to close.
        UIDriver.Click("UI_Notice/Root/Panel/BtnClose");
    }

    /// <summary>Signs in (a new account gets a role named after it) and waits for the map and the role's pets.</summary>
    private static void SignIn(string account)
    {
        // This private SignIn takes precedence over Play.SignIn from the static import. It only
        // runs ToMap and does not destroy QPetData or the other data singletons.
        ToMap(account);
        // OpenPets calls the PET function by id, so it has to wait until that function is unlocked
        // and the pet list has arrived.
        Until(() => QYPetData.Instance.PetList != null && QTaskDataNew.IsFunctionUnlock((int)FunctionId.PET), "pets and functions");
    }

    /// <summary>The pet screen, through the function the HUD's pet button calls.</summary>
    private static void OpenPets()
    {
        QTaskFunctionData.Instance.FunctionMethodById((int)FunctionId.PET);
        // Waits for the list's first row, the first thing the tests read or click.
        Until(PetInfo + "/Right/List/Grid/0");
    }

    [Fact]
    public void PetScreen_ListsTheRolesPetsSortedAndShowsAPetsStatsAndSkills()
    {
        SignIn("petlist");
        OpenPets();
        // The start_pet lines of the settings, best quality and level first.
        Assert.Equal("4/" + QPetData.PET_NUM_MAX, Text(PetInfo + "/Count/Label"));
        Assert.Equal("Skyfin", Text(PetInfo + "/Right/List/Grid/0/Name"));
        Assert.Equal("Skyfin", Text(PetInfo + "/Right/List/Grid/1/Name"));
        Assert.Equal("Stonebeak", Text(PetInfo + "/Right/List/Grid/2/Name"));
        Assert.Equal("Emberfox", Text(PetInfo + "/Right/List/Grid/3/Name"));

        Click(PetInfo + "/Right/List/Grid/2");
        // Waits until the name input shows the clicked pet, which confirms the detail panel has
        // switched before its skills are read.
        Until(() => UIDriver.Resolve(Tips + "/Center/Input").GetComponent<UIInput>().value == "Stonebeak", "Stonebeak's info");
        PetCfg cfg = CfgManager.GetConfigById<PetCfg>(302001);
        // Skill rows are named Skill_ plus the config's skill id, and their text comes from
        // QLanguage, so the expected values follow the config.
        Assert.Equal(QLanguage.GetLang(LangConfig.SKILL_NAME, cfg.AutoSkill), Text(Tips + "/Right/Skill/Grid/Skill_" + cfg.AutoSkill + "/Name"));
        Assert.Equal(QLanguage.GetLang(LangConfig.PASSIVESKILL_NAME, cfg.PassiveSkill), Text(Tips + "/Right/Skill/Grid/Skill_" + cfg.PassiveSkill + "/Name"));
        Click(Tips + "/Right/BtnBasicProp");
        // Prop1 shows Attack and Prop3 shows Hp; the BtnBasicProp click opens that panel first.
        Assert.Equal(cfg.Attack.ToString(), Text(Tips + "/Tips/BasicProp/Prop/Prop1/Value"));
        Assert.Equal(cfg.Hp.ToString(), Text(Tips + "/Tips/BasicProp/Prop/Prop3/Value"));
    }

    [Fact]
    public void Rename_ShowsOnTheListAndStaysAfterTheNextSignIn()
    {
        SignIn("petname");
        OpenPets();
        Click(PetInfo + "/Right/List/Grid/3");
        Assert.True(UIDriver.Type(Tips + "/Center/Input", "Ember7"));
        Click(Tips + "/Center/Input/BtnChangeName");
        Until(() => Text(PetInfo + "/Right/List/Grid/3/Name") == "Ember7", "renamed on the list");

        // A new engine and first scene before signing in again, so the name on the list must come
        // back from the server.
        EngineHost.Reset();
        FirstScene.Create();
        SignIn("petname");
        OpenPets();
        Assert.Equal("Ember7", Text(PetInfo + "/Right/List/Grid/3/Name"));
    }

    [Fact]
    public void Rename_RefusesEmptyTooLongMixedAndBannedNamesWithTheirTips()
    {
        ToLoginScreen();
        // %1 and %2 take 6 and 12, the limit measured in two-count and one-count characters; it
        // fits the asserts below, where 6 Chinese characters or 12 letters pass.
        string tooLong = Lang("Input_OverLength").Replace("%1", "6").Replace("%2", "12");
        // Each refusal shows its tip on screen, and the Until that follows waits for that tip.
        Assert.False(QCommon.InputValidation("", 12));
        Until(Lang("Common_Input_Empty"));
        Assert.False(QCommon.InputValidation("abcdefghijklm", 12));
        Until(tooLong);
        // A Chinese character counts 2: seven of them are 14.
        Assert.False(QCommon.InputValidation("中文中文中文中", 12));
        Assert.True(QCommon.InputValidation("中文中文中文", 12));
        Assert.True(QCommon.InputValidation("abcdefghijkl", 12));
        // Only 4 counted characters, well within the limit; refused for mixing scripts, not for
        // length.
        Assert.False(QCommon.InputValidation("ab中", 12));
        Until(Lang("Input_Name_Mixture"));
        Assert.False(QCommon.InputValidation("shit", 12));
        Until(Lang("Input_Sensitive"));

        // The data class checks again before it sends.
        QPetData.Instance.RequestChangePetName(1, "");
        Until(Lang("Common_Input_Empty"));
        QPetData.Instance.RequestChangePetName(1, "damn");
        Until(Lang("Common_Input_Sensitive"));
    }

    [Fact]
    public void Lock_LocksAndUnlocksTheSelectedPetOnTheStandIn()
    {
        SignIn("petlock");
        OpenPets();
        // The pet is kept so the last assert can show that locking and unlocking did not change
        // the selection.
        PetDto pet = QPetData.Instance.SelectedPet.petDto;
        Click(Tips + "/Left/Basic/Lock");
        Until(() => QPetData.Instance.IsPetLocked(QPetData.Instance.SelectedPet.petDto.protection_status), "locked");
        // Row 0's Lock child exists only while the pet is locked; the unlock asserts it is gone.
        Assert.True(UIDriver.Resolve(PetInfo + "/Right/List/Grid/0/Lock") != null);

        Click(Tips + "/Left/Basic/Lock");
        Until(() => !QPetData.Instance.IsPetLocked(QPetData.Instance.SelectedPet.petDto.protection_status), "unlocked");
        Assert.Null(UIDriver.Resolve(PetInfo + "/Right/List/Grid/0/Lock"));
        Assert.Equal(pet.pet_id, QPetData.Instance.SelectedPet.petDto.pet_id);
    }

    [Fact]
    public void Evolve_OpensForAnEvolvablePetAndRefusesOneThatCannotAndOneAtMax()
    {
        SignIn("petevolve");
        OpenPets();
        Click(PetInfo + "/Right/List/Grid/2");
        Click(Tips + "/Left/Btns/BtnEvolution");
        Until(Lang("Pet_Evolution_Can_Not_Evlute"));
        Click(PetInfo + "/Right/List/Grid/0");
        Click(Tips + "/Left/Btns/BtnEvolution");
        Until(Lang("Pet_Promotion_Max_Level"));
        Click(PetInfo + "/Right/List/Grid/3");
        Click(Tips + "/Left/Btns/BtnEvolution");
        Until(() => UIDriver.Resolve("UI_PetEvolution") != null, "the evolution screen");
    }

    [Fact]
    public void Evolve_IsRefusedWhileTheFunctionIsLocked()
    {
        SignIn("petevolve");
        // The entry is saved, then removed so the function looks locked; the finally block
        // restores it so later code sees it unlocked again.
        QTaskFunctionData.FunctionData evolution = QTaskFunctionData.Instance.m_UnlockFunctionGroupData[(int)FunctionId.PET_EVOLUTION];
        QTaskFunctionData.Instance.m_UnlockFunctionGroupData.Remove((int)FunctionId.PET_EVOLUTION);
        try
        {
            OpenPets();
            Click(Tips + "/Left/Btns/BtnEvolution");
            Until(Lang("Common_PetEvolution_NotOpen"));
        }
        finally
        {
            QTaskFunctionData.Instance.m_UnlockFunctionGroupData[(int)FunctionId.PET_EVOLUTION] = evolution;
        }
    }

    [Fact]
    public void PetSpirit_EquipsFeedsAndUnequipsAndRefusesTooLowAQualificationALockedFoodAndAFullSpirit()
    {
        SignIn("petspirit");
        OpenPets();
        // Emberfox's qualification level 0 is below the spirit's.
        Click(PetInfo + "/Right/List/Grid/3");
        Click(Tips + "/Left/Btns/BtnPetSpirit");
        Until(Spirit + "/Left/Info/Potential");
        Click(Spirit + "/Left/Info/Btns/BtnEquip");
        Until(Lang("Pet_Spirit_Equip_Fail_Qualification_Level"));
        Click(Spirit + "/BtnClose");

        // The level-1 Skyfin takes it (binding the pet and the spirit asks first).
        Click(PetInfo + "/Right/List/Grid/1");
        Click(Tips + "/Left/Btns/BtnPetSpirit");
        Until(Spirit + "/Left/Info/Potential");
        Click(Spirit + "/Left/Info/Btns/BtnEquip");
        string bind = Lang("Item_Change_To_Bind");
        // The bind prompts come in this order, pet first and then spirit, and each waits for its
        // own text.
        ConfirmPopup(bind.Replace("%1", Lang("Common_Pet")));
        ConfirmPopup(bind.Replace("%1", Lang("Common_Pet_Spirit")));
        Until(Spirit + "/Left/Info/Btns/BtnUnequip");
        // The live selected spirit; the steps below change its potential in place to reach the
        // refusals without feeding.
        PetSpiritDto spirit = QPetData.Instance.SelectedPetSpirit;
        Assert.True(spirit.is_equipped);

        Click(Spirit + "/Left/Info/Btns/BtnUpgrade");
        Until(Upgrade + "/Right/List/Grid/0/0");
        GameObject eat = UIDriver.Resolve(Upgrade + "/Right/List/Grid/0/0");
        // The first pet at qualification level 60, the one the feed list offers; null if none
        // matches.
        PetDto food = QYPetData.Instance.PetList.Find(p => p.qualification_level == 60);
        PetSpiritCfg spiritCfg = CfgManager.GetConfigById<PetSpiritCfg>(spirit.cfg_id);
        // A full spirit brings the max tip, and a locked food pet brings the locked tip. Each
        // value is set back afterwards so the real feed below can go through.
        spirit.potential = spiritCfg.MaxPotential;
        // Unity's SendMessage calls the item's OnClick on the object resolved earlier.
        eat.SendMessage("OnClick");
        Until(Lang("Pet_Spirit_Upgrade_Max"));
        spirit.potential = 0;
        food.protection_status = PetProtectionStatus.PET_PROTECTION_LOCK;
        eat.SendMessage("OnClick");
        Until(Lang("Pet_Is_Locked"));
        food.protection_status = PetProtectionStatus.PET_PROTECTION_FREE;

        // Feeding asks first, then the consuming checks ask (a quality-5 pet of high qualification).
        Click(Upgrade + "/Right/List/Grid/0/0");
        ConfirmPopup(Lang("Pet_Spirit_Upgrade_Eat_Confirm"));
        ConfirmPopup(Lang("Pet_Confirm_Cost_Basic_Qulification"));
        ConfirmPopup(Lang("Pet_Confirm_Cost_Total_Qulification"));
        // Potential reads 10 out of the max after one feed, the list falls from 4 pets to 3, and
        // no food pet is left.
        Until(Upgrade + "/Left/Potential  \"10/" + spiritCfg.MaxPotential);
        Until(() => QYPetData.Instance.PetList.Count == 3, "the food pet is gone");
        Until(() => Text(Upgrade + "/Right/Top/Count/Label") == "0", "no food pet left to feed");

        Click(Upgrade + "/BtnClose");
        Click(Spirit + "/Left/Info/Btns/BtnUnequip");
        Until(() => QPetData.Instance.SelectedPet.petDto.pet_spirit == null, "unequipped");
        Until(Spirit + "/Left/Info/Btns/BtnEquip");
    }

    [Fact]
    public void ConsumingAPet_AsksFirstForSkillBooksASpiritAndAHighQualification()
    {
        ToLoginScreen();
        PetDto pet = new PetDto { pet_id = 1, cfg_id = 305001, formation_slot = -1, pet_spirit = new PetSpiritDto { id = 1, cfg_id = 600001 } };
        pet.skill_books.Add(new SkillBookDto { id = 1, slot = 1 });
        bool consumed = false;
        // Clears the flags so every prompt shows, even if an earlier session dismissed one.
        QPetData.Instance.ResetTipsFlag();
        QPetData.Instance.ConfirmConsumePet(pet, null, () => consumed = true);
        foreach (string key in new[] { "Pet_Confirm_Cost_Skillbook", "Pet_Confirm_Cost_Spirit", "Pet_Confirm_Cost_Basic_Qulification", "Pet_Confirm_Cost_Total_Qulification" })
        {
            // The callback runs only after the fourth prompt; before each OK it must not have run.
            Assert.False(consumed);
            ConfirmPopup(Lang(key));
        }
        Assert.True(consumed);
    }

    [Fact]
    public void Formation_DraggedPetTakesASlotThatShowsAgainOnTheNextOpen_APlacedPetDoesNotDrag()
    {
        SignIn("petline");
        OpenPets();
        Click(PetInfo + "/Btns/BtnFormation");
        Until(Formation + "/Right/List/Grid/3");
        // The skill function is locked for a new role, the pet function open.
        Assert.Contains(Formation + "/FormationInfo/BtnSkill  button (disabled)", UIDriver.Describe());
        Assert.DoesNotContain(Formation + "/FormationInfo/BtnPet  button (disabled)", UIDriver.Describe());

        Assert.True(UIDriver.Drag(Formation + "/Right/List/Grid/3/Icon", Formation + "/FormationInfo/Slot0"));
        Until(() => Text(Formation + "/FormationInfo/Slot0/Name") == "Emberfox", "Emberfox in the line-up");
        // The placed pet now sorts first; it does not drag.
        Assert.Equal("Emberfox", Text(Formation + "/Right/List/Grid/0/Name"));
        // The drag itself reports success; the empty Slot1 after 30 frames (about 1 s of game
        // time) shows it was not accepted.
        Assert.True(UIDriver.Drag(Formation + "/Right/List/Grid/0/Icon", Formation + "/FormationInfo/Slot1"));
        for (int i = 0; i < 30; i++)
        {
            EngineHost.Tick(1f / 30f);
            Thread.Sleep(5);
        }
        Assert.Equal(string.Empty, Text(Formation + "/FormationInfo/Slot1/Name"));

        Click(Formation + "/BtnClose");
        OpenPets();
        Click(PetInfo + "/Btns/BtnFormation");
        // Resolve is checked first because Text would throw while the reopened screen is still
        // being built.
        Until(() => UIDriver.Resolve(Formation + "/FormationInfo/Slot0/Name") != null && Text(Formation + "/FormationInfo/Slot0/Name") == "Emberfox", "the line-up again");
    }

    [Fact]
    public void Formation_PetButtonIsDisabledWhileThePetFunctionIsLocked()
    {
        SignIn("petline");
        QTaskFunctionData.FunctionData pet = QTaskFunctionData.Instance.m_UnlockFunctionGroupData[(int)FunctionId.PET];
        QTaskFunctionData.Instance.m_UnlockFunctionGroupData.Remove((int)FunctionId.PET);
        try
        {
            // The screen is created directly because OpenPets depends on the PET function that was
            // just removed.
            QUIManager.Instance.CreateUI("UI_Formation");
            Until(Formation + "/FormationInfo/BtnPet  button (disabled)");
            Assert.Contains(Formation + "/FormationInfo/BtnSkill  button (disabled)", UIDriver.Describe());
        }
        finally
        {
            QTaskFunctionData.Instance.m_UnlockFunctionGroupData[(int)FunctionId.PET] = pet;
        }
    }

    [Fact]
    public void DepositSlot_WithoutTheCurrencyOpensTheBuyPrompt()
    {
        ToLoginScreen();
        // The free slots are full (the deposit's list says so); the first paid slot costs essence.
        QYPetData.Instance.DepositPetCount = QPetData.PET_DEPOSIT_FREE_NUM;
        QUIManager.Instance.CreateUI("UI_PetDepositTips");
        int cost = CfgManager.GetConfigById<PetDepositCfg>(1).CostNum;
        // No sign-in has happened, so essence is below the cost and the click must lead to the
        // not-enough popup instead of a purchase.
        Assert.True(QYPlayerInfoData.Instance.Essence < cost);
        Until(() => Text("UI_PetDepositTips/Root/Panel/Cost/Num") == cost.ToString(), "the slot's cost");
        Click("UI_PetDepositTips/Root/Panel/Btns/Btn1");
        Until("UI_CommonPopup/Root/Panel/Content  \"" + Lang("Golden_Not_Enough"));
        Until(() => UIDriver.Resolve("UI_PetDepositTips") == null, "the slot prompt closed");
    }
}
