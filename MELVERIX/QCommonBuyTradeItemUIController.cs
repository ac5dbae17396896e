/*
 * Shows a fixed-price purchase window for one trade item. PreInit reads a confirmation threshold
 * from config and binds the widgets. SetParam fills the icon, name, amount and total cost and can
 * hide the buy button. The buy button checks funds, passes totals above the threshold through a
 * Cancel/OK popup, then hands the item and total to the caller's callback and removes the window.
 */
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX;
public class QCommonBuyTradeItemUIController : QBaseController
{
    public delegate void BuyTradeItemCallback(ProtoBuf.TradeItemDto trade_item_dto, int cost);

    Transform _icon;
    UILabel _nameLabel;
    UILabel _countLabel;
    UILabel _costLabel;
    UISprite _costSprite;
    Transform _btnRecharge;
    Transform _btnBuy;
    Transform _btnClose;

    private BuyTradeItemCallback _doBuy;
    private CostType _costType;
    private QGoodsIconParamStruct _iconParam;

    /// <summary>
    /// Totals above this get a confirmation popup; parsed from config Para1 in PreInit.
    /// </summary>
    int _miscAlertCost;

    ProtoBuf.TradeItemDto _tradeItem = null;

    #region 初始化

    protected override void PreInit()
    {
        MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(250005);
        _miscAlertCost = int.Parse(cfg.Para1);
        InitUI();
    }

    void InitUI()
    {
        var trans = transform.Find("Root/Panel");

        _btnClose = trans.Find("BtnClose");
        UIEventListener.Get(_btnClose.gameObject).onClick = OnClick_BtnClose;

        _icon = trans.Find("Icon");
        _costSprite = trans.Find("Cost").GetComponent<UISprite>();
        _nameLabel = trans.Find("Name").GetComponent<UILabel>();

        Transform countTrans = trans.Find("Count");
        _countLabel = countTrans.Find("Value").GetComponent<UILabel>();
        _costLabel = trans.Find("Cost/Label").GetComponent<UILabel>();

        _btnRecharge = trans.Find("BtnRecharge");
        _btnBuy = trans.Find("BtnBuy");
        
        UIEventListener.Get(_icon.gameObject).onClick = OnClick_Icon;
        UIEventListener.Get(_btnRecharge.gameObject).onClick = OnClick_BtnRecharge;
        UIEventListener.Get(_btnBuy.gameObject).onClick = OnClick_BtnBuy;

        // 设置多语言
        UILabel countLabel = countTrans.Find("Label").GetComponent<UILabel>();
        countLabel.text = QLanguage.GetLangCustom("Shop_BuyNum");

        UILabel rechargeLabel = _btnRecharge.Find("Label").GetComponent<UILabel>();
        rechargeLabel.text = QLanguage.GetLangCustom("Quick_Buy_Btn_Recharge");

        UILabel buyLabel = _btnBuy.Find("Label").GetComponent<UILabel>();
        buyLabel.text = QLanguage.GetLangWithSpace("Common_Buy", 1);
    }

    #endregion


    #region 接口

    /// <summary>
    /// Must run before any click handler, since they read _tradeItem; disabled hides the buy
    /// button, so the window then only displays the item.
    /// </summary>
    public void SetParam(ProtoBuf.TradeItemDto tradeItem, QGoodsIconParamStruct param, CostType costType, BuyTradeItemCallback callback, bool disabled)
    {
        _tradeItem = tradeItem;
        _costType = costType;
        _doBuy = callback;
        _iconParam = param;

        // 图标
        QCommon.SetCommonItemSprite(_icon, param);
        if (_tradeItem.signet != null)
        {
            QCommon.ShowSignetAttribute(_icon.Find("Signet"), _tradeItem.signet);
        }

        _nameLabel.text = param.Name;
        _nameLabel.color = QCommon.GetQualityColor(param.Quality);
        _costSprite.spriteName = QCommon.GetAttributeIcon((int)_costType);
        _countLabel.text = _tradeItem.amount.ToString();
        // Total is amount * unit_price, e.g. 3 at 40 shows 120; OnClick_BtnBuy and ComfirmBuy
        // compute the same product.
        _costLabel.text = ((int)(_tradeItem.amount * _tradeItem.unit_price)).ToString();
        if (disabled)
        {
            _btnBuy.gameObject.SetActive(false);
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

    void OnClick_BtnBuy(GameObject obj)
    {
        int cost = _tradeItem.amount * _tradeItem.unit_price;

        // When the chosen currency is short, quick recharge opens and nothing is bought.
        if (!QCommon.IsMoneyEnough((int)_costType, cost))
        {
            QCommon.CreateQuickRechargeUI(string.Empty);
        }
        else
        {
            // Only totals above _miscAlertCost are confirmed by popup; smaller ones buy at once.
            if (cost > _miscAlertCost)
            {
                DoBuyTradeItem(_tradeItem, _iconParam, cost);
            }
            else
            {
                ComfirmBuy();
            }
        }
    }

    void DoBuyTradeItem(TradeItemDto trade_item_dto, QGoodsIconParamStruct gips, int cost)
    {
        string info = QLanguage.GetLangCustom("Trade_BuyDesc");
        info = info.Replace("%1", cost.ToString());
        info = info.Replace("%2", trade_item_dto.amount.ToString());
        info = info.Replace("%3", gips.Name);
        List<string> tmp_str_list = new List<string>{
            QLanguage.GetLangCustom("Common_Cancel"),
            QLanguage.GetLangCustom("Common_OK")
        };
        // Matched to the labels by index: Cancel does nothing, OK runs ComfirmBuy.
        List<QCommonPopupUIController.Callback> tmp_cb_list = new List<QCommonPopupUIController.Callback>{
            null,
            ComfirmBuy
        };

        QCommon.CreateCommonPopup(info, tmp_str_list, tmp_cb_list);
    }

    /// <summary>
    /// Recomputes the total, then closes right after the callback, unlike the bid window, which
    /// waits for a result event.
    /// </summary>
    void ComfirmBuy()
    {
        int cost = _tradeItem.amount * _tradeItem.unit_price;
        _doBuy(_tradeItem, cost);
        CloseUI();
    }

    void OnClick_Icon(GameObject obj)
    {            
        if (_tradeItem != null)
        {
            // Tip kind is chosen by the first non-null payload: pet, pet spirit, signet, else
            // config id.
            if (_tradeItem.pet != null)
            {
                QPetInfoTipsUIController.CreatePetTipsUi(_tradeItem.pet, OwnerType.Else, false);
            }
            else if (_tradeItem.pet_spirit != null)
            {
                QUIManager.Instance.CreateCommonGoodsTips(_tradeItem.pet_spirit.cfg_id, false, _tradeItem.pet_spirit);
            }
            else if (_tradeItem.signet != null)
            {
                QUIManager.Instance.CreateCommonGoodsTips(_tradeItem.signet.cfgId, false, _tradeItem.signet);
            }
            else
            {
                QUIManager.Instance.CreateCommonGoodsTips(_tradeItem.cfg_id, false);
            }
        }
    }

    void CloseUI()
    {
        QUIManager.Instance.RemoveUIByName("UI_CommonBuyTradeItem");
    }

    #endregion
}
