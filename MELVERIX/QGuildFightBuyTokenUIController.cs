/*
 * Drives the panel for buying guild fight tokens. PreInit builds the UI and reads the amount and
 * price of the next purchase from QGuildFightData once. The opener then calls SetParam to give the
 * remaining purchase limit and the action to run on Buy. The limit label is also refreshed
 * whenever the quick-limit event fires, while the amount and price labels keep their first values.
 * All buy logic lives in the supplied callback.
 */
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    class QGuildFightBuyTokenUIController : QBaseController
    {
        public delegate void BuyCallback();

        private Transform BtnRecharge;
        private Transform BtnBuy;

        private UILabel lbl_limitCount;
        private UILabel lbl_Count;
        private UILabel lbl_Cost;

        private UILabel lbl_Tip1;
        private UILabel lbl_Tip2;

        private BuyCallback DoBuy;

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

        protected override void DoSleepUI()
        {
            
        }

        protected override void DoAwakeUI()
        {
            
        }

        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_FIGHT_QUICK_LIMIT, refreshLimitCount);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_FIGHT_QUICK_LIMIT, refreshLimitCount);
        }

        private void InitUI()
        {
            Transform rootTrans = transform.Find("Root/Panel");

            Transform BtnCancle = rootTrans.Find("BtnClose");
            UIEventListener.Get(BtnCancle.gameObject).onClick = OnClick_BtnExit;

            BtnBuy = rootTrans.Find("BtnBuy");
            UIEventListener.Get(BtnBuy.gameObject).onClick = OnClick_BtnBuy;

            BtnRecharge = rootTrans.Find("BtnRecharge");
            UIEventListener.Get(BtnRecharge.gameObject).onClick = OnClick_BtnRecharge;

            lbl_Count = rootTrans.Find("Count").GetComponent<UILabel>();
            // Both values come from the config row for the next purchase today, so they depend on
            // how many tokens have already been bought.
            int count = QGuildFightData.Instance.TokenCount;
            lbl_Count.text = count.ToString();

            lbl_Cost = rootTrans.Find("Cost/Label").GetComponent<UILabel>();
            int cost = QGuildFightData.Instance.TokenCost;
            lbl_Cost.text = cost.ToString();

            lbl_limitCount = rootTrans.Find("LimitCount").GetComponent<UILabel>();
            lbl_Tip1 = rootTrans.Find("Tip1").GetComponent<UILabel>();
            lbl_Tip1.text = QLanguage.GetLangCustom("Diamond_Token");
            lbl_Tip2 = rootTrans.Find("Tip2").GetComponent<UILabel>();
            lbl_Tip2.text = QLanguage.GetLangCustom("Diamond_Token_Des");

            UILabel btnLabel = BtnBuy.Find("Label").GetComponent<UILabel>();
            btnLabel.text = QLanguage.GetLangCustom("Common_Buy");

            btnLabel = BtnRecharge.Find("Label").GetComponent<UILabel>();
            btnLabel.text = QLanguage.GetLangCustom("Quick_Buy_Btn_Recharge");
        }

        /// <summary>
        /// InitUI must have run first, since this writes to lbl_limitCount. A null callback leaves
        /// the Buy button doing nothing.
        /// </summary>
        public void SetParam(int limitCount, BuyCallback callBack)
        {
            refreshLimitCount(limitCount);
            this.DoBuy = callBack;
        }

        /// <summary>
        /// The payload must be a boxed int, or the cast throws. The number replaces %1 in the
        /// localized text, so a limit of 3 puts 3 where %1 was.
        /// </summary>
        private void refreshLimitCount(object param)
        {
            int IterationBuyTokenNum = (int)param;
            lbl_limitCount.text = QLanguage.GetLangCustom("LimitCount").Replace("%1", IterationBuyTokenNum.ToString());
        }

        private void OnClick_BtnExit(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildFightBuyToken");
        }

        private void OnClick_BtnRecharge(GameObject obj)
        {
            QCommon.OpenRechargeUi();
        }

        /// <summary>
        /// Only forwards to the callback from SetParam; nothing is sent from here.
        /// </summary>
        private void OnClick_BtnBuy(GameObject obj)
        {
            if (null != DoBuy)
            {
                DoBuy();
            }
        }
    }
}
