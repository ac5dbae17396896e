/*
 * Shows an account-name prompt. PreInit takes the shared QLoginData and wires the input field, the
 * confirm button and the close button, then fills in localized labels. Confirm stores the typed
 * name in that data, then either shows a tip for an empty name or removes this UI by name. Close
 * always removes it.
 */
using UnityEngine;
using ProtoBuf;
namespace MELVERIX
{
    public class QLoginAccountUIController : QBaseController
    {


        private UIInput InputAccount;

        private QLoginData data;

        public QLoginAccountUIController()
        {
        }

        protected override void PreInit()
        {
            // data must be set before InitUI, which reads the cached name from it.
            data = QLoginData.Instance;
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

        void InitUI()
        {
            var panel = this.transform.Find("Root/Panel");

            InputAccount = panel.Find("InputAccount").GetComponent<UIInput>();

            Transform BtnLogin = panel.Find("BtnLogin");

            Transform BtnClose = panel.Find("BtnClose");


            // Prefills the field with the last cached name.
            InputAccount.value = data.CachedUserName;

            UIEventListener.Get(BtnLogin.gameObject).onClick = OnClick_BtnConfirm;


            UIEventListener.Get(BtnClose.gameObject).onClick = OnClick_BtnClose;

            var labelAccount = InputAccount.transform.Find("LabelAccount").GetComponent<UILabel>();
            labelAccount.text = QLanguage.GetLangCustom("Login_account");

     
            var btnLabel = BtnLogin.Find("Label").GetComponent<UILabel>();
            btnLabel.text = QLanguage.GetLangWithSpace("Common_OK");
        }

        void OnClick_BtnConfirm(GameObject obj)
        {
            // The name is cached before the empty check, so an empty entry also overwrites the
            // cached value.
            data.CachedUserName = InputAccount.value;
            if (InputAccount.value.Length <= 0)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Login_UserNameNull"), 3);
            }
            else
            {
                CloseUI();
            }

            // On the Windows login platform the SDK login flag is set whether or not the name was
            // empty.
            if (GameConfig.platformType == ProtoBuf.LoginPlatformType.LOGIN_WINDOWS)
            {
                SDKManager.loginSDKSuccess = true;
            }
        }


        void OnClick_BtnClose(GameObject obj)
        {
            CloseUI();
        }


        void CloseUI()
        {
            // Removal is by name, so this string must match the name under which this UI was added
            // to QUIManager.
            QUIManager.Instance.RemoveUIByName("UI_LoginAccount");
        }



    }

}
