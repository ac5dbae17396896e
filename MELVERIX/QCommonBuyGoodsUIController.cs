/*
 * Shows a shop item with its purchase limit and lets the player pick a quantity with step buttons
 * or typed input, keeping the total cost label in step with the count. SetParam must be called
 * after PreInit, because it fills the icon and labels found by InitUI. SetParam stores the limit,
 * unit price and callbacks, then SetCountAndPrice renders the starting count and total. The buy
 * button re-reads the typed count, rejects values outside 1 to the limit, and checks the balance.
 * Only then does it run the callbacks and close the dialog.
 */
using MELVERIX;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX;
/// <summary>
/// Dialog for buying shop goods in a chosen quantity between 1 and a purchase limit.
/// </summary>
public class QCommonBuyGoodsUIController : QBaseController
{
    /// <summary>
    /// Invoked with a count already checked to lie between 1 and maxCount and to be affordable.
    /// </summary>
    public delegate void BuyCallback(int count);

    Transform BtnClose;
    Transform Icon;
    UILabel LimitCountLabel;
    UIInput CountInput;
    UILabel CountInputLabel;
    Transform BtnLeft;
    Transform BtnRight;
    UISprite CostSprite;
    UILabel CostLabel;
    Transform BtnRecharge;
    Transform BtnBuy;

    BuyCallback DoBuy;

    /// <summary>
    /// Optional Lua callback, invoked together with the C# callback.
    /// </summary>
    object luaFunc;
    /// <summary>
    /// When set, it is passed to luaFunc ahead of the count as the first argument; without it the
    /// count alone is passed, as a double.
    /// </summary>
    object luaTable;

    CostType costType;
    /// <summary>
    /// Upper bound for the count: the right button stops at it and typed values above it are cut
    /// back to it.
    /// </summary>
    int maxCount;
    int unitPrice;
    int buyCount;

    #region 初始化

    protected override void PreInit()
    {
        InitUI();
    }

    protected override void PostInit()
    {
    }

    protected override void DoDestroy()
    {

    }

    void InitUI()
    {
        Transform trans = transform.Find("Root/Panel");

        BtnClose = trans.Find("BtnClose");
        UIEventListener.Get(BtnClose.gameObject).onClick = OnClick_BtnClose;

        Icon = trans.Find("Icon");
        LimitCountLabel = Icon.Find("LimitCount").GetComponent<UILabel>();

        Transform CountRoot = trans.Find("Count");

        CountInput = CountRoot.Find("Input").GetComponent<UIInput>();
        CountInput.keyboardType = UIInput.KeyboardType.NumberPad;
        CountInputLabel = CountInput.transform.Find("Label").GetComponent<UILabel>();

        BtnLeft = CountRoot.Find("BtnLeft");
        BtnRight = CountRoot.Find("BtnRight");

        CostSprite = trans.Find("Cost").GetComponent<UISprite>();
        CostLabel = trans.Find("Cost/Label").GetComponent<UILabel>();

        BtnRecharge = trans.Find("BtnRecharge");
        BtnBuy = trans.Find("BtnBuy");

        UIEventListener.Get(BtnLeft.gameObject).onClick = OnClick_BtnLeft;
        UIEventListener.Get(BtnRight.gameObject).onClick = OnClick_BtnRight;
        UIEventListener.Get(BtnRecharge.gameObject).onClick = OnClick_BtnRecharge;
        UIEventListener.Get(BtnBuy.gameObject).onClick = OnClick_BtnBuy;
        // onChange fires on every edit, so typed counts are capped and priced as they are entered
        // rather than on submit.
        EventDelegate.Add(CountInput.onChange, OnChange_Count);

        // 设置多语言
        UILabel countLabel = CountRoot.Find("Name").GetComponent<UILabel>();
        countLabel.text = QLanguage.GetLangCustom("Shop_BuyNum");

        UILabel rechargeLabel = BtnRecharge.Find("Label").GetComponent<UILabel>();
        rechargeLabel.text = QLanguage.GetLangCustom("Quick_Buy_Btn_Recharge");

        UILabel buyLabel = BtnBuy.Find("Label").GetComponent<UILabel>();
        buyLabel.text = QLanguage.GetLangWithSpace("Common_Buy", 1);
    }

    protected override void RegisterEvent()
    {

    }

    protected override void UnregisterEvent()
    {

    }

    #endregion

    #region 接口

