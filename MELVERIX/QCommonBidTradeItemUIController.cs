/*
 * Drives the auction bid window for one trade item. PreInit reads an alert threshold from config
 * and binds the panel's widgets. SetParam stores the item, cost type and callback, fills the icon
 * and labels, and calls UpdateTradeInfo, which lays out the panel according to whether the local
 * player already holds the top bid. The +/- buttons and the typed price keep bidPriceMultiply (a
 * percentage over maxPrice) and myBidPriceNum in step. The bid button checks funds, asks for
 * confirmation above the threshold and hands the item and price to the callback; a registered game
 * event then either closes the window or reloads a changed item.
 */
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX;
public class QCommonBidTradeItemUIController : QBaseController
{
    /// <summary>
    /// Receives the item and the bid price, in the currency given by costType; invoked only from
    /// ComfirmBuy.
    /// </summary>
    public delegate void BidTradeItemCallback(ProtoBuf.TradeItemDto trade_item_dto, int cost);

    UISprite bidFlag;

    UILabel curBidPrice;
    UILabel myBidPrice;

    Transform itemInfo;
    UILabel lblCount;
    Transform increaseBid;
    Transform decreaseBid;
    Transform selfDiamond;

    Transform recharge;

    Transform bidItem;

    UILabel desc;

    UIInput customPrice;

    private BidTradeItemCallback doBuy;
    private TradeItemDto tradeItem;
    private CostType costType;
    private QGoodsIconParamStruct iconParam;

    /// <summary>
    /// Price the bid button submits; every handler keeps it equal to what myBidPrice and
    /// customPrice display.
    /// </summary>
    int myBidPriceNum;
    /// <summary>
    /// Percent added on top of maxPrice to form myBidPriceNum, moved in steps of 10 by the +/-
    /// buttons.
    /// </summary>
    int bidPriceMultiply;
    /// <summary>
    /// Bids above this amount get a confirmation popup before the callback runs; read once in
    /// PreInit.
    /// </summary>
    int _miscAlertCost;

    #region 初始化

    protected override void PreInit()
    {
        // Para1 of this entry must parse as an integer, or int.Parse throws before InitUI runs.
        MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(250005);
        _miscAlertCost = int.Parse(cfg.Para1);
        InitUI();
    }

    void InitUI()
    {
        var trans = transform.Find("Root/Panel");

        var closeButton = trans.Find("Close");
        UIEventListener.Get(closeButton.gameObject).onClick = OnClick_BtnClose;

        itemInfo = trans.Find("Icon");
        UIEventListener.Get(itemInfo.gameObject).onClick = OnClickBtnItemInfo;

        var times = trans.Find("Content");

        increaseBid = times.Find("Self/Add");
        decreaseBid = times.Find("Self/Reduce");

        UIEventListener.Get(increaseBid.gameObject).onClick = OnClickBtnIncreaseBid;
        UIEventListener.Get(decreaseBid.gameObject).onClick = OnClickBtnDecreaseBid;

        var customBid = times.Find("Self/CustomBid");

        bidFlag = times.Find("Now/Auction").GetComponent<UISprite>();
        selfDiamond = times.Find("Self/Diamond");
        curBidPrice = times.Find("Now/Diamond/Num").GetComponent<UILabel>();
        myBidPrice = times.Find("Self/Diamond/Num").GetComponent<UILabel>();

        customPrice = customBid.GetComponent<UIInput>();
        // Submitting the input field runs UpdatePrice, which raises a typed number that is below
        // the minimum bid.
        EventDelegate.Add(customPrice.onSubmit, UpdatePrice);

        recharge = trans.Find("Recharge");
        UIEventListener.Get(recharge.gameObject).onClick = OnClick_BtnRecharge;

        bidItem = trans.Find("Auction");
        UIEventListener.Get(bidItem.gameObject).onClick = OnClickBtnAuction;

        lblCount = trans.Find("AuctionCount/Bg/Count").GetComponent<UILabel>();
        UILabel titleCount = trans.Find("AuctionCount").GetComponent<UILabel>();
        titleCount.text = QLanguage.GetLangCustom("Trade_Auction_Num");

        UILabel curPrice = times.Find("Now/NowPrice").GetComponent<UILabel>();
        curPrice.text = QLanguage.GetLangCustom("Trade_Auction_CurPrice");

        UILabel selfPrice = times.Find("Self/SelfPrice").GetComponent<UILabel>();
        selfPrice.text = QLanguage.GetLangCustom("Trade_Auction_SelfPrice");

        desc = trans.Find("Desc").GetComponent<UILabel>();

        UILabel rechargeTxt = trans.Find("Recharge/Label").GetComponent<UILabel>();
        rechargeTxt.text = QLanguage.GetLangCustom("Quick_Buy_Btn_Recharge");

        UILabel bidItemTxt = trans.Find("Auction/Label").GetComponent<UILabel>();
        bidItemTxt.text = QLanguage.GetLangCustom("Common_Auction_Btn1");
    }

