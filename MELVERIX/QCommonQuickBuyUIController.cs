/*
 * Shows a quick-buy prompt whose single action button depends on a QQuickBuyType. SetParam picks
 * the button's localized label from the type. It then shows either a plain content label or, when
 * Tips is non-null, a tips block holding both the tip text and the content. The action button
 * opens the shop for GOTO_SHOP and otherwise just closes, and the close button only closes. InitUI
 * hides both text blocks, so nothing shows until SetParam picks one.
 */
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Data handed to SetParam; a null Tips selects the plain content layout.
    /// </summary>
    public class QQuickBuyParam
    {
        public QQuickBuyType BuyType;
        public string Tips;
        public string Content;
    }

    public class QCommonQuickBuyUIController : QBaseController
    {
        private UILabel Btn_Label;
        private UILabel Content;

        private Transform Tips;
        private UILabel TipsContent;
        private UILabel TipsLabel;

        private QQuickBuyType buyType;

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

        public void SetParam(QQuickBuyParam param)
        {
            buyType = param.BuyType;
            // A type outside these five cases leaves the button label unchanged.
            switch (buyType)
            {
                case QQuickBuyType.GOTO_SHOP:
                    Btn_Label.text = QLanguage.GetLangCustom("Quick_Buy_Btn_Goto"); break;
                case QQuickBuyType.BUY_PHYSICAL_POWER:
                    Btn_Label.text = QLanguage.GetLangCustom("Common_Buy"); break;
                case QQuickBuyType.BUY_STAMINA:
                    Btn_Label.text = QLanguage.GetLangCustom("Common_Buy"); break;
                case QQuickBuyType.BUY_COUNT_NOT_ENOUGH:
                    Btn_Label.text = QLanguage.GetLangCustom("Common_OK"); break;
                case QQuickBuyType.RECHARGE:
                    Btn_Label.text = QLanguage.GetLangCustom("Quick_Buy_Btn_Recharge"); break;
            }

            // An empty string still counts as having tips; only null selects the plain layout.
            bool showTips = param.Tips != null;

            // After this pair of calls exactly one of the two text blocks is active.
            Content.gameObject.SetActive(!showTips);
            Tips.gameObject.SetActive(showTips);
            if (showTips)
            {
                TipsContent.text = param.Content;
                TipsLabel.text = param.Tips;
            }
            else
            {
                Content.text = param.Content;
            }
        }

        private void InitUI()
        {
            Transform panel = transform.Find("Root/Panel");

            Transform btnClose = panel.Find("BtnClose");
            UIEventListener.Get(btnClose.gameObject).onClick = OnClick_BtnClose;

            Transform btn = panel.Find("Btn");
            UIEventListener.Get(btn.gameObject).onClick = OnClick_Btn;
            Btn_Label = btn.transform.Find("Label").GetComponent<UILabel>();

            Content = panel.Find("Content").GetComponent<UILabel>();

            Tips = panel.Find("Tips");
            TipsContent = Tips.Find("Content").GetComponent<UILabel>();
            TipsLabel = Tips.Find("Label").GetComponent<UILabel>();

            Content.gameObject.SetActive(false);
            Tips.gameObject.SetActive(false);
        }

        private void OnClick_BtnClose(GameObject obj)
        {
            CloseUI();
        }

        private void OnClick_Btn(GameObject obj)
        {
            // Only GOTO_SHOP opens another window (UI_Shop); the buying, count and recharge types
            // fall through to closing.
            switch (buyType)
            {
                case QQuickBuyType.GOTO_SHOP:
                    QUIManager.Instance.CreateUI("UI_Shop");
                    break;
                case QQuickBuyType.BUY_PHYSICAL_POWER:
                    break;
                case QQuickBuyType.BUY_STAMINA:
                    break;
                case QQuickBuyType.BUY_COUNT_NOT_ENOUGH:
                    break;
                case QQuickBuyType.RECHARGE:
                    break;
            }

            // Every type closes this prompt, in the GOTO_SHOP case after the shop window has been
            // created.
            CloseUI();
        }

        private void CloseUI()
        {
            QUIManager.Instance.RemoveUIByName("UI_CommonQuickBuy");
        }
    }
}
