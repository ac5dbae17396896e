/*
 * Runs the main shop menu screen. On creation it acquires the shared shop data, wires its four
 * buttons and starts the mystery shop countdown label; on destruction it releases the data. Each
 * shop button closes this screen before opening the chosen function screen.
 */
using UnityEngine;

namespace MELVERIX {
    public class QShopMainUIController : QBaseController {
        private QShopData _data;
        UILabel LabelShopItemName;
        QCountDownLabelController labelController;
        UILabel labelShopDefault;

        /// <summary>
        /// CreateInternalData must run before InitUI, because InitUI reads internalData for the
        /// mystery shop countdown.
        /// </summary>
        protected override void PreInit() {
            _data = QShopData.Instance;
            _data.CreateInternalData();
            InitUI();
            sendMsg();
        }

        protected override void PostInit() {
            // Refreshes the secret and normal shop remind markers once the screen is built.
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam {type = QRemindType.SECRET_SHOP});
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam {type = QRemindType.NORMAL_SHOP});
        }

        protected override void DoDestroy() {
            // Pairs with CreateInternalData in PreInit; because the release is delayed, reopening
            // the screen soon after reuses the same data.
            _data.DestroyInternalData();
        }

        protected override void RegisterEvent() {
            // OnUpdataUI also runs once at start through sendMsg, so the labels are set before
            // this event ever arrives.
            QEventCenter.Instance.RegisterEvent((int)QEventDefine.OnGetMysteryShopInfoData, OnUpdataUI);
        }

        protected override void UnregisterEvent() {
            QEventCenter.Instance.UnregisterEvent((int)QEventDefine.OnGetMysteryShopInfoData, OnUpdataUI);
        }

        private void InitUI() {
            Transform MyTransform = transform.Find("Root/Panel");
            Transform BtnExit = MyTransform.Find("BtnClose");
            Transform BtnSecretShop = MyTransform.Find("BtnSecretShop");
            Transform BtnLuckEgg = MyTransform.Find("BtnLuckEgg");
            Transform BtnShop = MyTransform.Find("BtnShop");
            Transform LabelCountDown = MyTransform.Find("BtnShop/Lable_CountDown");
            LabelShopItemName = MyTransform.Find("BtnShop/Lable_XiaJiaShiJian").GetComponent<UILabel>();
            labelController = LabelCountDown.GetComponent<QCountDownLabelController>();
            labelShopDefault = MyTransform.Find("BtnShop/shopTest").GetComponent<UILabel>();
            QCountDownLabelController labelSecretCountDown = MyTransform.Find("BtnSecretShop/Lable_CountDown").GetComponent<QCountDownLabelController>();
            // getSecretTime also starts the per-second countdown that raises the secret shop
            // remind when it ends.
            int secretTime = _data.internalData.getSecretTime();
            labelSecretCountDown.SetCountDownTimeAux(secretTime, QCountDownLabelController.ShowTimeType.Normal, false);

            UIEventListener.Get(BtnExit.gameObject).onClick = OnClick_BtnExit;
            UIEventListener.Get(BtnSecretShop.gameObject).onClick = OnLuckyShop_BtnClick;
            UIEventListener.Get(BtnLuckEgg.gameObject).onClick = OnLuckyEgg_BtnClick;
            UIEventListener.Get(BtnShop.gameObject).onClick = OnShop_BtnClick;
        }

        private void sendMsg() {
            OnUpdataUI(null);
        }

        /// <summary>
        /// Hides the countdown and item name labels and shows only the default label; the event
        /// argument is unused.
        /// </summary>
        private void OnUpdataUI(System.Object param) {
            labelController.gameObject.SetActive(false);
            LabelShopItemName.gameObject.SetActive(false);
            labelShopDefault.gameObject.SetActive(true);
        }

        // =============================按钮回调==========================================================================
        private void OnClick_BtnExit(GameObject obj) {
            CloseCurrentUi();
        }

        private void OnLuckyShop_BtnClick(GameObject obj) {
            CloseCurrentUi();
            QCommon.OpenFunctionUi((int)QFunctionType.SECRET_SHOP);
        }

        private void OnLuckyEgg_BtnClick(GameObject obj) {
            CloseCurrentUi();
            QCommon.OpenFunctionUi((int)QFunctionType.LUCKY_EGG);
        }

        private void OnShop_BtnClick(GameObject obj) {
            CloseCurrentUi();
            QCommon.OpenFunctionUi((int)QFunctionType.MINE_SHOP);
        }

        /// <summary>
        /// Removes this screen by its registered UI name, which is how every button here leaves the
        /// menu.
        /// </summary>
        private void CloseCurrentUi() {
            QUIManager.Instance.RemoveUIByName("UI_ShopMain");
        }
    }
}
