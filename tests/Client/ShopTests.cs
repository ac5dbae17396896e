// The shop's jobs (quick buy, buy and sell dialogs, trade and auction, recharge bonus), run as a
// new user would: the Player's first scene, clicks and typing on the screen, against the
// in-process server stand-in. Each job signs in with an account of its own (settings.txt), as
// the stand-in keeps what a role bought.
using System;
using System.Diagnostics;
using System.Threading;
using MELVERIX;
using UnityEngine;
using Xunit;

[Collection("network")]
public class ShopTests : IDisposable
{
    private const string PhysicalBuy = "UI_Map/Root/Panel/M_Anchor_TL/PlayerInfo/Physical/BtnBuy";
    private const string PopupOk = "UI_CommonPopup/Root/Panel/Btns/Btn_2";

    public ShopTests()
    {
        StandInServer.Start();
        EngineHost.Reset();
        FirstScene.Create();
    }

    public void Dispose()
    {
        EngineHost.Reset();
    }

    /// <summary>Runs frames in real time until the condition holds, at most 40 s (the first start of a run is slow).</summary>
    private static void Until(Func<bool> done, string what)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done() && clock.Elapsed.TotalSeconds < 40)
        {
            EngineHost.Tick(1f / 30f);
            Thread.Sleep(5);
        }
        Assert.True(done(), what + "\n" + UIDriver.Describe());
    }

    private static string Until(string text)
    {
        Until(() => UIDriver.Describe().Contains(text), text);
        return UIDriver.Describe();
    }

    private static void Click(string path)
    {
        Assert.True(UIDriver.Click(path), path + "\n" + UIDriver.Describe());
    }

    /// <summary>The README's sign-in, up to the map's HUD.</summary>
    private static void SignIn(string account)
    {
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
        Until(PhysicalBuy);
    }

    private static string Lang(string key)
    {
        return QLanguage.GetLangCustom(key);
    }

    [Fact]
    public void QuickBuy_StaminaTakesDiamondsUntilTheCap()
    {
        SignIn("shopstamina");
        QYPlayerInfoData player = QYPlayerInfoData.Instance;
        int diamonds = player.BlueDiamond;
        // The stamina as the stages screen asks for it.
        int stamina = StandInServer.Start().StartPhysicalPower;
        player.RequestPlayerPhysicalPowerInfo();
        Until(() => player.PhysicalPower == stamina, "the stamina");
        QuickBuyCfg first = CfgManager.GetConfigById<QuickBuyCfg>(1);

        Click(PhysicalBuy);
        Until(PopupOk);
        Click(PopupOk);
        Until(() => player.PhysicalPower == stamina + first.PhysicalPowerNum, "stamina after the purchase");
        Assert.Equal(diamonds - first.PhysicalPowerPrice, player.BlueDiamond);
        Until(() => player.DailyBuyPhysicalPowerCount == 1, "the purchase counted");

        // Now at the VIP level's cap: refused with its tip, and no dialog opens.
        Click(PhysicalBuy);
        Until(Lang("Tips_PhysicalPower_Max"));
        Assert.Null(QUIManager.Instance.GetUIByName("UI_CommonPopup"));
    }

    [Fact]
    public void QuickBuy_DailyLimitAndBalanceAreChecked()
    {
        SignIn("shoprules");
        QYPlayerInfoData player = QYPlayerInfoData.Instance;
        VipCfg vip = CfgManager.GetConfigById<VipCfg>(player.VipLevel + 1);

        // Below the stamina cap, the VIP level's purchases of the day used up.
        player.PhysicalPower = 0;
        player.DailyBuyPhysicalPowerCount = vip.PhysicalPowerBuyLimit;
        Click(PhysicalBuy);
        Until(Lang("QUICK_BUY_MAX").Replace("%1", Lang("Common_PhysicalPower")));
        Assert.Null(QUIManager.Instance.GetUIByName("UI_CommonPopup"));

        // A price past the balance: the confirmation leads to the recharge prompt, nothing is sent.
        player.DailyBuyPhysicalPowerCount = 0;
        player.BlueDiamond = CfgManager.GetConfigById<QuickBuyCfg>(1).PhysicalPowerPrice - 1;
        Click(PhysicalBuy);
        Until(PopupOk);
        Click(PopupOk);
        Until(Lang("Common_Confirm_To_Purchase"));
        Assert.Equal(0, player.DailyBuyPhysicalPowerCount);
    }

    private const string RechargeBonus = "UI_Map/Root/Panel/M_Anchor_TR/Normal/Btns/Btn_210055";
    private const string Tiers = "UI_RechargeBonus/Root/Panel/RightContent/101/ScrollView/UIGrid/";

    /// <summary>The claim button of a tier (named after it) in whichever grid cell shows the tier.</summary>
    private static string Tier(int id)
    {
        string line = null;
        Until(() => (line = Array.Find(UIDriver.Describe().Split('\n'), l => l.Trim().StartsWith(Tiers) && l.Contains("/" + id + "  button"))) != null, "tier " + id);
        return line.Trim().Substring(0, line.Trim().IndexOf("  "));
    }

    [Fact]
    public void RechargeBonus_ReachedTierIsClaimedIntoTheBag()
    {
        SignIn("shoprecharge");
        Until(RechargeBonus);
        Click(RechargeBonus);
        // The stand-in's open promotion with the tiers of its RechargeRewardCfg group; the role has
        // recharged start_recharged (100): the 60 tier is reached, the 300 one is not.
        string claim = Tier(1001);
        string screen = Until(Lang("Recharge_CumulativeRecharge").Replace("%1", "100"));
        Assert.Contains(Tier(1002) + "  button (disabled)", screen);

        Click(claim);
        Until(() => QYBagData.Instance.GetGoodsCountInBag(QGuardianData.MAP_GUARDIAN_NORMAL_COMMON_KEY) == 1, "the reward in the bag");
        Assert.Contains(claim + "  button (disabled) \"" + Lang("Common_Claimed") + "\"", Until(Lang("Common_Claimed")));

        // Recharging goes on to the recharge screen; nothing is paid, so the total stays.
        Click("UI_RechargeBonus/Root/Panel/RightContent/101/Botton/BtnRecharge");
        Until(() => QUIManager.Instance.GetUIByName("UI_Recharge") != null, "the recharge screen");
        Assert.Equal(100, QRechargeBonusData.Instance.getRechargeAmountByActivityId(101));
    }

    [Fact]
    public void RechargeBonus_RefusalsShowTheirTips()
    {
        SignIn("shoprefused");
        Until(RechargeBonus);
        Click(RechargeBonus);
        string claim = Tier(1001);
        QRechargeBonusData data = QRechargeBonusData.Instance;

        // A full bag: the client sends nothing.
        QYBagData bag = QYBagData.Instance;
        for (int i = 0; bag.BagGoods.MaterialList.Count < QYBagData.BAG_CAPACITY; i++)
        {
            bag.BagGoods.MaterialList.Add(new ProtoBuf.MaterialDto { id = -1 - i, config_id = 201000 + i, count = 1 });
        }
        bag.UpdateBagFullState();
        Click(claim);
        Until(Lang("Bag_FullOperationDesc"));
        bag.BagGoods.MaterialList.Clear();
        bag.UpdateBagFullState();

        // The stand-in's answers: a tier not reached, a closed promotion, a tier claimed twice.
        data.RequestClaimRechargeActivityReward(101, 1002);
        Until(Lang("Conditions_Are_Not_Natisfied"));
        data.RequestClaimRechargeActivityReward(102, 2001);
        Until(Lang("Activity_To_Overdue"));
        data.RequestClaimRechargeActivityReward(101, 1001);
        Until(() => data.RewardIsClaim(101, 1001), "the first claim");
        data.RequestClaimRechargeActivityReward(101, 1001);
        Until(Lang("Have_To_Receive"));

        // Recharging for a promotion that has closed meanwhile is refused before the recharge screen.
        data.internalData.RequestVerifyActivity(102);
        Until(Lang("RechargeActivity_ActivityClosed"));
        Assert.Null(QUIManager.Instance.GetUIByName("UI_Recharge"));
    }
}