    #endregion

    #region 事件

    protected override void RegisterEvent()
    {
        QEventCenter.Instance.RegisterEvent(EGameEvent.eGameEvent_TradeItem_Bid_Result, BidResult_Handler);
    }

    protected override void UnregisterEvent()
    {
        QEventCenter.Instance.UnregisterEvent(EGameEvent.eGameEvent_TradeItem_Bid_Result, BidResult_Handler);
    }

    #endregion

    #region 接口

    /// <summary>
    /// Must be called before any button handler fires, since they all read tradeItem.
    /// </summary>
    public void SetParam(TradeItemDto _tradeItem, QGoodsIconParamStruct _param, CostType _costType, BidTradeItemCallback _callback, bool _disabled)
    {
        tradeItem = _tradeItem;

        costType = _costType;
        doBuy = _callback;
        iconParam = _param;
        QCommon.SetCommonItemSprite(itemInfo, _param);
        // Only signet items carry extra attributes, drawn under the icon's Signet child.
        if (tradeItem.signet != null)
        {
            QCommon.ShowSignetAttribute(itemInfo.Find("Signet"), tradeItem.signet);
        }
        lblCount.text = _tradeItem.amount.ToString();
        var lblName = itemInfo.Find("Name").GetComponent<UILabel>();
        lblName.text = _param.Name;
        lblName.color = QCommon.GetQualityColor(_param.Quality);

        UpdateTradeInfo(tradeItem);
       
    }

    #endregion

    #region 功能函数

    /// <summary>
    /// Null input leaves the panel untouched, which matters when a price-change result carries no
    /// item.
    /// </summary>
    private void UpdateTradeInfo(TradeItemDto tradeItemDto)
    {
        if (tradeItemDto == null)
            return;

        // The local player already holds the top bid, so all bid controls and the recharge button
        // are hidden and both price labels show maxPrice.
        if (tradeItemDto.maxPlayerId == QYPlayerInfoData.Instance.PlayerId)
        {
            bidFlag.gameObject.SetActive(false);

            selfDiamond.localPosition = new Vector3(-8.5f, selfDiamond.localPosition.y, selfDiamond.localPosition.z);
            increaseBid.gameObject.SetActive(false);
            decreaseBid.gameObject.SetActive(false);
            desc.text = QLanguage.GetLangCustom("Trade_Auction_Des2");

            recharge.gameObject.SetActive(false);
            bidItem.gameObject.SetActive(false);
            customPrice.gameObject.SetActive(false);

            curBidPrice.text = tradeItemDto.maxPrice.ToString();
            myBidPrice.text = curBidPrice.text;
        }
        else
        {
            selfDiamond.localPosition = new Vector3(28, selfDiamond.localPosition.y, selfDiamond.localPosition.z);
            // With no bidder yet (maxPlayerId 0) the first bid may equal maxPrice, so the markup
            // starts at 0%; otherwise it starts at 10%.
            bidFlag.spriteName = tradeItemDto.maxPlayerId == 0 ? "zanwujinpai" : "yiyouchujia";
            if (tradeItemDto.maxPlayerId == 0)
            {
                bidPriceMultiply = 0;
                desc.text = QLanguage.GetLangCustom("Trade_Auction_Bid_Des2");
            }
            else
            {
                bidPriceMultiply = 10;
                desc.text = QLanguage.GetLangCustom("Trade_Auction_Bid_Des");
            }

            // E.g. maxPrice 95 with a previous bidder gives 95 + 95*10/100 = 104.5, rounded up to
            // 105.
            myBidPriceNum = Mathf.CeilToInt(tradeItemDto.maxPrice + tradeItemDto.maxPrice * bidPriceMultiply / 100f);
            curBidPrice.text = tradeItemDto.maxPrice.ToString();
            customPrice.value = myBidPriceNum.ToString();
            myBidPrice.text = myBidPriceNum.ToString();
        }
    }

