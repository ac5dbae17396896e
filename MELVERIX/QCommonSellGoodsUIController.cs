/*
 * Sells a chosen quantity of one item. SetParam caps the limit at MAX_SELL_COUNT, starts the count
 * at that cap, draws the item icon and stock, and picks the currency icon from the sell type. The
 * minus, plus and MAX buttons and typed input all change sellCount and refresh the field and total
 * price. Selling re-reads the typed count and rejects out-of-range values with a tip. Otherwise it
 * opens a confirmation popup whose OK button hands the count to the caller's callback and closes
 * this window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QCommonSellGoodsUIController : QBaseController
    {
        /// <summary>
        /// Upper bound for one sale regardless of stock.
        /// </summary>
        private const int MAX_SELL_COUNT = 2000;

        public delegate void SellCallback(int count);

        private Transform Icon;
        private UILabel LimitCountLabel;
        private UIInput CountInput;
        private UILabel CountInputLabel;
        private UISprite GetIcon;
        private UILabel GetLabel;

        private SellCallback DoSell;

        /// <summary>
        /// Selects the currency icon and the currency name in the confirmation text.
        /// </summary>
        private int sellType;
        /// <summary>
        /// Stock capped by MAX_SELL_COUNT: min(limit_count, 2000).
        /// </summary>
        private int maxCount;
        private int unitPrice;

        private int sellCount;
        private QGoodsIconParamStruct iconParam;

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

        protected override void RegisterEvent()
        {
        }

        protected override void UnregisterEvent()
        {
        }

        private void InitUI()
        {
            Transform panel = transform.Find("Root/Panel");
            // Close
            Transform btnClose = panel.Find("BtnClose");
            UIEventListener.Get(btnClose.gameObject).onClick = OnClick_BtnClose;
            // Icon
            Icon = panel.Find("Icon");
            LimitCountLabel = Icon.Find("LimitCount").GetComponent<UILabel>();
            // Count
            Transform count = panel.Find("Count");
            CountInput = count.Find("Input").GetComponent<UIInput>();
            // Asks for a numeric keypad; typed text is still parsed in OnChange_Count and
            // OnClick_BtnSell.
            CountInput.keyboardType = UIInput.KeyboardType.NumberPad;
            CountInputLabel = CountInput.transform.Find("Label").GetComponent<UILabel>();
            Transform btnLeft = count.Find("BtnLeft");
            Transform btnRight = count.Find("BtnRight");
            Transform btnMax = count.Find("BtnMax");

            GetIcon = panel.Find("Get").GetComponent<UISprite>();
            GetLabel = GetIcon.transform.Find("Label").GetComponent<UILabel>();

            // Sell
            Transform btnSell = panel.Find("BtnSell");

            // EventListener
            UIEventListener.Get(btnLeft.gameObject).onClick = OnClick_BtnLeft;
            UIEventListener.Get(btnRight.gameObject).onClick = OnClick_BtnRight;
            UIEventListener.Get(btnMax.gameObject).onClick = OnClick_BtnMax;
            UIEventListener.Get(btnSell.gameObject).onClick = OnClick_BtnSell;
            // Every edit of the field runs OnChange_Count, which clamps the value and writes it
            // back.
            EventDelegate.Add(CountInput.onChange, OnChange_Count);

            // Text Label
            UILabel btnSellLabel = btnSell.Find("Label").GetComponent<UILabel>();
            btnSellLabel.text = QLanguage.GetLangWithSpace("Common_Sale");

            UILabel countNameLabel = count.Find("Name").GetComponent<UILabel>();
            countNameLabel.text = QLanguage.GetLangCustom("Shop_SellNum");

            UILabel getNameLable = GetIcon.transform.Find("Name").GetComponent<UILabel>();
            getNameLable.text = QLanguage.GetLangCustom("Common_SellGet");

            UILabel btnMaxLabel = btnMax.Find("Label").GetComponent<UILabel>();
            btnMaxLabel.text = "MAX";
        }

        public void SetParam(int cfg_id, int sell_type, int limit_count, int unit_price, SellCallback callback)
        {
            sellType = sell_type;
            // Example: stock 3500 gives maxCount 2000 and starts the count at 2000; stock of 0 or
            // less starts it at 0.
            maxCount = Mathf.Min(limit_count, MAX_SELL_COUNT);
            sellCount = maxCount > 0 ? maxCount : 0;
            unitPrice = unit_price;
            DoSell = callback;

            iconParam = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(cfg_id);
            QCommon.SetCommonItemSprite(Icon, iconParam);
            // The stock label shows the uncapped limit_count, even above the 2000 cap.
            LimitCountLabel.text = QLanguage.GetLangCustom("Common_Stock") + " " + QCommon.GetColorString(limit_count.ToString(), Color.green);

            GetIcon.spriteName = QCommon.GetAttributeIcon(sellType);

            SetCountAndPrice();
        }

        private void SetCountAndPrice()
        {
            string countStr = sellCount.ToString();
            CountInputLabel.text = countStr; 
            CountInput.value = countStr;

            // Example: unit price 15 and count 4 show 60.
            GetLabel.text = (unitPrice * sellCount).ToString();
        }

        private void OnClick_BtnClose(GameObject obj)
        {
            CloseUI();
        }

        private void OnChange_Count()
        {
            // Unparsable text leaves sellCount at 0, because TryParse zeroes its out value on
            // failure; only the upper bound is clamped here, so 0 and negatives pass through.
            int.TryParse(CountInputLabel.text, out sellCount);
            if(sellCount > maxCount)
            {
                sellCount = maxCount;
            }

            string countStr = sellCount.ToString();
            CountInputLabel.text = countStr;
            CountInput.value = countStr;

            GetLabel.text = (unitPrice * sellCount).ToString();
        }

        private void OnClick_BtnLeft(GameObject obj)
        {
            // The minus button stops at 1 and never lowers the count to 0.
            if (sellCount > 1)
            {
                sellCount--;
                SetCountAndPrice();
            }
        }

        private void OnClick_BtnRight(GameObject obj)
        {
            // The plus button stops at maxCount.
            if (sellCount < maxCount)
            {
                sellCount++;
                SetCountAndPrice();
            }
        }

        private void OnClick_BtnMax(GameObject obj)
        {
            sellCount = maxCount;
            SetCountAndPrice();
        }

        private void OnClick_BtnSell(GameObject obj)
        {
            // Re-reads the label instead of using sellCount, so the check covers exactly what the
            // input shows.
            int.TryParse(CountInputLabel.text, out sellCount);
            // Valid counts run from 1 to maxCount; with maxCount 2000, both 0 and 2001 show the
            // error tip.
            if (sellCount <= 0 || sellCount > maxCount)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Trade_Sell_Count_Error"));
            }
            else
            {
                string content = QLanguage.GetLangCustom("Common_SellDesc");
                // Placeholders: %1 total price, %2 currency name, %3 count, %4 item name coloured
                // by quality.
                content = content.Replace("%1", (unitPrice * sellCount).ToString());
                content = content.Replace("%2", QLanguage.GetSellCoinType(sellType));
                content = content.Replace("%3", sellCount.ToString());

                Color QualityColor;
                if (iconParam.ConfigType == QConfigType.EQUIPMENT)
                {
                    EquipmentCfg cfg = CfgManager.GetConfigById<EquipmentCfg>(iconParam.ConfigId);
                    // Equipment quality is the last decimal digit of QualityIcon, e.g. 23 gives 3.
                    int quality = cfg.QualityIcon % 10;
                    QualityColor = QCommon.GetQualityColor(quality);
                }
                else
                {
                    QualityColor = QCommon.GetQualityColor(iconParam.Quality);
                }
                content = content.Replace("%4", QCommon.GetColorString(iconParam.Name, QualityColor));
                
                // Cancel gets null, which the popup swaps for its own close; OK runs Sell after
                // the popup has closed.
                QCommon.CreateCommonPopup(
                    content,
                    new List<string>() { QLanguage.GetLangCustom("Common_Cancel"), QLanguage.GetLangCustom("Common_OK") },
                    new List<QCommonPopupUIController.Callback>() { null, Sell });
            }
        }

        private void Sell()
        {
            // Passes the count as it stands at confirmation; DoSell comes from SetParam.
            DoSell(sellCount);
            CloseUI();
        }

        private void CloseUI()
        {
            QUIManager.Instance.RemoveUIByName("UI_CommonSellGoods");
        }
    }
}
