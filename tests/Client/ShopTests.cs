// The shop's jobs (quick buy, buy and sell dialogs, trade and auction, recharge bonus), run as a
// new user would: the Player's first scene, clicks and typing on the screen, against the
// in-process server stand-in. Each job signs in with an account of its own (settings.txt), as
// the stand-in keeps what a role bought.
using System;
using MELVERIX;
using UnityEngine;
using Xunit;
using static Play;

[Collection("network")]
public class ShopTests : IDisposable
{
    private const string PhysicalBuy = "UI_Map/Root/Panel/M_Anchor_TL/PlayerInfo/Physical/BtnBuy";
    private const string PopupOk = "UI_CommonPopup/Root/Panel/Btns/Btn_2";

    public ShopTests()
    {
        StartGame();
    }

    public void Dispose()
    {
        EngineHost.Reset();
        // The recharge tests' total goes back to what a new role starts with (none).
        StandInServer.Start().StartRecharged = 0;
    }

    [Fact]
    public void QuickBuy_StaminaTakesDiamondsUntilTheCap()
    {
        SignIn("shopstamina");
        QYPlayerInfoData player = QYPlayerInfoData.Instance;
        int diamonds = player.BlueDiamond;
        // The stamina the role entered with, on the HUD from the sign-in.
        int stamina = StandInServer.Start().StartPhysicalPower;
        Until("\"" + stamina + "/" + CfgManager.GetConfigById<VipCfg>(player.VipLevel + 1).PhysicalPowerLimit + "\"");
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
        // Recharging stays unpaid: the test's own call gives the role what it has recharged.
        StandInServer.Start().StartRecharged = 100;
        SignIn("shoprecharge");
        Until(RechargeBonus);
        Click(RechargeBonus);
        // The stand-in's open promotion with the tiers of its RechargeRewardCfg group; the role has
        // recharged 100: the 60 tier is reached, the 300 one is not.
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
        StandInServer.Start().StartRecharged = 100;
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

    private const string ChatLines = "UI_Map/Root/Panel/M_Anchor_BL/ChatFlex/Panel/Container/";
    private const string Bid = "UI_AuctionTips/Root/Panel/";

    /// <summary>The link (the goods' name) of the market's chat line that holds the text.</summary>
    private static string MarketLink(string text)
    {
        Until(text);
        for (int line = 0; ; line++)
        {
            GameObject item = UIDriver.Resolve(ChatLines + "ChatItemPerfab(Clone)[" + line + "]");
            Assert.NotNull(item);
            if (Array.Exists(item.GetComponentsInChildren<UILabel>(), l => l.text.Contains(text)))
            {
                return ChatLines + "ChatItemPerfab(Clone)[" + line + "]/LabelPerfab(Clone)[3]";
            }
        }
    }

    [Fact]
    public void Trade_LinkedLotIsBoughtAndAuctionLotBidOn()
    {
        SignIn("shoptrader");
        QYPlayerInfoData player = QYPlayerInfoData.Instance;
        int diamonds = player.BlueDiamond;

        // The market's lot on sale (2 keys at 40): its link opens the buy dialog.
        Click(MarketLink(" x2 for sale at 80"));
        Until("UI_CommonBuyTradeItem/Root/Panel/Cost/Label  \"80\"");
        Click("UI_CommonBuyTradeItem/Root/Panel/BtnBuy");
        Until(() => QYBagData.Instance.GetGoodsCountInBag(QGuardianData.MAP_GUARDIAN_NORMAL_COMMON_KEY) == 2, "the lot in the bag");
        Assert.Equal(diamonds - 80, player.BlueDiamond);

        // The auction lot (5 keys, opening at 100): its link opens the bid dialog at the opening price.
        Click(MarketLink(" x5 at auction"));
        Until(Bid + "Content/Self/Diamond/Num  \"100\"");
        Click(Bid + "Auction");
        Until(Lang("Trade_Bid_Success"));
        Until(() => player.BlueDiamond == diamonds - 180, "the bid held");
    }

    [Fact]
    public void Trade_BidBelowTheMinimumIsRaisedAndPastTheBalanceGoesToRecharge()
    {
        SignIn("shopbidder");
        Click(MarketLink(" x5 at auction"));
        Until(Bid + "Content/Self/CustomBid");
        TradeItemDtoBest(out int best, out bool anyBid);
        int least = (int)Math.Ceiling(best * (anyBid ? 1.1f : 1f));

        // A typed bid under the least allowed is raised to it, with the tip.
        Assert.True(UIDriver.Type(Bid + "Content/Self/CustomBid", (least - 1).ToString()));
        string screen = Until(Lang("Trade_Bid_Fail"));
        Assert.Contains(Bid + "Content/Self/Diamond/Num  \"" + least + "\"", screen);

        // A bid past the balance: the recharge prompt, no bid is sent.
        Assert.True(UIDriver.Type(Bid + "Content/Self/CustomBid", (QYPlayerInfoData.Instance.BlueDiamond + 1).ToString()));
        Click(Bid + "Auction");
        Until(Lang("Common_Confirm_To_Purchase"));
        Assert.NotNull(QUIManager.Instance.GetUIByName("UI_AuctionTips"));

        // A lot priced past the balance (1000 diamonds): the same prompt from the buy dialog.
        QUIManager.Instance.RemoveUIByName("UI_CommonPopup");
        QUIManager.Instance.RemoveUIByName("UI_AuctionTips");
        Until(() => UIDriver.Resolve("UI_CommonPopup") == null && UIDriver.Resolve("UI_AuctionTips") == null, "the dialogs closed");
        Click(MarketLink(" x1 for sale at 1000"));
        Until("UI_CommonBuyTradeItem/Root/Panel/BtnBuy");
        Click("UI_CommonBuyTradeItem/Root/Panel/BtnBuy");
        Until(Lang("Common_Confirm_To_Purchase"));
        Assert.NotNull(QUIManager.Instance.GetUIByName("UI_CommonBuyTradeItem"));
    }

    /// <summary>The auction lot's best bid as the bid dialog shows it (another test may have bid).</summary>
    private static void TradeItemDtoBest(out int best, out bool anyBid)
    {
        string text = UIDriver.Resolve(Bid + "Content/Now/Diamond/Num").GetComponent<UILabel>().text;
        best = int.Parse(text);
        anyBid = UIDriver.Resolve(Bid + "Content/Now/Auction").GetComponent<UISprite>().spriteName == "yiyouchujia";
    }

    [Fact]
    public void QuickBuy_GuardianKeysUpToTheDailyLimit()
    {
        SignIn("shopkeys");
        QYPlayerInfoData player = QYPlayerInfoData.Instance;
        VipCfg vip = CfgManager.GetConfigById<VipCfg>(player.VipLevel + 1);
        int key = QGuardianData.MAP_GUARDIAN_NORMAL_COMMON_KEY;
        int diamonds = player.BlueDiamond;

        // What the guardian's get-key screen does on its buy button.
        for (int n = 1; n <= vip.KeyBuyLimit; n++)
        {
            QCommon.CheckBuyType((int)BuyType.GuardianItem);
            Until(PopupOk);
            Click(PopupOk);
            Until(() => QYBagData.Instance.GetGoodsCountInBag(key) == n && player.DailyBuyMagicKeyCount == n, "key " + n);
            diamonds -= CfgManager.GetConfigById<QuickBuyCfg>(n).GuardKey;
            Assert.Equal(diamonds, player.BlueDiamond);
        }
        QCommon.CheckBuyType((int)BuyType.GuardianItem);
        Until(Lang("QUICK_BUY_MAX").Replace("%1", Lang("Common_Magic_key")));
    }

    [Fact]
    public void BuyAndSellDialogs_CountAndBalanceAreChecked()
    {
        SignIn("shopdialogs");
        int diamonds = QYPlayerInfoData.Instance.BlueDiamond;
        const string Buy = "UI_CommonBuyGoods/Root/Panel/";
        int bought = 0;
        QUIManager.Instance.CreateCommonBuyGoodsUI(QGuardianData.MAP_GUARDIAN_NORMAL_COMMON_KEY, CostType.Cost_RedDiamond, 3, diamonds / 2, n => bought = n);
        Until(Buy + "BtnBuy");

        // A count of 0 is refused; a typed count past the most is brought down to it.
        Assert.True(UIDriver.Type(Buy + "Count/Input", "0"));
        Click(Buy + "BtnBuy");
        Until(Lang("Trade_Sell_Count_Error"));
        Assert.True(UIDriver.Type(Buy + "Count/Input", "9"));
        Assert.Contains(Buy + "Count/Input  input \"3\"", UIDriver.Describe());
        // Three at half the balance each: the recharge prompt; two is paid for.
        Click(Buy + "BtnBuy");
        Until(Lang("Common_Confirm_To_Purchase"));
        Assert.Equal(0, bought);
        QUIManager.Instance.RemoveUIByName("UI_CommonPopup");
        Until(() => UIDriver.Resolve("UI_CommonPopup") == null, "the prompt closed");
        Assert.True(UIDriver.Type(Buy + "Count/Input", "2"));
        Click(Buy + "BtnBuy");
        Assert.Equal(2, bought);

        const string Sell = "UI_CommonSellGoods/Root/Panel/";
        int sold = 0;
        QUIManager.Instance.CreateUI("UI_CommonSellGoods").objRoot.GetComponent<QCommonSellGoodsUIController>()
            .SetParam(QGuardianData.MAP_GUARDIAN_NORMAL_COMMON_KEY, (int)CostType.Cost_Gold, 5, 10, n => sold = n);
        Until(Sell + "BtnSell");
        Assert.True(UIDriver.Type(Sell + "Count/Input", "0"));
        Click(Sell + "BtnSell");
        Until(Lang("Trade_Sell_Count_Error"));
        Assert.Null(QUIManager.Instance.GetUIByName("UI_CommonPopup"));
        Assert.True(UIDriver.Type(Sell + "Count/Input", "2"));
        Click(Sell + "BtnSell");
        Until(PopupOk);
        Click(PopupOk);
        Assert.Equal(2, sold);
    }

    [Fact]
    public void BuyDialog_ClearedCountIsRefusedWithTheTip()
    {
        SignIn("shopdialogs");
        const string Buy = "UI_CommonBuyGoods/Root/Panel/";
        int bought = 0;
        QUIManager.Instance.CreateCommonBuyGoodsUI(QGuardianData.MAP_GUARDIAN_NORMAL_COMMON_KEY, CostType.Cost_RedDiamond, 3, 1, n => bought = n);
        Until(Buy + "BtnBuy");

        // The count field cleared, then Buy: the count tip, nothing bought.
        Assert.True(UIDriver.Type(Buy + "Count/Input", ""));
        Click(Buy + "BtnBuy");
        Until(Lang("Trade_Sell_Count_Error"));
        Assert.Equal(0, bought);
    }

    [Fact]
    public void Shop_HubOpensFromTheHudWithTheSecretShopCountdown()
    {
        SignIn("shophub");
        Click("UI_Map/Root/Panel/M_Anchor_BR/Root/Btn_210040");
        string screen = Until("UI_ShopMain/Root/Panel/BtnSecretShop  button \"");
        // The secret shop's next refresh (MiscCfg 900021/900022, seconds of the day), as hh:mm:ss.
        Assert.Matches("BtnSecretShop  button \"\\d\\d:\\d\\d:\\d\\d\"", screen);
        // The secret shop has no screen of its own in the first commit; it is not open for a new role.
        Click("UI_ShopMain/Root/Panel/BtnSecretShop");
        Until(Lang("NO_Open").Replace("%1", QLanguage.GetLang(LangConfig.MISC_DESC, 210026)));
    }

    [Fact]
    public void Shop_MysteryItemIsRefusedWithAFullBag()
    {
        SignIn("shophub");
        QShopData shop = QShopData.Instance;
        shop.CreateInternalData();
        QYBagData bag = QYBagData.Instance;
        for (int i = 0; bag.BagGoods.MaterialList.Count < QYBagData.BAG_CAPACITY; i++)
        {
            bag.BagGoods.MaterialList.Add(new ProtoBuf.MaterialDto { id = -1 - i, config_id = 201000 + i, count = 1 });
        }
        bag.UpdateBagFullState();
        shop.internalData.RequestBuyMysteryItem(1);
        Until(Lang("Bag_FullOperationDesc"));
        bag.BagGoods.MaterialList.Clear();
        bag.UpdateBagFullState();
        shop.DestroyInternalData();
    }

    [Fact]
    public void QuickBuy_ChapterTriesOfALevelWithADailyLimit()
    {
        SignIn("shopchapter");
        QSelectLevelData chapters = QSelectLevelData.Instance;
        chapters.RequestGetChapterList();
        Until(() => chapters.ChapterList.Count > 0, "the chapters");
        // Level 10102 has a daily limit (ChapterLevelCfg); chapter select offers the purchase when its tries are out.
        ProtoBuf.LevelDto level = chapters.ChapterList[0].easy_level.Find(l => l.cfg_id == 10102);
        int diamonds = QYPlayerInfoData.Instance.BlueDiamond;
        int tries = level.challenge_count_left;
        QCommon.CreateBuyChapterBattleCount(level);
        Until(PopupOk);
        Click(PopupOk);
        Until(() => level.buy_count == 1, "the purchase");
        Assert.Equal(tries + CfgManager.GetConfigById<QuickBuyCfg>(1).NormalLevelNum, level.challenge_count_left);
        Assert.Equal(diamonds - CfgManager.GetConfigById<QuickBuyCfg>(1).NormalLevelPrice, QYPlayerInfoData.Instance.BlueDiamond);
    }
}