    #endregion
    #region 按钮事件

    void OnClick_BtnClose(GameObject obj)
    {
        CloseUI();
    }

    void OnClick_BtnRecharge(GameObject obj)
    {
        QCommon.OpenRechargeUi();
    }

    void OnClickBtnIncreaseBid(GameObject button)
    {
        // No upper bound; each press adds another 10% of maxPrice.
        bidPriceMultiply += 10;
        myBidPriceNum = Mathf.CeilToInt(tradeItem.maxPrice + (tradeItem.maxPrice * ((float)bidPriceMultiply / 100)));
        myBidPrice.text = myBidPriceNum.ToString();
        customPrice.value = myBidPriceNum.ToString();
    }

    void OnClickBtnDecreaseBid(GameObject button)
    {
        bidPriceMultiply -= 10;
        // Lower clamp matches UpdateTradeInfo: 0% when nobody has bid, 10% once someone has, so
        // the price never drops below the starting markup.
        if (tradeItem.maxPlayerId == 0)
        {
            if (bidPriceMultiply < 0)
                bidPriceMultiply = 0;
        }
        else
        {
            if (bidPriceMultiply < 10)
                bidPriceMultiply = 10;
        }
        myBidPriceNum = Mathf.CeilToInt(tradeItem.maxPrice + (tradeItem.maxPrice * ((float)bidPriceMultiply / 100)));
        myBidPrice.text = myBidPriceNum.ToString();
        customPrice.value = myBidPriceNum.ToString();
    }

    void OnClickBtnItemInfo(GameObject button)
    {
        if (tradeItem != null)
        {
            // Tip kind is chosen by the first non-null payload: pet, then pet spirit, then signet,
            // else the plain config id.
            if (tradeItem.pet != null)
            {
                QPetInfoTipsUIController.CreatePetTipsUi(tradeItem.pet, OwnerType.Else, false);
            }
            else if (tradeItem.pet_spirit != null)
            {
                QUIManager.Instance.CreateCommonGoodsTips(tradeItem.pet_spirit.cfg_id, false, tradeItem.pet_spirit);
            }
            else if (tradeItem.signet != null)
            {
                QUIManager.Instance.CreateCommonGoodsTips(tradeItem.signet.cfgId, false, tradeItem.signet);
            }
            else
            {
                QUIManager.Instance.CreateCommonGoodsTips(tradeItem.cfg_id, false);
            }
        }
    }

    void UpdatePrice()
    {
        // int.Parse throws if the field holds text that is not an integer.
        int nextPrice = int.Parse(customPrice.value);
        // Minimum bid is maxPrice with no bidder, else 10% more, rounded up; e.g. maxPrice 95 with
        // a bidder gives 105, so a typed 100 becomes 105 and the Trade_Bid_Fail tip appears.
        float minPrice = tradeItem.maxPlayerId == 0 ? 1f : 1.1f;
        if (nextPrice < Mathf.CeilToInt(tradeItem.maxPrice * minPrice))
        {
            nextPrice = Mathf.CeilToInt(tradeItem.maxPrice * minPrice);
            QCommon.CreateAutoTips(QLanguage.GetLangCustom("Trade_Bid_Fail"));
        }

        // Back-computes the percentage so the +/- steps continue from the typed price: (105 - 95)
        // * 100 / 95 = 10.53, rounded up to 11, so one Add then gives 21% and 115.
        bidPriceMultiply = Mathf.CeilToInt(((nextPrice - tradeItem.maxPrice) * 100f) / tradeItem.maxPrice);
        myBidPriceNum = nextPrice;
        myBidPrice.text = nextPrice.ToString();
        customPrice.value = nextPrice.ToString();
    }

