/*
 * Runs the login flow's screens: an agreement panel whose login buttons unlock only after the
 * consent mark is ticked; a login scene that, after an optional movie, either enters role
 * selection or returns to login; and the main login panel that shows the account and the server
 * and hides its buttons when the service is disabled. The controllers share state only through
 * QEventCenter events and the QLoginData singleton. When a role list arrives, QLoginUIController
 * either enters role selection or sends event 0x4cf with false, and QLoginScene handles that by
 * skipping the movie and running DoPlayOver. QLoginScene.PreInit creates UI_Login and UI_Loading2
 * and destroys the leftover UI_InitializeLoad object. Repeated taps are filtered by short time
 * windows: a 2 s click debounce, a 3 s waiting-panel timeout and a 3 s start-game lock.
 */
namespace MELVERIX
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using ProtoBuf;
    using UnityEngine;

    /// <summary>
    /// Agreement and login-method panel: the three login buttons stay disabled until the agree mark
    /// is toggled on, and a waiting panel is shown on demand and hidden again after three seconds.
    /// </summary>
    public class QLoginSDKUIController : QBaseController
    {
        private const string StatementStr = "I have read and agree to the [url=http://www.publisher.example/en-us/zc/termsofservice.shtml][u][00ff00]Terms of Service[-][/u][/url] and [url=http://www.publisher.example/en-us/zc/privacypolicy.shtml][u][00ff00]Privacy Policy[-][/u][/url]";
        private Transform agreeMarkTrans;
        /// <summary>
        /// Fixed at three slots; InitUI fills each from Btn1..Btn3, and ShowLoginBtns lays out
        /// exactly this many.
        /// </summary>
        private Transform[] loginBtns = new Transform[3];
        /// <summary>
        /// Realtime timestamp shared by the click debounce in OnClick_Login and the waiting-panel
        /// timeout in Update; ShowWaiting_Handler also resets it, so both windows count from
        /// whichever of these happened last.
        /// </summary>
        private float latelyOnClickTime;
        private Transform waitingTrans;

        protected override void PreInit()
        {
            this.InitUI();
        }

        protected override void PostInit()
        {
            // Event 0x4d2 is registered here and removed in DoDestroy; RegisterEvent and
            // UnregisterEvent are empty for this controller.
            QEventCenter.Instance.RegisterEvent(0x4d2, new QEventCenter.Event_Handler(this.ShowWaiting_Handler));
        }

        protected override void DoDestroy()
        {
            QEventCenter.Instance.UnregisterEvent(0x4d2, new QEventCenter.Event_Handler(this.ShowWaiting_Handler));
        }

        protected override void RegisterEvent()
        {
        }

        protected override void UnregisterEvent()
        {
        }

        private void InitUI()
        {
            Transform transform = base.transform.Find("Root/Panel");
            Transform bottomAnchor = transform.Find("Anchor_Bottom");
            QFxManager.Instance.CreateFx("8_UI_Login_01", 3, bottomAnchor, Vector3.zero, Quaternion.identity, false, 0f);
            Transform loginTrans = transform.Find("Anchor_Center/Login");
            UILabel label = loginTrans.Find("Statement/Desc").GetComponent<UILabel>();
            // The text carries NGUI [url=...] tags so that OnClick_Statement can resolve which
            // link was tapped.
            label.text = "I have read and agree to the [url=http://www.publisher.example/en-us/zc/termsofservice.shtml][u][00ff00]Terms of Service[-][/u][/url] and [url=http://www.publisher.example/en-us/zc/privacypolicy.shtml][u][00ff00]Privacy Policy[-][/u][/url]";
            UIEventListener.Get(label.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_Statement);
            this.waitingTrans = transform.Find("Anchor_Center/Waiting");
            this.waitingTrans.gameObject.SetActive(false);
            Transform transform4 = loginTrans.Find("Btns");
            for (int i = 0; i < this.loginBtns.Length; i++)
            {
                this.loginBtns[i] = transform4.Find("Btn" + (i + 1));
                // Renaming each button to its 1-based index lets OnClick_Login recover the pressed
                // button with int.Parse(obj.name).
                this.loginBtns[i].name = (i + 1).ToString();
                UIEventListener.Get(this.loginBtns[i].gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_Login);
                // All buttons start disabled, matching the agree mark hidden at the end of this
                // method; OnClick_Agree keeps the two in step.
                QCommon.SetBtnEnabled(this.loginBtns[i], false);
            }
            // Positions are assigned only after every slot is filled, because ShowLoginBtns
            // indexes all three.
            this.ShowLoginBtns();
            Transform btn = loginTrans.Find("Statement/BtnAgree");
            UIEventListener.Get(btn.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_Agree);
            this.agreeMarkTrans = btn.Find("Mark");
            this.agreeMarkTrans.gameObject.SetActive(false);
        }

        private void OnClick_Agree(GameObject obj)
        {
            // Each click flips the mark, and the loop copies the new mark state to every button,
            // so unticking disables login again.
            this.agreeMarkTrans.gameObject.SetActive(!this.agreeMarkTrans.gameObject.activeSelf);
            for (int i = 0; i < this.loginBtns.Length; i++)
            {
                QCommon.SetBtnEnabled(this.loginBtns[i], this.agreeMarkTrans.gameObject.activeSelf);
            }
        }

        private void OnClick_Login(GameObject obj)
        {
            // A click within two seconds of the last accepted click, or of a waiting-panel show,
            // is dropped; clicks at 10.0 s and 11.5 s leave only the first.
            if (Time.realtimeSinceStartup - this.latelyOnClickTime <= 2f)
            {
                return;
            }
            this.latelyOnClickTime = Time.realtimeSinceStartup;
            // Only button 3 has a visible effect here: it shows the waiting panel, which Update
            // hides after three seconds.
            int num = int.Parse(obj.name);
            if (num == 3)
            {
                this.waitingTrans.gameObject.SetActive(true);
            }
        }

        private void OnClick_Statement(GameObject obj)
        {
            UILabel component = obj.GetComponent<UILabel>();
            if (component != null)
            {
                // UICamera.lastHit holds the raycast point of the tap; the link under it is opened
                // only when a non-empty URL comes back, so taps on plain text do nothing.
                string urlAtPosition = component.GetUrlAtPosition(UICamera.lastHit.point);
                if (!string.IsNullOrEmpty(urlAtPosition))
                {
                    Application.OpenURL(urlAtPosition);
                }
            }
        }

        private void ShowLoginBtns()
        {
            // flag chooses between a three-button row (true) and a row without button 0 (false);
            // the total width is num per button plus num2 per gap between buttons.
            bool flag = true;
            int num = 0xce;
            int num2 = 60;
            int num3 = (num * (!flag ? 2 : 3)) + (num2 * (!flag ? 1 : 2));
            // With flag true: total = 206*3 + 60*2 = 738, start = -738/2 + 206/2 = -369 + 103 =
            // -266, and each step adds 266, giving x = -266, 0, 266, a row centred on the parent.
            int num4 = (-num3 / 2) + (num / 2);
            int num5 = 0;
            this.loginBtns[0].gameObject.SetActive(flag);
            // When flag is false the loop starts at index 1 while num5 still counts from 0, so the
            // two remaining buttons take the first two positions.
            for (int i = !flag ? 1 : 0; i < this.loginBtns.Length; i++)
            {
                this.loginBtns[i].localPosition = new Vector3((float) (num4 + (num5 * (num2 + num))), 0f, 0f);
                num5++;
            }
        }

        private void ShowWaiting_Handler(object param)
        {
            // param must be a boxed bool; any other value fails the unboxing cast.
            bool flag = (bool) param;
            this.waitingTrans.gameObject.SetActive(flag);
            if (flag)
            {
                // Restarting the timestamp on show makes Update's three-second timeout count from
                // this moment.
                this.latelyOnClickTime = Time.realtimeSinceStartup;
            }
        }

        private void Update()
        {
            // The panel closes once three realtime seconds have passed since latelyOnClickTime was
            // last set, whether by a login click or a show event.
            if (this.waitingTrans.gameObject.activeSelf && ((Time.realtimeSinceStartup - this.latelyOnClickTime) >= 3f))
            {
                this.waitingTrans.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Login-scene entry controller: it re-enables message sending, creates the login and loading
    /// UIs, and on event 0x4cf decides whether to play the intro movie before moving on.
    /// </summary>
    public class QLoginScene : QBaseController
    {
        private bool isStartPlay;

        private void DoPlayOver()
        {
            bool flag = true;
            // Para2 of misc config 0xc3501 acts as a switch: "1" keeps flag true, any other
            // integer makes it false, and a missing config or non-numeric text leaves the default
            // true.
            MiscCfg configById = CfgManager.GetConfigById<MiscCfg>(0xc3501, false);
            if (configById != null)
            {
                int result = 0;
                if (int.TryParse(configById.Para2, out result))
                {
                    flag = result == 1;
                }
            }
            // Only a successful SDK login with a valid user id moves forward; otherwise the
            // connection is dropped with ChangeAccount and the login scene is loaded again.
            if (SDKManager.loginSDKSuccess && QLoginData.Instance.IsValidUserId())
            {
                if (flag)
                {
                    // With the switch on, High quality goes straight to role selection and every
                    // other quality level first changes to scene 0x800 with the named map; with
                    // the switch off, role selection is entered whatever the quality.
                    if (QGfxManager.Instance.QualityLevel == QGfxQualityLevel.High)
                    {
                        QLoginData.Instance.EnterSelectRoleScene();
                    }
                    else
                    {
                        QSceneManager.Instance.ChangeScene(0x800, "2_PVP_ZhanChang_05", -1, true);
                    }
                }
                else
                {
                    QLoginData.Instance.EnterSelectRoleScene();
                }
            }
            else
            {
                QMessageService.Instance.DisconnectServer(QDisconnectReason.ChangeAccount);
                QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_LOGIN);
            }
            GC.Collect();
        }

        private void PlayMovie()
        {
            base.StartCoroutine(this.PlayMovieOnMobile());
        }

        private IEnumerator PlayMovieOnMobile()
        {
            // CancelOnInput lets a tap end the movie; the end-of-frame wait then defers DoPlayOver
            // by one frame after playback returns.
            Handheld.PlayFullScreenMovie("movie.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput);
            yield return new WaitForEndOfFrame();
            this.DoPlayOver();
        }

        private void PlayMovie_Handler(object param)
        {
            // Event 0x4cf carries a bool: true plays the movie before DoPlayOver, and false (sent
            // by QLoginUIController.GetRoleList_Handler for an empty role list) runs DoPlayOver at
            // once.
            bool flag = (bool) param;
            if (flag)
            {
                this.PlayMovie();
            }
            else
            {
                this.DoPlayOver();
            }
        }

        protected override void PreInit()
        {
            QMessageService.Instance.ForbidSendMsg = false;
            QGameManager.Instance.SetGameState(QGameState.IN_LOGIN);
            QUIManager.Instance.CreateUI("UI_Loading2");
            QUIManager.Instance.CreateUI("UI_Login");
            // UI_InitializeLoad is the name QSplashScreenUIController gives its loading UI; it is
            // destroyed here once the login UIs have been created.
            GameObject obj2 = GameObject.Find("UI_InitializeLoad");
            if (null != obj2)
            {
                UnityEngine.Object.Destroy(obj2);
            }

            // The notice is created only while HasOpenedGame is false; setting the flag right
            // after keeps later entries from creating it again.
            if (!QLoginData.Instance.HasOpenedGame)
            {
                QUIManager.Instance.CreateUI("UI_Notice");
                QLoginData.Instance.HasOpenedGame = true;
            }
        }

        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(0x4cf, new QEventCenter.Event_Handler(this.PlayMovie_Handler));
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(0x4cf, new QEventCenter.Event_Handler(this.PlayMovie_Handler));
        }
    }

    /// <summary>
    /// Main login panel: it shows the cached account name and the selected server, hides its
    /// buttons when the service is disabled, and turns QEventCenter events from login and
    /// server-list code into UI updates.
    /// </summary>
    public class QLoginUIController : QBaseController
    {
        private UILabel LabelLogin;
        private UILabel LabelServerName;
        private UILabel LabelServerArea;
        private Transform NotLogin;
        private Transform NotSelectServer;
        private UILabel LabelUserId;
        private Transform BtnStartGame;
        private QLoginData data;
        private Transform ServerClosedTrans;
        private UILabel ServerClosedLable;
        private Transform BtnLogin;
        private Transform BtnServer;
        private Transform spMaintenance;
        private Transform BtnChangeAccount;
        private QFxManager.FxInfo loginFx;
        /// <summary>
        /// Set by a start-game click and cleared by ResetFlag about three seconds later; while it
        /// is set, login, server and start-game clicks are ignored.
        /// </summary>
        private bool waitForStartGame;

        protected override void PreInit()
        {
            this.data = QLoginData.Instance;
            this.InitUI();
        }

        protected override void PostInit()
        {
            // The initial visibility of the change-account button follows loginSDKSuccess;
            // LoginSdkResult_Handler updates it later.
            if (GameConfig.ShowChangeAccountBtn && (this.BtnChangeAccount != null))
            {
                this.BtnChangeAccount.gameObject.SetActive(SDKManager.loginSDKSuccess);
            }
        }

        protected override void DoDestroy()
        {
        }

        protected override void DoSleepUI()
        {
            this.BtnStartGame.gameObject.SetActive(false);
            if (this.loginFx != null)
            {
                this.loginFx.fxObject.SetActive(false);
            }
        }

        protected override void DoAwakeUI()
        {
            // The start button comes back only when the service is enabled, matching
            // UpdateServerState; DoSleepUI hides it unconditionally.
            this.BtnStartGame.gameObject.SetActive(QResourceManager.Instance.ServiceEnabled);
            if (this.loginFx != null)
            {
                this.loginFx.fxObject.SetActive(true);
            }
        }

        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(0x4c4, new QEventCenter.Event_Handler(this.UpdateUserName_Handler));
            // Events 0x4c9 and 0x3fc both refresh the server display through the same handler; a
            // non-null param is converted to the server id to select.
            QEventCenter.Instance.RegisterEvent(0x4c9, new QEventCenter.Event_Handler(this.UpdateServer_Handler));
            QEventCenter.Instance.RegisterEvent(0x4b7, new QEventCenter.Event_Handler(this.LoginFailed_Handler));
            QEventCenter.Instance.RegisterEvent(0x4c8, new QEventCenter.Event_Handler(this.OnUserIdGet_Handler));
            QEventCenter.Instance.RegisterEvent(0x4b5, new QEventCenter.Event_Handler(this.GetRoleList_Handler));
            QEventCenter.Instance.RegisterEvent(0x3fc, new QEventCenter.Event_Handler(this.UpdateServer_Handler));
            QEventCenter.Instance.RegisterEvent(0x13ce, new QEventCenter.Event_Handler(this.LoginSdkResult_Handler));
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(0x4c4, new QEventCenter.Event_Handler(this.UpdateUserName_Handler));
            QEventCenter.Instance.UnregisterEvent(0x4c9, new QEventCenter.Event_Handler(this.UpdateServer_Handler));
            QEventCenter.Instance.UnregisterEvent(0x4b7, new QEventCenter.Event_Handler(this.LoginFailed_Handler));
            QEventCenter.Instance.UnregisterEvent(0x4c8, new QEventCenter.Event_Handler(this.OnUserIdGet_Handler));
            QEventCenter.Instance.UnregisterEvent(0x4b5, new QEventCenter.Event_Handler(this.GetRoleList_Handler));
            QEventCenter.Instance.UnregisterEvent(0x3fc, new QEventCenter.Event_Handler(this.UpdateServer_Handler));
            QEventCenter.Instance.UnregisterEvent(0x13ce, new QEventCenter.Event_Handler(this.LoginSdkResult_Handler));
        }

        private void GetRoleList_Handler(object param)
        {
            // A null role list leaves everything as is; otherwise the panel closes and local data
            // is written before any scene change.
            if (this.data.RoleList != null)
            {
                this.CloseUI();
                this.data.WriteLocalData();
                if (this.data.RoleList.Count > 0)
                {
                    this.data.EnterSelectRoleScene();
                }
                else
                {
                    // An empty list sends event 0x4cf with false, which QLoginScene handles by
                    // skipping the movie and calling DoPlayOver.
                    bool flag = false;
                    QEventCenter.Instance.SendEvent(0x4cf, flag);
                }
            }
        }

        private void InitUI()
        {
            Transform transform = base.transform.Find("Root/Panel");
            Transform bottomAnchor = transform.Find("Anchor_Bottom");
            this.BtnLogin = transform.Find("BtnLogin");
            this.LabelLogin = this.BtnLogin.Find("Label").GetComponent<UILabel>();
            this.LabelLogin.text = string.Empty;
            this.NotLogin = this.BtnLogin.Find("NotLogin");
            this.BtnServer = transform.Find("BtnServer");
            this.LabelServerName = this.BtnServer.Find("Name").GetComponent<UILabel>();
            this.LabelServerName.text = string.Empty;
            this.LabelServerArea = this.LabelServerName.transform.Find("Area").GetComponent<UILabel>();
            this.LabelServerArea.text = string.Empty;
            this.NotSelectServer = this.BtnServer.Find("NotSelect");
            this.BtnStartGame = transform.Find("BtnStartGame");
            this.spMaintenance = this.BtnServer.Find("Maintenance");
            this.spMaintenance.gameObject.SetActive(false);
            this.ServerClosedTrans = transform.Find("ServerClosed");
            this.ServerClosedLable = this.ServerClosedTrans.Find("Bg/Label").GetComponent<UILabel>();
            this.ServerClosedTrans.gameObject.SetActive(false);
            this.BtnChangeAccount = transform.Find("Anchor_BR/BtnChangeAccount");
            if (this.BtnChangeAccount != null)
            {
                this.BtnChangeAccount.gameObject.SetActive(false);
                UIEventListener.Get(this.BtnChangeAccount.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_BtnChangeAccount);
                this.BtnChangeAccount.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("ChangeAccount");
            }
            UIEventListener.Get(this.BtnLogin.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_BtnLogin);
            UIEventListener.Get(this.BtnServer.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_BtnServer);
            UIEventListener.Get(this.BtnStartGame.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_BtnStartGame);
            // These three calls use the labels and buttons found above, so they must stay after
            // those Find calls.
            this.UpdateUser();
            // A boxed int is always passed, so UpdateServer takes its param branch; with no
            // selection it looks up id 0 rather than the default server.
            this.UpdateServer((this.data.SelectedServer != null) ? this.data.SelectedServer.id : 0);
            this.UpdateServerState();
            this.LabelUserId = transform.Find("UserId").GetComponent<UILabel>();
            this.LabelUserId.gameObject.SetActive(false);
            Transform centerAnchor = transform.Find("Anchor_Center");
            this.loginFx = QFxManager.Instance.CreateFx("8_UI_Login_01", 3, centerAnchor, Vector3.zero, Quaternion.identity, false, 0f);
            if ((this.loginFx != null) && (this.loginFx.fxObject != null))
            {
                this.loginFx.fxObject.transform.LocalNormalize();
            }
            this.NotLogin.GetComponent<UILabel>().text = QLanguage.GetLangCustom("Login_NotLogin");
            this.NotSelectServer.GetComponent<UILabel>().text = QLanguage.GetLangCustom("Login_NotSelect");
        }

        private void LoginFailed_Handler(object param)
        {
            // SelectedServer must be set, since its state is read without a null check; state 4 is
            // also the value that shows the maintenance mark in UpdateServer.
            if ((this.data.SelectedServer.state == 4) || (this.data.SelectedServer.state == 0))
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Login_ServerMaintain"), 3, AutoTipsContext.NormalTips);
            }
            else
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Login_Failed"), 3, AutoTipsContext.NormalTips);
            }
        }

        private void LoginSdkResult_Handler(object param)
        {
            if (GameConfig.ShowChangeAccountBtn && (this.BtnChangeAccount != null))
            {
                // param must be a boxed bool holding the SDK login result.
                bool flag = (bool) param;
                this.BtnChangeAccount.gameObject.SetActive(flag);
            }
        }

        private void OnClick_BtnChangeAccount(GameObject obj)
        {
            if (GameConfig.ShowChangeAccountBtn)
            {
                SDKManager.Instance.GameCallLogOut();
            }
        }

        private void OnClick_BtnLogin(GameObject obj)
        {
            if (!this.waitForStartGame)
            {
                SDKManager.Instance.CreateLoginUI(this.data.CachedUserName);
            }
        }

        private void OnClick_BtnServer(GameObject obj)
        {
            if (!this.waitForStartGame)
            {
                // The server list opens if the SDK login succeeded or a cached serverList file
                // exists under PersistentPath; with neither, a "login first" tip is shown instead.
                if (!SDKManager.loginSDKSuccess && !File.Exists(QResourceManager.PersistentPath + "serverList"))
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("LoginFirst"), 3, AutoTipsContext.NormalTips);
                }
                else
                {
                    SDKManager.Instance.CreateSeverUI();
                }
            }
        }

        private void OnClick_BtnStartGame(GameObject obj)
        {
            if (SDKManager.Instance.LoginValid() && !this.waitForStartGame)
            {
                // On the Windows platform the login server is contacted directly; elsewhere the
                // SDK validates entry, and the UI_Circle overlay appears only after a successful
                // SDK login.
                if (GameConfig.platformType == LoginPlatformType.LOGIN_WINDOWS)
                {
                    this.data.ConnectLoginServer();
                }
                else
                {
                    if (SDKManager.loginSDKSuccess)
                    {
                        QUIManager.Instance.CreateUI("UI_Circle");
                    }
                    SDKManager.Instance.EnterGameValid();
                }
                // The lock is set before any reply arrives; ResetFlag, scheduled through a
                // 3-second timer event, clears it and removes UI_Circle whether or not entry
                // succeeded.
                this.waitForStartGame = true;
                QEventCenter.Instance.SendTimerHandlerEvent(0x3e9, new QEventCenter.Event_Handler(this.ResetFlag), null, 3f, 1);
            }
        }

        private void OnUserIdGet_Handler(object param)
        {
            // Same toggling as UpdateUser, run here for the user-id event.
            if (string.IsNullOrEmpty(this.data.CachedUserName))
            {
                this.NotLogin.gameObject.SetActive(true);
                this.LabelLogin.gameObject.SetActive(false);
            }
            else
            {
                this.NotLogin.gameObject.SetActive(false);
                this.LabelLogin.gameObject.SetActive(true);
                this.LabelLogin.text = this.data.CachedUserName;
            }
        }

        private void ResetFlag(object param)
        {
            this.waitForStartGame = false;
            QUIManager.Instance.RemoveUIByName("UI_Circle");
        }

        private void UpdateServer(object param = null)
        {
            bool flag = true;
            // On LOGIN_SDK_LANMETIA the selection is not resolved from the server list; the
            // current one is only displayed, without area or maintenance marks.
            if (GameConfig.platformType == LoginPlatformType.LOGIN_SDK_LANMETIA)
            {
                flag = false;
            }
            if (flag)
            {
                if (param != null)
                {
                    int num = Convert.ToInt32(param);
                    // A new lookup happens only when no server is selected or the id differs: with
                    // server 5 selected, param 5 keeps the object and param 7 replaces it with
                    // GetServerListItem(7).
                    if ((this.data.SelectedServer == null) || (this.data.SelectedServer.id != num))
                    {
                        this.data.SelectedServer = this.data.GetServerListItem(num);
                    }
                }
                else if (this.data.SelectedServer != null)
                {
                    // A null param re-fetches the current id so the name and state come from the
                    // latest list; GetDefaultServerListItem is used only when nothing is selected.
                    this.data.SelectedServer = this.data.GetServerListItem(this.data.SelectedServer.id);
                }
                else
                {
                    this.data.SelectedServer = this.data.GetDefaultServerListItem();
                }
                // A lookup that returns null shows the "not selected" label instead of a name.
                if (this.data.SelectedServer == null)
                {
                    this.NotSelectServer.gameObject.SetActive(true);
                    this.LabelServerName.gameObject.SetActive(false);
                }
                else
                {
                    this.NotSelectServer.gameObject.SetActive(false);
                    this.LabelServerName.gameObject.SetActive(true);
                    this.LabelServerName.text = this.data.SelectedServer.name;
                    this.LabelServerArea.text = this.data.SelectedServer.name1;
                    if (this.data.SelectedServer.state == 4)
                    {
                        this.spMaintenance.gameObject.SetActive(true);
                    }
                    else
                    {
                        this.spMaintenance.gameObject.SetActive(false);
                    }
                }
            }
            else if (this.data.SelectedServer == null)
            {
                this.NotSelectServer.gameObject.SetActive(true);
                this.LabelServerName.gameObject.SetActive(false);
            }
            else
            {
                this.NotSelectServer.gameObject.SetActive(false);
                this.LabelServerName.gameObject.SetActive(true);
                this.LabelServerName.text = this.data.SelectedServer.name;
                // Only the name is shown in this branch; the area label and the maintenance mark
                // are hidden.
                this.LabelServerArea.gameObject.SetActive(false);
                this.spMaintenance.gameObject.SetActive(false);
            }
        }

        private void UpdateServer_Handler(object param)
        {
            this.UpdateServer(param);
        }

        private void UpdateServerState()
        {
            bool serviceEnabled = QResourceManager.Instance.ServiceEnabled;
            this.BtnLogin.gameObject.SetActive(serviceEnabled);
            this.BtnServer.gameObject.SetActive(serviceEnabled);
            this.BtnStartGame.gameObject.SetActive(serviceEnabled);
            this.ServerClosedTrans.gameObject.SetActive(!serviceEnabled);
            // The closed-server label is replaced only by a non-empty notice; otherwise it keeps
            // its existing text.
            if (!serviceEnabled && !string.IsNullOrEmpty(QResourceManager.Instance.NotifyWhenDisabled))
            {
                this.ServerClosedLable.text = QResourceManager.Instance.NotifyWhenDisabled;
            }
        }

        private void UpdateUser()
        {
            if (string.IsNullOrEmpty(this.data.CachedUserName))
            {
                this.NotLogin.gameObject.SetActive(true);
                this.LabelLogin.gameObject.SetActive(false);
            }
            else
            {
                this.NotLogin.gameObject.SetActive(false);
                this.LabelLogin.gameObject.SetActive(true);
                this.LabelLogin.text = this.data.CachedUserName;
            }
        }

        private void UpdateUserName_Handler(object param)
        {
            this.UpdateUser();
        }

        private void CloseUI()
        {
            QUIManager.Instance.RemoveUIByName("UI_Login");
        }
    }
}
