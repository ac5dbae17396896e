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
        QuickBuyCfg first = CfgManager.GetConfigById<QuickBuyCfg>(1);
        QuickBuyCfg second = CfgManager.GetConfigById<QuickBuyCfg>(2);

        Click(PhysicalBuy);
        Until(PopupOk);
        Click(PopupOk);
        Until(() => player.PhysicalPower == first.PhysicalPowerNum, "stamina after the first purchase");
        Assert.Equal(diamonds - first.PhysicalPowerPrice, player.BlueDiamond);
        Assert.Equal(1, player.DailyBuyPhysicalPowerCount);

        Click(PhysicalBuy);
        Until(PopupOk);
        Click(PopupOk);
        Until(() => player.PhysicalPower == first.PhysicalPowerNum + second.PhysicalPowerNum, "stamina after the second purchase");
        Assert.Equal(diamonds - first.PhysicalPowerPrice - second.PhysicalPowerPrice, player.BlueDiamond);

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
}