    void OnClickBtnAuction(GameObject button)
    {
        // When funds are short, quick recharge opens instead of bidding, and an extra tip is shown
        // if LimitTimeDiamond is positive.
        if (!QCommon.IsMoneyEnough((int)costType, myBidPriceNum))
        {
            QCommon.CreateQuickRechargeUI(string.Empty);
            if (QYPlayerInfoData.Instance.LimitTimeDiamond > 0)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("LimitDiamondNotUseForAuction"));
            }
        }
        else
        {
            // Only bids above _miscAlertCost go through the confirmation popup; smaller ones are
            // sent at once.
            if (myBidPriceNum > _miscAlertCost)
            {
                DoBuyTradeItem(tradeItem, iconParam, myBidPriceNum);
            }
            else
            {
                ComfirmBuy();
            }
        }
    }

    void DoBuyTradeItem(TradeItemDto trade_item_dto, QGoodsIconParamStruct gips, int cost)
    {
        // %1 takes myBidPriceNum, the same value the caller passes as cost; %2 is the amount and
        // %3 the item name.
        string info = QLanguage.GetLangCustom("Trade_BidDesc");
        info = info.Replace("%1", myBidPriceNum.ToString());
        info = info.Replace("%2", trade_item_dto.amount.ToString());
        info = info.Replace("%3", gips.Name);
        List<string> tmp_str_list = new List<string>{
            QLanguage.GetLangCustom("Common_Cancel"),
            QLanguage.GetLangCustom("Common_OK")
        };
        // Matched to the labels by index: Cancel has no callback, OK runs ComfirmBuy.
        List<QCommonPopupUIController.Callback> tmp_cb_list = new List<QCommonPopupUIController.Callback>{
            null,
            ComfirmBuy
        };
        QCommon.CreateCommonPopup(info, tmp_str_list, tmp_cb_list);
    }

    /// <summary>
    /// Sends the current bid without closing the window; BidResult_Handler closes it on results 0
    /// and 2.
    /// </summary>
    void ComfirmBuy()
    {
        doBuy(tradeItem, myBidPriceNum);
    }

    void CloseUI()
    {
        QUIManager.Instance.RemoveUIByName("UI_AuctionTips");
    }

    #endregion

    #region 事件响应

    /// <summary>
    /// The cast throws unless param is an AuctionTradeItemResponse. Results 0 and 2 show their
    /// tips, close the window and raise the refresh event. Result 3 adopts the returned item and
    /// recomputes the default bid. Other codes do nothing.
    /// </summary>
    private void BidResult_Handler(object param)
    {
        AuctionTradeItemResponse Response = (AuctionTradeItemResponse)param;
        switch (Response.result)
        {
            case 0:
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Trade_Bid_Success"));
                CloseUI();
                QEventCenter.Instance.SendEvent(EGameEvent.eGameEvent_TradeItem_Bid_Refresh);
                break;
            case 2:
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Trade_Auction_end"));
                CloseUI();
                QEventCenter.Instance.SendEvent(EGameEvent.eGameEvent_TradeItem_Bid_Refresh);
                break;
            case 3:
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Trade_Price_Change"));
                // Keeps the old item when none is returned; UpdateTradeInfo then returns early, so
                // the panel keeps its previous numbers.
                if (Response.item != null)
                    tradeItem = Response.item;
                UpdateTradeInfo(Response.item);
                break;
        }
    }

    #endregion
}
