namespace MELVERIX
{
    using System;
    using System.Collections;
    using System.IO;
    using LuaInterface;
    using ProtoBuf;
    using UnityEngine;

    /// <summary>
    /// The game's start. It sits on the scene object "Global", disabled, and
    /// QInitalizedLoadUIController enables it once the network is reachable. It then brings the
    /// resources up to date, loads the configs, Lua and the language, raises the start-up events
    /// the loader shows and changes to the login scene.
    /// </summary>
    public class QGameManager : QBaseController
    {
        public enum EChannelType
        {
            WINDOWS = 0,
            IOS_QUDAO = 1,
            ANDROID_QUDAO = 2,
        }

        public static QGameManager Instance { get; set; }

        /// <summary>Frame rates QGfxManager sets: fps1 for high and middle quality, fps2 for low.</summary>
        public int fps1 = 30;
        public int fps2 = 20;
        public bool showFps = false;

        private QGameState gameState = QGameState.IN_LOGIN;

        public QGameState GameState
        {
            get { return this.gameState; }
        }

        /// <summary>This build is the PC build: it signs in through the Windows login path.</summary>
        public static EChannelType GetChannelType()
        {
            return EChannelType.WINDOWS;
        }

        public static int GetChannel()
        {
            return (int)GetChannelType();
        }

        /// <summary>Free space, in MB, on the drive of the persistent path.</summary>
        public static int GetFreeSpace()
        {
            DriveInfo drive = new DriveInfo(Path.GetFullPath(Application.persistentDataPath));
            return (int)(drive.AvailableFreeSpace / (1024 * 1024));
        }

        /// <summary>
        /// The update button of the forced-update panel: opens the resource server the version came
        /// from (GameConfig.UrlResourceServer). The code names no other address; it is unset here.
        /// </summary>
        public static void UpdateVersion(ResourceVersion version)
        {
            if (version == null)
            {
                return;
            }
            Application.OpenURL(GameConfig.UrlResourceServer);
        }

        protected override void PreInit()
        {
            Instance = this;
            UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
        }

        protected override void PostInit()
        {
            base.StartCoroutine(this.InitGame());
        }

        private IEnumerator InitGame()
        {
            GameConfig.platformType = LoginPlatformType.LOGIN_WINDOWS;
            QResourceLoader.Instance.StartLoad();
            yield return null;
            // CfgManager reads each table the first time it is asked for; Lua starts with its
            // binder and constants (GameConfig reads them), then the language table and the
            // graphics quality (saved, else the hardware's default).
            LuaScriptMgr.Instance.Start();
            QLanguage.Load();
            QGfxManager.Instance.Init();
            QEventCenter.Instance.SendEvent(EEVENTTYPE.GAME_INITIAL_DONE, null);
            yield return null;
            QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_LOGIN);
        }

        public void SetGameState(QGameState state)
        {
            this.gameState = state;
        }

        public void ResetGameTimeScale()
        {
            Time.timeScale = 1f;
        }

        public void CleanMemory()
        {
            GC.Collect();
        }

        /// <summary>
        /// Shows the reason, when given, and goes back to the login scene once it is confirmed.
        /// </summary>
        public void ForceToLoginScene(string content, string title)
        {
            if (string.IsNullOrEmpty(content))
            {
                this.ForceToLoginSceneDirectly();
                return;
            }
            QCommon.CreateCommonPopup(content,
                new System.Collections.Generic.List<string> { QLanguage.GetLangWithSpace("Common_OK") },
                new System.Collections.Generic.List<QCommonPopupUIController.Callback> { this.ForceToLoginSceneDirectly });
        }

        public void ForceToLoginSceneDirectly()
        {
            QMessageService.Instance.DisconnectServer(QDisconnectReason.ChangeAccount);
            QUIManager.Instance.RemoveAllUI();
            this.SetGameState(QGameState.IN_LOGIN);
            QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_LOGIN);
        }

        public void Logout(string content)
        {
            SDKManager.loginSDKSuccess = false;
            this.ForceToLoginScene(content, null);
        }

        public void ReturnToLogin()
        {
            this.ForceToLoginSceneDirectly();
        }

        public void ReturnToSelectRole()
        {
            QUIManager.Instance.RemoveAllUI();
            QLoginData.Instance.EnterSelectRoleScene();
        }
    }
}
