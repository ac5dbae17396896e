namespace MELVERIX
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using ProtoBuf;
    using UnityEngine;

    /// <summary>
    /// Sign-in: the login server checks the account (LoginLsRequest), the game server takes the
    /// account id and code it handed out (LoginGsRequest) and gives the role list; a role then
    /// enters the game. The servers are those of the server list, which ships with the game and is
    /// cached in the persistent path once a sign-in has got through.
    /// </summary>
    public class QLoginData : QBaseData
    {
        /// <summary>One server of the server list: its name, state and addresses.</summary>
        public class ServerListItem
        {
            public int id;
            public string name;
            public string name1;
            /// <summary>4 and 0 are maintenance.</summary>
            public int state;
            public string ip;
            public int loginPort;
            public int gamePort;
            public int chatPort;
        }

        private const string SERVER_LIST_FILE = "serverList";
        private const string KEY_USER_NAME = "Login_UserName";
        private const string KEY_SERVER_ID = "Login_ServerId";

        private static QLoginData instance = null;

        public int accountId;
        public int playerId;
        public string identifyingCode;
        public int GameId;
        public string IsTourist;
        public string Token;
        public ServerListItem SelectedServer;

        private string cachedUserName;
        public bool HasOpenedGame;
        /// <summary>The roles of the account on the selected server; null until it arrives.</summary>
        public List<PlayerInfo> RoleList;
        public int SelectedRoleId;

        private List<ServerListItem> serverList = new List<ServerListItem>();
        private int cachedServerId;

        /// <summary>The account name; a change is shown on the login screen (event 0x4c4).</summary>
        public string CachedUserName
        {
            get { return this.cachedUserName; }
            set
            {
                this.cachedUserName = value;
                QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIN_UPDATE_USER_NAME, value);
            }
        }

        public static QLoginData Instance
        {
            get
            {
                if (instance == null) instance = new QLoginData();
                return instance;
            }
        }

        protected override void DoInit()
        {
            this.cachedUserName = PlayerPrefs.GetString(KEY_USER_NAME, string.Empty);
            this.cachedServerId = PlayerPrefs.GetInt(KEY_SERVER_ID, 0);
            this.ReadServerList();
        }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(MsgID.LoginLsResultPush, this.LoginLsResultPush_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.LoginGs, this.LoginGsResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.GetPlayerList, this.GetPlayerListResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.CreatePlayer, this.CreatePlayerResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgID.EnterGame, this.EnterGameResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(MsgID.LoginLsResultPush, this.LoginLsResultPush_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.LoginGs, this.LoginGsResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.GetPlayerList, this.GetPlayerListResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.CreatePlayer, this.CreatePlayerResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgID.EnterGame, this.EnterGameResponse_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.PLAYER_INFO_CHANGE, this.PlayerInfoChange_Handler);
        }

        #region Server list
        /// <summary>
        /// The list cached by the last sign-in, else the one shipped in StreamingAssets. One server
        /// a line: id, name, area, state, ip, login port, game port, chat port (tab-separated).
        /// </summary>
        private void ReadServerList()
        {
            string path = QResourceManager.PersistentPath + SERVER_LIST_FILE;
            if (!File.Exists(path))
            {
                path = Path.Combine(Application.streamingAssetsPath, SERVER_LIST_FILE + ".txt");
            }
            this.serverList.Clear();
            if (!File.Exists(path))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                string[] cols = line.Split('\t');
                if (cols.Length < 8 || line.StartsWith("#"))
                {
                    continue;
                }
                this.serverList.Add(new ServerListItem
                {
                    id = int.Parse(cols[0]),
                    name = cols[1],
                    name1 = cols[2],
                    state = int.Parse(cols[3]),
                    ip = cols[4],
                    loginPort = int.Parse(cols[5]),
                    gamePort = int.Parse(cols[6]),
                    chatPort = int.Parse(cols[7]),
                });
            }
            QEventCenter.Instance.SendEvent(QEventType.CORE_SERVER_LIST_UPDATE, null);
        }

        public List<ServerListItem> GetServerList()
        {
            return this.serverList;
        }

        public ServerListItem GetServerListItem(int id)
        {
            return this.serverList.Find(item => item.id == id);
        }

        /// <summary>The server of the last sign-in, else the first of the list.</summary>
        public ServerListItem GetDefaultServerListItem()
        {
            ServerListItem item = this.GetServerListItem(this.cachedServerId);
            if (item == null && this.serverList.Count > 0)
            {
                item = this.serverList[0];
            }
            return item;
        }

        /// <summary>Keeps the account name, the server and the server list for the next start.</summary>
        public void WriteLocalData()
        {
            PlayerPrefs.SetString(KEY_USER_NAME, this.CachedUserName ?? string.Empty);
            if (this.SelectedServer != null)
            {
                PlayerPrefs.SetInt(KEY_SERVER_ID, this.SelectedServer.id);
            }
            PlayerPrefs.Save();
            List<string> lines = new List<string>();
            foreach (ServerListItem item in this.serverList)
            {
                lines.Add(string.Join("\t", new string[] { item.id.ToString(), item.name, item.name1, item.state.ToString(),
                    item.ip, item.loginPort.ToString(), item.gamePort.ToString(), item.chatPort.ToString() }));
            }
            Directory.CreateDirectory(QResourceManager.PersistentPath);
            File.WriteAllLines(QResourceManager.PersistentPath + SERVER_LIST_FILE, lines.ToArray());
        }
        #endregion

        #region Login server
        /// <summary>Start on the Windows path: connects to the login server of the selected server.</summary>
        public void ConnectLoginServer()
        {
            if (this.SelectedServer == null)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Login_NotSelect"), 3, AutoTipsContext.NormalTips);
                return;
            }
            this.RoleList = null;
            if (QMessageService.Instance.ConnectLoginServer(this.SelectedServer.ip, this.SelectedServer.loginPort))
            {
                this.RequestLoginLs();
            }
            else
            {
                QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIN_FAILED, null);
            }
        }

        public void RequestLoginLs()
        {
            LoginLsRequest req = new LoginLsRequest();
            req.login_platform_type = GameConfig.platformType;
            if (GameConfig.platformType == LoginPlatformType.LOGIN_WINDOWS)
            {
                req.win_login_info = new WinLoginDto { account_name = this.CachedUserName, password = string.Empty };
            }
            else
            {
                req.third_platform_login_info = new ThirdPlatformLoginDto { token = this.Token, account_name = this.CachedUserName };
            }
            QMessageService.Instance.SendLoginMsg(MsgID.LoginLs, req);
        }

        private void LoginLsResultPush_Handler(QProtoMessage msg)
        {
            LoginLsResultPush push = (LoginLsResultPush)msg.Msg;
            switch (push.result)
            {
                case LoginLsResultPush.Result.OK:
                    this.accountId = push.account_id;
                    this.identifyingCode = push.identifying_code;
                    QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIN_UPDATE_USERID, this.accountId);
                    if (QMessageService.Instance.ConnectGameServer(this.SelectedServer.ip, this.SelectedServer.gamePort))
                    {
                        this.RequestLoginGs();
                    }
                    else
                    {
                        QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIN_FAILED, null);
                    }
                    break;
                case LoginLsResultPush.Result.WAIT_QUEUE:
                    // The login server pushes the result again when the queue reaches the account.
                    break;
                default:
                    this.accountId = 0;
                    QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIN_FAILED, null);
                    break;
            }
        }
        #endregion

        #region Game server
        public void RequestLoginGs()
        {
            LoginGsRequest req = new LoginGsRequest();
            req.account_id = this.accountId;
            req.identifying_code = this.identifyingCode;
            QMessageService.Instance.SendLogicMsg(MsgID.LoginGs, req);
        }

        private void LoginGsResponse_Handler(QProtoMessage msg)
        {
            LoginGsResponse rsp = (LoginGsResponse)msg.Msg;
            if (rsp.result != LoginGsResponse.Result.OK)
            {
                QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIN_FAILED, null);
                return;
            }
            QMessageService.Instance.SendLogicMsg(MsgID.GetPlayerList, new GetPlayerListRequest());
        }

        private void GetPlayerListResponse_Handler(QProtoMessage msg)
        {
            GetPlayerListResponse rsp = (GetPlayerListResponse)msg.Msg;
            this.RoleList = rsp.player;
            this.SelectedRoleId = this.RoleList.Count > 0 ? this.RoleList[0].id : 0;
            QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIN_GET_ROLE_LIST, this.RoleList);
        }

        public bool IsValidUserId()
        {
            return this.accountId > 0;
        }

        /// <summary>
        /// The role-select scene. Its screen is not part of this client: the role of the list (the
        /// first) enters the game, or a new role named after the account when there is none.
        /// </summary>
        public void EnterSelectRoleScene()
        {
            QGameManager.Instance.SetGameState(QGameState.IN_SELECT_ROLE);
            this.RequestEnterGame(this.SelectedRoleId);
        }

        /// <summary>Enters the game with the role; without one (id 0) a role is created first.</summary>
        public void RequestEnterGame(int roleId)
        {
            if (roleId <= 0)
            {
                CreatePlayerRequest create = new CreatePlayerRequest();
                create.player_name = this.CachedUserName;
                create.profession_id = 1;
                QMessageService.Instance.SendLogicMsg(MsgID.CreatePlayer, create);
                return;
            }
            this.SelectedRoleId = roleId;
            EnterGameRequest req = new EnterGameRequest();
            req.player_id = roleId;
            QMessageService.Instance.SendLogicMsg(MsgID.EnterGame, req);
        }

        private void CreatePlayerResponse_Handler(QProtoMessage msg)
        {
            CreatePlayerResponse rsp = (CreatePlayerResponse)msg.Msg;
            if (rsp.result != CreatePlayerResult.succ)
            {
                QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIN_CREATE_ROLE_FAILED, rsp.result);
                return;
            }
            QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIN_CREATE_ROLE_SUCCESS, rsp.player_id);
            this.RequestEnterGame(rsp.player_id);
        }

        private void EnterGameResponse_Handler(QProtoMessage msg)
        {
            EnterGameResponse rsp = (EnterGameResponse)msg.Msg;
            if (rsp.result != EnterGameResponse.Result.Success)
            {
                QEventCenter.Instance.SendEvent(QEventType.EVENT_LOGIN_ENTER_GAME_FAILED, null);
                QGameManager.Instance.ForceToLoginSceneDirectly();
                return;
            }
            this.EnterGame();
        }

        /// <summary>
        /// In the game: the chat link, the server clock, real-time PVP's state, the task (whose reply
        /// sets the functions the map's HUD shows, so it is asked first), the player, the pets, the bag
        /// and the skills; the map follows once the player's data has arrived.
        /// </summary>
        public void EnterGame()
        {
            this.playerId = this.SelectedRoleId;
            QGameManager.Instance.SetGameState(QGameState.IN_GAME);
            QChatService.Instance.Init();
            QMessageService.Instance.ConnectChatServer(this.SelectedServer.ip, this.SelectedServer.chatPort);
            QYGlobalData.Instance.RequestGetServerTime();
            QRealPVPData.Instance.RequestGetRealPvpState();
            QEventCenter.Instance.RegisterEvent(QEventType.PLAYER_INFO_CHANGE, this.PlayerInfoChange_Handler);
            QFriendData.Instance.RequestGetFriendInfo();
            QTaskDataNew.Instance.RequestGetTaskInfo();
            QYPlayerInfoData.Instance.RequestGetPlayerInfo();
            QYPetData.Instance.RequestGetPetList();
            QYBagData.Instance.RequestGetBag();
            QSkillData.Instance.RequestGetSkillInfo();
            QNewbieGuideData.Instance.Request_GetNewGuides();
        }

        private void PlayerInfoChange_Handler(object param)
        {
            PlayerDto player = QYPlayerInfoData.Instance.PlayerInfo;
            if (player == null)
            {
                return;
            }
            QEventCenter.Instance.UnregisterEvent(QEventType.PLAYER_INFO_CHANGE, this.PlayerInfoChange_Handler);
            QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_MAP, -1, player.scene_id);
        }
        #endregion
    }
}
