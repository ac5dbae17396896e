// Stand-in for the game's bridge to the publisher's native SDK (sign-in, payment, analytics, device
// state), which is not part of this program: no SDK is linked and every purchase answers unpaid.
namespace MELVERIX
{
    using ProtoBuf;
    using UnityEngine;

    /// <summary>
    /// The bridge to the publisher's SDK (sign-in, payment, analytics, device state). No SDK is
    /// linked into this build: on the Windows login path the account dialog signs in (it sets
    /// loginSDKSuccess) and the login server checks the account; any other sign-in finds no SDK and
    /// fails. Payment goes nowhere: every purchase answers unpaid and nothing is granted here, the
    /// server alone grants currency.
    /// </summary>
    public class SDKManager : MonoBehaviour
    {
        public const string PAY_UNPAID = "0";

        private static SDKManager instance;

        public static string PackageName = string.Empty;

        /// <summary>Set by the sign-in (on Windows by the account dialog).</summary>
        public static bool loginSDKSuccess = false;

        /// <summary>Battery level 0-100 and network type (1 wifi, 2 mobile) the SDK reports.</summary>
        public static int batteryState = 100;
        public static int networkState = 1;

        public static SDKManager Instance
        {
            get { return instance; }
        }

        private void Awake()
        {
            instance = this;
        }

        /// <summary>The login button: on Windows the account dialog, elsewhere the SDK's sign-in.</summary>
        public void CreateLoginUI(string cachedUserName)
        {
            if (GameConfig.platformType == LoginPlatformType.LOGIN_WINDOWS)
            {
                QUIManager.Instance.CreateUI("UI_LoginAccount");
            }
            else
            {
                this.EnterLoginUI();
            }
        }

        /// <summary>The server button: the game's own server list on Windows.</summary>
        public void CreateSeverUI()
        {
            if (GameConfig.UseQYServerList)
            {
                QUIManager.Instance.CreateUI("UI_ServerList");
            }
        }

        /// <summary>Start is allowed only after a sign-in.</summary>
        public bool LoginValid()
        {
            if (!loginSDKSuccess)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("LoginFirst"), 3, AutoTipsContext.NormalTips);
                return false;
            }
            return true;
        }

        /// <summary>Start on an SDK platform: the SDK's sign-in must have succeeded.</summary>
        public void EnterGameValid()
        {
            if (loginSDKSuccess)
            {
                QLoginData.Instance.ConnectLoginServer();
            }
        }

        /// <summary>The SDK's own sign-in screen. There is no SDK: the sign-in fails.</summary>
        public void EnterLoginUI()
        {
            loginSDKSuccess = false;
            QEventCenter.Instance.SendEvent(0x13ce, false);
        }

        public void GameCallLogOut()
        {
            loginSDKSuccess = false;
            QEventCenter.Instance.SendEvent(0x13ce, false);
            if (QGameManager.Instance != null && QGameManager.Instance.GameState != QGameState.IN_LOGIN)
            {
                QGameManager.Instance.ReturnToLogin();
            }
        }

        /// <summary>Customer service and guest binding are SDK services; there is none.</summary>
        public void CallCustomerService()
        {
        }

        public void BindTourist()
        {
        }

        public void RechargeInit()
        {
        }

        /// <summary>A purchase through the SDK. No payment service: it answers unpaid.</summary>
        public void Recharge(RechargeCfg cfg)
        {
            this.PayResult(PAY_UNPAID);
        }

        public void RechargeMonthCard(int id)
        {
            this.Recharge(this.GetRechargeMonthCardCfg(id));
        }

        public RechargeCfg GetRechargeMonthCardCfg(int id)
        {
            return CfgManager.GetConfigById<RechargeCfg>(id, false);
        }

        /// <summary>
        /// The SDK's answer to a purchase. Nothing is credited here: the server pushes the top-up
        /// result (TopUpResultPush) only for a paid purchase.
        /// </summary>
        public void PayResult(string result)
        {
            if (result != PAY_UNPAID)
            {
                return;
            }
            QCommon.CreateAutoTips(QLanguage.GetLangCustom("Recharge_Failed"), 3, AutoTipsContext.NormalTips);
        }

        /// <summary>Spend analytics for the SDK; nothing is sent.</summary>
        public void SDKOnPurchase(int type, double amount, int count = 1)
        {
        }
    }
}