    public void SetParam(int cfg_id, CostType cost_type, int limit_count, int unit_price, BuyCallback callback, object luaCallback = null, object table = null, int specialIcon = -1)
    {
        costType = cost_type;
        maxCount = limit_count;
        // A limit of 0 or below starts the count at that limit, so buying is refused until the
        // limit is positive.
        buyCount = maxCount > 0 ? 1 : maxCount;
        unitPrice = unit_price;

        DoBuy = callback;

        luaFunc = luaCallback;
        luaTable = table;

        QGoodsIconParamStruct tmp_gips = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(cfg_id);
        QCommon.SetCommonItemSprite(Icon, tmp_gips);

        // -1 keeps the icon from the item config; any other value replaces the sprite name, for
        // example 7 gives "icon7".
        if (specialIcon != -1)
        {
            UISprite tmp_icon = Icon.GetComponent<UISprite>();
            tmp_icon.spriteName = "icon" + specialIcon;
        }

        // The limit number is drawn in green after the localized caption.
        LimitCountLabel.text = QLanguage.GetLangCustom("Common_LimitCount") + " " + QCommon.GetColorString(maxCount.ToString(), Color.green);
        CostSprite.spriteName = QCommon.GetAttributeIcon((int)costType);
        
        SetCountAndPrice();
    }

    #endregion

    #region 功能函数

    void SetCountAndPrice()
    {
        // Both the input value and its label are written, because OnChange_Count and
        // OnClick_BtnBuy read the count from the label.
        CountInputLabel.text = CountInput.value = buyCount.ToString();

        // The total turns red via NGUI color tags when the balance cannot cover it.
        if (QCommon.IsMoneyEnough((int)costType, unitPrice * buyCount))
        {
            CostLabel.text = (unitPrice * buyCount).ToString();
        }
        else
        {
            CostLabel.text = "[ff0000]" + (unitPrice * buyCount).ToString() + "[-]";
        }
    }

    #endregion

    #region 按钮事件

    void OnClick_BtnClose(GameObject obj)
    {
        CloseUI();
    }

    /// <summary>
    /// Typed counts are capped at the limit, but the red price coloring is not refreshed here.
    /// </summary>
    void OnChange_Count()
    {
        if (CountInputLabel.text.Length > 0)
        {
            // Reads the label rather than the input value; non-numeric text throws.
            buyCount = int.Parse(CountInputLabel.text);
            if (buyCount > maxCount)
            {
                buyCount = maxCount;
                CountInput.value = buyCount.ToString();
                CountInputLabel.text = buyCount.ToString();
            }
        }
        else
        {
            // Cleared text counts as 0, so the total shows 0 and buying is refused until a count
            // is entered.
            buyCount = 0;
        }
        // Example: unit price 25 and a typed count of 4 show 100.
        CostLabel.text = (unitPrice * buyCount).ToString();
    }

    void OnClick_BtnLeft(GameObject obj)
    {
        // The left button never takes the count below 1, although typing can still reach 0.
        if (buyCount > 1)
        {
            --buyCount;
            SetCountAndPrice();
        }
    }

    void OnClick_BtnRight(GameObject obj)
    {
        // With a limit of 0 or below this never increments, so the count stays at the limit set in
        // SetParam.
        if (buyCount < maxCount)
        {
            ++buyCount;
            SetCountAndPrice();
        }
    }

    void OnClick_BtnRecharge(GameObject obj)
    {
        QCommon.OpenRechargeUi();
    }

    void OnClick_BtnBuy(GameObject obj)
    {
        // Rechecked on buy because typed values can be 0 or otherwise out of range.
        if (!int.TryParse(CountInputLabel.text, out buyCount)) buyCount = 0;

        if (buyCount <= 0 || buyCount > maxCount)
        {
            QCommon.CreateAutoTips(QLanguage.GetLangCustom("Trade_Sell_Count_Error"));
            return;
        }
        // Uses the same product as the displayed total, so a red total here means the recharge
        // prompt.
        if (QCommon.IsMoneyEnough((int)costType, buyCount * unitPrice))
        {
            if (DoBuy != null)
            {
                DoBuy(buyCount);
            }

            // Runs after the C# callback, so both may be notified of one purchase.
            if (luaFunc != null)
            {
                if (luaTable != null)
                {
                    ((LuaInterface.LuaFunction)luaFunc).Call(luaTable, buyCount);
                }
                else
                {
                    ((LuaInterface.LuaFunction)luaFunc).Call((double)buyCount);
                }
            }
            // The dialog closes only after a successful purchase; when funds are short it stays
            // open behind the recharge prompt.
            CloseUI();
        }
        else
        {
            QCommon.CreateQuickRechargeUI(string.Empty);
        }
    }

    void CloseUI()
    {
        // Closes by UI name rather than by this instance, so any open dialog registered under that
        // name is removed.
        QUIManager.Instance.RemoveUIByName("UI_CommonBuyGoods");
    }

    #endregion
}
