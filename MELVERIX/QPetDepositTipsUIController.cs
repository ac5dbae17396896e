/*
 * Shows a confirmation popup for opening another deposit slot. PreInit finds the child objects
 * under "Root/Panel", hooks up the two buttons and fills in localized texts. PostInit then looks
 * up the price of the next paid slot and shows it. Confirming checks the fuse money against that
 * stored price, and either opens a buy prompt or sends the purchase request. Both buttons then
 * close the popup.
 */
using System;
using UnityEngine;

namespace MELVERIX
{
    class QPetDepositTipsUIController : QBaseController
    {
        private GameObject btnOK;
        private GameObject btnNotOK;
        private UILabel lblCostNum;
        private int CostNum;
        public QPetDepositTipsUIController() { }
        protected override void PreInit()

        {
            InitUI();
        }

        protected override void PostInit()
        {
            UpdateUI();
        }
        private void InitUI()
        {
            Transform root = transform.Find("Root/Panel");
            
            btnOK = root.Find("Btns/Btn1").gameObject;
            UIEventListener.Get(btnOK).onClick = OnClick_BtnOK;

            btnNotOK = root.Find("Btns/Btn2").gameObject;
            UIEventListener.Get(btnNotOK).onClick = OnClick_BtnNotOK;

            lblCostNum = root.Find("Cost/Num").GetComponent<UILabel>();

            UILabel title = root.Find("Title").GetComponent<UILabel>();
            title.text = QLanguage.GetLangCustom("PetDeposit_OpenRegister");

            UILabel lbCostNum = root.Find("Cost/Label").GetComponent<UILabel>();
            // Keeps only the text before the first '%' in the localized string, or the whole
            // string if it has none.
            lbCostNum.text = QLanguage.GetLangCustom("Guild_Science_Cost").Split('%')[0];

            UILabel lbBtnNameOK = btnOK.transform.Find("Label").GetComponent<UILabel>();
            lbBtnNameOK.text = QLanguage.GetLangCustom("Common_Open");

            UILabel lbBtnNameNotOK = btnNotOK.transform.Find("Label").GetComponent<UILabel>();
            lbBtnNameNotOK.text = QLanguage.GetLangCustom("Common_Cancel");

            UILabel content = root.Find("Content").GetComponent<UILabel>();
            content.text = QLanguage.GetLangCustom("PetDeposit_Tips");


        }
        private void UpdateUI()
        {
            // Counts paid slots only, starting at 1. For example, with 5 slots used and 3 free,
            // the config id is 5 + 1 - 3 = 3.
            int nextSlot = QYPetData.Instance.DepositPetCount + 1 - QPetData.PET_DEPOSIT_FREE_NUM;
            PetDepositCfg petDepositCfg = CfgManager.GetConfigById<PetDepositCfg>(nextSlot, false);
            // If no config matches, CostNum stays at its last value (0 at first) and the label
            // keeps its prefab text.
            if (petDepositCfg != null)
            {
                CostNum = petDepositCfg.CostNum;
                lblCostNum.text = CostNum.ToString();
            }
        }
        protected override void RegisterEvent()
        {

        }

        protected override void UnregisterEvent()
        {

        }
        #region Button Event
        public void OnClick_BtnOK(GameObject go)
        {
            // Uses the price stored by UpdateUI rather than reading the config again.
            CheckIsEnough(ref CostNum);

            // Runs whether or not the money was enough, so the popup closes in both cases.
            CloseUi();
        }

        public void OnClick_BtnNotOK(GameObject go)
        {
            CloseUi();
        }
        #endregion
        private void CheckIsEnough(ref int costNum)
        {
            if (!QCommon.IsMoneyEnough((int)EGameMoneyType.MONEY_TYPE_FUSE, costNum, false))
            {
                QCommon.CreateBuyGold();
            }
            else
            {
                QYPetData.Instance.RequestQuicklyBuy();
            }
        }
        private void CloseUi()
        {
            QUIManager.Instance.RemoveUIByName("UI_PetDepositTips");
        }
    }
}
