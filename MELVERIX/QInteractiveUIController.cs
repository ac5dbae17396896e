/*
 * A popup of actions a player can take on another player. One of the SetParam overloads fills
 * playerInfo and calls ShowUI. ShowUI builds the list of actions, clones one grid button per
 * action, sizes the background to fit, and enables or dims buttons according to team and guild
 * state. It then fills the header with the player's icon, name, level and profession. Each
 * button's name carries its action's enum value, which OnClick_Item reads back to pick the request
 * to send or the window to open. Most branches end by removing the window through CloseUI.
 */
namespace MELVERIX
{
    using System.Collections.Generic;
    using UnityEngine;
    using System.Text;
    using ProtoBuf;

    public class QInteractiveUIController : QBaseController
    {
        // 按钮状态的颜色
        private const float ALPHA_DARK = 0.6f;          // 置灰
        private const float ALPHA_FULL = 1f;            // 高亮

        private UISprite BgFrame;
        private Transform Top;
        private UISprite Icon;
        private UILabel NameLabel;
        private UILabel LevelLabel;
        private UILabel Profession;
        private UIGrid Grid;
        /// <summary>
        /// Inactive prototype that ResetUI clones once for each entry in interactiveList.
        /// </summary>
        private Transform ItemTemplate;                     // 模版
        private Transform TouchBg;                          // 遮罩
        private QFriendData data;
        /// <summary>
        /// Cached by SetSpecialInterface. It decides whether the friend button adds or removes, and
        /// it is cleared again by callback_AddOrRemoveFriend.
        /// </summary>
        private bool m_IsInFriendList;                      // 是否在好友名单
        /// <summary>
        /// Passed to the report window as the last field of the event string.
        /// </summary>
        private bool m_IsInBlackList;                       // 是否在黑名单

        /// <summary>
        /// Read once in InitUI from the Top widget and used as the fixed part of the background
        /// height in ResetUI.
        /// </summary>
        private int TopHeight;                              // 顶部高度

        /// <summary>
        /// The underlying values 0 to 11 index LABEL_NAME and are written into each button's name.
        /// Declaration order therefore matters, and a new member needs a label key at the same
        /// position.
        /// </summary>
        public enum QInteractiveType
        {
            TYPE_INVITE_TEAM,                               // 邀请入队
            TYPE_APPLY_TEAM,                                // 申请入队
            TYPE_INVITE_GUILD,                              // 邀请入会
            TYPE_IN_GUILD,                                  // 申请入会
            TYPE_CHAT,                                      // 聊天
            TYPE_COMPARE_NOTES,                             // 切磋
            TYPE_FRIEND,                                    // 添加好友
            TYPE_REPORT,                                    // 举报
            TYPE_CHECK,                                     // 查看
            TYPE_SENDFLOWERS,                               // 送花
            TYPE_WATCH_COMBAT,                              // 旁观
            TYPE_INVITE_WEDDING,                            // 邀请参加婚礼
        };

        /// <summary>
        /// Snapshot of the target player that every SetParam overload fills before ShowUI reads it.
        /// </summary>
        public struct PlayerInfoStruct
        {
            public int id;                                  // id
            public string name;                             // 名字
            public int level;                               // 等级
            public int profession;                          // 角色Id
            public PlayerState playerState;                 // 玩家战斗状态
            public int guildId;                             // 帮派Id
            public bool isInTeam;                           // 是否在组队中
            public bool isOnline;                           // 是否在线

            /// <summary>
            /// Resets the fields that SetParam overloads may leave unset. isInTeam and isOnline are
            /// not touched here, so each overload assigns them itself. playerState falls back to
            /// FREE, which is what the FriendDto and plain-argument overloads keep.
            /// </summary>
            public void Clear()
            {
                id              = 0;
                name            = string.Empty;
                level           = 0;
                profession      = 0;
                guildId         = 0;
                playerState     = PlayerState.PLAYER_STATE_FREE;
            }
        };

        /// <summary>
        /// Localisation keys indexed by (int)QInteractiveType, so entry i is the label for enum
        /// value i.
        /// </summary>
        readonly string[] LABEL_NAME = new string[]
        {
            "Interactive_Team",                             // 邀请入队
            "Chat_UI_Btn_JoinTeam",                         // 申请入队
            "Interactive_Invite_Guild",                     // 邀请入会
            "Interactive_In_Guild",                         // 申请入会
            "Interactive_Chat",                             // 聊天
            "Interactive_CompareNotes",                     // 切磋
            "Common_Friend_Add",                            // 添加好友
            "Interactive_Report",                           // 举报
            "Interactive_Check",                            // 查看
            "Interactive_SendFlowers",                      // 送花
            "Interactive_WatchCombat",                      // 旁观
            "Interactive_Invite_Wedding",                   // 邀请参加婚礼
        };

        /// <summary>
        /// Rebuilt on each ShowUI. Its order fixes which clone sits at which index in
        /// itemImgBtnList.
        /// </summary>
        private List<QInteractiveType> interactiveList = new List<QInteractiveType>();       // 可选功能列表
        private PlayerInfoStruct playerInfo;                                                // 玩家信息
        /// <summary>
        /// Parallel to interactiveList. SetSpecialInterface reaches particular buttons by fixed
        /// index in this list.
        /// </summary>
        private List<UIImageButton> itemImgBtnList = new List<UIImageButton>();             // 玩家所有item图片按钮


        protected override void PreInit()
        {
            // Assigned before InitUI and before any SetParam call, because SetSpecialInterface
            // later queries it for friend and blacklist membership.
            data = QFriendData.Instance;
            InitUI();
        }

        protected override void PostInit()
        {
        }

        protected override void DoDestroy()
        {
        }

        /// <summary>
        /// 初始化UI界面
        /// </summary>
        private void InitUI()
        {
            // Child names under Root/Panel/Top/Info that InitUI looks up.
            const string IconType       = "Icon";
            const string StrName        = "Name";
            const string StrLevel       = "Level";
            const string StrProfession  = "Profession";

            // Full-screen mask behind the panel. RegisterEvent makes a click on it close the
            // window.
            TouchBg = transform.Find("Root/MaskBg");            // 遮罩

            Transform bgFrameTrans  = transform.Find("Root/Panel");
            BgFrame     = bgFrameTrans.GetComponent<UISprite>();     // 背景框
            Top         = bgFrameTrans.Find("Top");             // 顶部
            // Taken from the UIWidget height so the background can be sized as header plus grid
            // rows.
            TopHeight   = Top.GetComponent<UIWidget>().height;  // 顶部高度

            // 人物信息
            Transform info      = Top.Find("Info");
            Icon                = info.Find(IconType).GetComponent<UISprite>();         // 人物Icon
            NameLabel           = info.Find(StrName).GetComponent<UILabel>();           // 姓名
            LevelLabel          = info.Find(StrLevel).GetComponent<UILabel>();          // 等级
            Profession          = info.Find(StrProfession).GetComponent<UILabel>();     // 职业

            Grid                = bgFrameTrans.Find("Grid").GetComponent<UIGrid>();     // 列表
            // The template sits under the grid, and every clone is parented to the same grid.
            ItemTemplate        = Grid.transform.Find("ItemTemplate");                  // 模版

            // 关闭 模版
            ItemTemplate.gameObject.SetActive(false);

            //请求附近人数
            QFriendData.Instance.GetFriendInfoFromNull();
        }

        /// <summary>
        /// Only the mask is wired here. Item buttons get their click handler when ResetUI clones
        /// them.
        /// </summary>
        protected override void RegisterEvent()
        {
            UIEventListener.Get(TouchBg.gameObject).onClick = OnClick_TouchBg;
        }

        protected override void UnregisterEvent()
        {
        }

        /// <summary>
        /// 设置可选项列表
        /// </summary>
        void SetInteractiveList()
        {
            // The first four entries are always added in this order. SetSpecialInterface relies on
            // index 0 being invite-team, 1 apply-team, 2 TYPE_IN_GUILD and 3 TYPE_INVITE_GUILD.
            interactiveList.Clear();
            // 邀请入队
            interactiveList.Add(QInteractiveType.TYPE_INVITE_TEAM);
            // 申请入队
            interactiveList.Add(QInteractiveType.TYPE_APPLY_TEAM);
            // 申请入会
            interactiveList.Add(QInteractiveType.TYPE_IN_GUILD);
            // 邀请入会
            interactiveList.Add(QInteractiveType.TYPE_INVITE_GUILD);

            interactiveList.Add(QInteractiveType.TYPE_CHAT);

            // Adds one entry at index 5: watch for a player in combat or observing, spar for a
            // free one. With that entry present, TYPE_FRIEND lands at index 6 and TYPE_SENDFLOWERS
            // at index 9, which SetSpecialInterface expects.
            switch (playerInfo.playerState)
            {
                case PlayerState.PLAYER_STATE_COMBAT:
                case PlayerState.PLAYER_STATE_OBSERVER:
                    interactiveList.Add(QInteractiveType.TYPE_WATCH_COMBAT);
                    break;
                case PlayerState.PLAYER_STATE_FREE:
                    interactiveList.Add(QInteractiveType.TYPE_COMPARE_NOTES);
                    break;
            }

            // Always added. Its label switches between add and remove later, in
            // SetSpecialInterface.
            interactiveList.Add(QInteractiveType.TYPE_FRIEND);

            interactiveList.Add(QInteractiveType.TYPE_REPORT);

            interactiveList.Add(QInteractiveType.TYPE_CHECK);

            interactiveList.Add(QInteractiveType.TYPE_SENDFLOWERS);

            // 邀请参加婚礼
            if (QYPlayerInfoData.Instance.MyMarryState == (int)QMarryStates.MARRIED &&
                QYPlayerInfoData.Instance.SpouseInfo != null &&
                QYPlayerInfoData.Instance.SpouseInfo.player_id != playerInfo.id)
            {
                // The marriage config for the local player's wedding scope gives the invitation
                // item id.
                MarryCfg cfg = CfgManager.GetConfigById<MarryCfg>(QYPlayerInfoData.Instance.MyMarryScope, false);
                // The wedding entry is appended last only when the local player is married, the
                // target is not the spouse, at least one invitation item is in the bag, and
                // IsMainPlayer holds.
                int itemCount = QYBagData.Instance.GetGoodsCountInBag(cfg.InvitationId);
                // 没有分享卡时不显示 新增 是否ismainplayer
                if (itemCount > 0 && QYPlayerInfoData.Instance.IsMainPlayer)
                {
                    interactiveList.Add(QInteractiveType.TYPE_INVITE_WEDDING);
                }
            }
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        private void ResetUI()
        {
            // 总行数
            int lineCount = (interactiveList.Count + 1) / 2;
            // 背景总高度
            int bgTotalHeight = (int)(TopHeight + lineCount * Grid.cellHeight + 6);
            // 背景框高度
            BgFrame.height = bgTotalHeight;
            // 位置变化
            BgFrame.transform.localPosition = new Vector3(0, bgTotalHeight / 2, 0);
            // 清空图片按钮列表
            itemImgBtnList.Clear();
            // Each action gets a fresh clone of the template. Its position in the grid follows the
            // order of interactiveList.
            for (int i = 0; i < interactiveList.Count; i++)
            {
                // The cloned template is inactive, so the copy is activated before use.
                Transform item = ((GameObject)Object.Instantiate(ItemTemplate.gameObject)).transform;  // 复制一个Item
                item.gameObject.SetActive(true);
                item.parent = Grid.transform;       // 设置父格子
                // After reparenting, the local transform is normalised so the clone takes the
                // grid's scale instead of keeping a world-space one.
                UnityExtension.LocalNormalize(item);                   // 规范化Local为Vector.one

                // Encodes the action in the name, e.g. TYPE_WATCH_COMBAT gives "Icon_10".
                // OnClick_Item parses the trailing number back into the enum.
                item.name = "Icon_" + (int)interactiveList[i];
                // 注册item按钮的事件
                UIEventListener.Get(item.gameObject).onClick = OnClick_Item;
                // item 标签
                UILabel label = item.Find("Label").GetComponent<UILabel>();
                // Label key looked up by enum value, so interactiveList[i] == TYPE_CHAT (4) reads
                // LABEL_NAME[4].
                label.text = QLanguage.GetLangCustom(LABEL_NAME[(int)interactiveList[i]]);

                UIImageButton imgBtn = item.GetComponent<UIImageButton>();
                itemImgBtnList.Add(imgBtn);
                Transform weddingBg = item.Find("WeddingBg");
                // The extra wedding background shows only on the wedding invitation button.
                weddingBg.gameObject.SetActive((interactiveList[i] == QInteractiveType.TYPE_INVITE_WEDDING));
            }

            // Runs after all clones exist, because it indexes itemImgBtnList directly up to index
            // 9.
            SetSpecialInterface();

            // 重新计算并更新列表位置
            Grid.repositionNow = true;
        }

        /// <summary>
        /// 设置特殊界面
        /// </summary>
        private void SetSpecialInterface()
        {
            // 邀请入队，申请入队

            bool isPlayerTeam = playerInfo.isInTeam;

            // Index 0 is invite-team and index 1 is apply-team, as fixed by SetInteractiveList.
            UILabel label1 = itemImgBtnList[0].transform.Find("Label").GetComponent<UILabel>();
            UILabel label2 = itemImgBtnList[1].transform.Find("Label").GetComponent<UILabel>();

            UIImageButton imageBtn1 = itemImgBtnList[0];
            UIImageButton imageBtn2 = itemImgBtnList[1];

            // Inviting is offered only when the target is not already in a team.
            if (isPlayerTeam == false)
            {
                imageBtn1.isEnabled = true;
                label1.alpha = ALPHA_FULL;
            }
            else
            {
                imageBtn1.isEnabled = false;
                label1.alpha = ALPHA_DARK;
            }

            // 如果没有入队才可以申请入队
            if (QTeamData.Instance.IsInTeam() == false)
            {
                imageBtn2.isEnabled = true;
                label2.alpha = ALPHA_FULL;
            }
            else
            {
                imageBtn2.isEnabled = false;
                label2.alpha = ALPHA_DARK;
            }

            // Index 2 is TYPE_IN_GUILD, which views the target's guild. Index 3 is
            // TYPE_INVITE_GUILD.
            UIImageButton imgBtn1 = itemImgBtnList[2];
            UIImageButton imgBtn2 = itemImgBtnList[3];

            UILabel inviteLabel = itemImgBtnList[2].transform.Find("Label").GetComponent<UILabel>();
            UILabel joinLabel = itemImgBtnList[3].transform.Find("Label").GetComponent<UILabel>();

            // 目标玩家在帮派，可以查看帮派
            if (playerInfo.guildId > 0)                                         // 玩家在帮派
            {
                // 可选择申请入会
                imgBtn1.isEnabled = true;
                // 不能发送申请邀请
                imgBtn2.isEnabled = false;

                inviteLabel.alpha = ALPHA_FULL;
                joinLabel.alpha = ALPHA_DARK;
            }
            else
            {
                // 玩家在帮派中
                if (QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_id > 0 && playerInfo.guildId <= 0)
                {
                    // 不能查看帮派
                    imgBtn1.isEnabled = false;
                    // 能邀请入会
                    imgBtn2.isEnabled = true;

                    inviteLabel.alpha = ALPHA_DARK;
                    joinLabel.alpha = ALPHA_FULL;
                }
                else
                {
                    // 双方都不在帮派
                    imgBtn1.isEnabled = false;
                    imgBtn2.isEnabled = false;

                    inviteLabel.alpha = ALPHA_DARK;
                    joinLabel.alpha = ALPHA_DARK;
                }
            }

            // 添加好友
            m_IsInFriendList = data.IsInFriendList(playerInfo.id);

            // 好友按钮
            UILabel label7 = itemImgBtnList[6].transform.Find("Label").GetComponent<UILabel>();
            // The same button index toggles between adding and removing, depending on current
            // friend-list membership.
            label7.text = QLanguage.GetLangCustom(m_IsInFriendList ? "Common_Friend_Remove" : "Common_Friend_Add");
            // 举报
            m_IsInBlackList = data.IsInBlackList(playerInfo.id);

            // 送花
            UIImageButton imgBtn8 = itemImgBtnList[9];
            UILabel label8 = itemImgBtnList[9].transform.Find("Label").GetComponent<UILabel>();

            // Sending flowers has no precondition in this view, so index 9 is always enabled at
            // full alpha.
            imgBtn8.isEnabled = true;
            label8.alpha = ALPHA_FULL;
        }

        #region // 传入参数

        /// <summary>
        /// 设置玩家参数
        /// </summary>
        public void SetParam(FriendDto dto)
        {
            // Clears leftovers from a previous target. playerState stays FREE here because a
            // FriendDto gives none, so the spar entry is offered.
            playerInfo.Clear();

            playerInfo.id           = dto.player_id;
            playerInfo.name         = dto.name;            
            playerInfo.level        = dto.level;            
            playerInfo.profession   = dto.profession;            
            playerInfo.guildId      = dto.guild_id;
            playerInfo.isOnline     = dto.online;
            // 是否在队伍中
            playerInfo.isInTeam     = QTeamData.Instance.IsPlayerInTeam(playerInfo.id);

            // Each overload ends here, so the whole list and header are rebuilt for the new
            // target.
            ShowUI();
        }
        public void SetParam(QActorController actor)
        {
            playerInfo.Clear();

            playerInfo.id = actor.ID;
            playerInfo.name = actor.Name;
            playerInfo.level = actor.Level;
            // 变身卡
            bool isTransScope = QYGlobalData.Instance.IsAllowTranfer;
            // In scopes that allow transformation, a transformed actor shows its pre-transform
            // profession. Otherwise ConfigId serves as the profession id, and both the icon and
            // the profession name follow from it.
            if (isTransScope && actor.ActorTransferCfgId > 0)
            {
                playerInfo.profession = actor.TransferBeforeProfessionId;
            }
            else
            {
                playerInfo.profession = actor.ConfigId;
            }

            // Only this overload supplies a real state, which chooses between watching and
            // sparring in SetInteractiveList.
            playerInfo.playerState = (PlayerState)actor.playerState;
            playerInfo.guildId = actor.GuildId;
            playerInfo.isOnline = true; // actor存在则在线
            // 是否在队伍中
            playerInfo.isInTeam = QTeamData.Instance.IsPlayerInTeam(playerInfo.id);

            ShowUI();
        }
        /// <summary>
        /// 设置玩家参数
        /// </summary>
        public void SetParam(int id, string name, int level, int profession, int guildId, bool isOnline, bool isInTeam)
        {
            // The caller supplies team and online status directly. playerState stays FREE after
            // Clear.
            playerInfo.Clear();

            playerInfo.id = id;
            playerInfo.name = name;
            playerInfo.level = level;
            playerInfo.profession = profession;
            playerInfo.guildId = guildId;
            playerInfo.isOnline = isOnline;
            playerInfo.isInTeam = isInTeam;
            
            ShowUI();
        }

        #endregion

        /// <summary>
        /// Must run after playerInfo is filled. It rebuilds the action list before ResetUI, which
        /// sizes and populates the grid from that list.
        /// </summary>
        private void ShowUI()
        {
            // 设置交互目标名称
            QFriendData.Instance.m_TargetName = playerInfo.name;

            SetInteractiveList();               // 设置可选项列表
            ResetUI();                          // 更新界面

            // 职业
            ProfessionCfg po = CfgManager.GetConfigById<ProfessionCfg>(playerInfo.profession, false);
            // When no profession config exists, the icon sprite is left as it was.
            if (po != null)
            {
                // role_icon 图集
                Icon.atlas = QUIManager.Instance.GetUIAtlas("atlas_role_icon");
                // 设置玩家的Icon
                Icon.spriteName = po.GetIconByEquip(0).ToString();
            }
            // 设置等级
            LevelLabel.text = "Lv." + playerInfo.level;
            // 设置名字
            NameLabel.text = playerInfo.name;
            // 设置职业
            Profession.text = QLanguage.GetLang(LangConfig.PROFESSION_PRONAME, playerInfo.profession);
        }

        #region // 按钮事件响应

        /// <summary>
        /// 点击每个item
        /// </summary>
        private void OnClick_Item(GameObject obj)
        {
            List<string> btnLabel = new List<string>();                 // 警告按钮的名称
            List<QCommonPopupUIController.Callback> callbackList = new List<QCommonPopupUIController.Callback>();     // 相应的回调列表

            // Reverses the naming from ResetUI: "Icon_6" yields 6, which is TYPE_FRIEND.
            int id = QCommon.GetIntFromStringEnding(obj.name);          // 从item名字截取id

            // 查询队伍状态
            int myTeamState = QTeamData.Instance.IsInTeam() ?
                (QTeamData.Instance.GetTeamMemberCount() >= 3 ? 2 : 1) : 0;
            // 查询玩家队伍状态
            int playerTeamState = playerInfo.isInTeam ? 1 : 0;

            switch ((QInteractiveType)id)
            {
                // 邀请入队
                case QInteractiveType.TYPE_INVITE_TEAM:
                    // 所邀请的玩家队伍状态是休闲，我的队伍状态是未组队，组队已满员，则不允许邀请
                    if ((myTeamState < 2) && (playerTeamState == 0))
                    {
                        QTeamData.Instance.InviteJoinTeam(playerInfo.id);
                        CloseUI();
                    }
                    break;
                case QInteractiveType.TYPE_APPLY_TEAM:
                    // 所申请的队伍状态是休闲，申请玩家的状态也是未组队
                    if (myTeamState == 0)
                    {
                        QTeamData.Instance.ApplyJoinTeam(playerInfo.id);
                        CloseUI();
                    }
                    break;
                case QInteractiveType.TYPE_IN_GUILD:
                    // 查看玩家帮派
                    if (playerInfo.guildId > 0)
                    {
                        // The tips window is created first, then told which guild to show through
                        // its controller.
                        QUIManager.UI_Instance ui = QUIManager.Instance.CreateUI( "UI_GuildTips" );
                        QGuildTipsUIController controller = ui.objRoot.GetComponent<QGuildTipsUIController>( );
                        controller.guildId = playerInfo.guildId;
                        CloseUI();
                    }
                    break;
                case QInteractiveType.TYPE_INVITE_GUILD:
                    // 邀请入帮派，可以的话发送一条邀请请求到服务端
                    if (QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_id > 0 && playerInfo.guildId <= 0)
                    {
                        // Success or error tip is shown locally, and the request goes out only
                        // after a passing check. The window closes in both cases.
                        if (QGuildData.Instance.CheckCanInviteJoinGuild())
                        {
                            // 发送成功
                            QCommon.CreateAutoTips(QLanguage.GetLangCustom("InviteGuild_Success"), (int)TipsType.EMESSAGE, (int)TipsLevel.EINFO1, 0f);
                            // 发送邀请范帮
                            QGuildData.Instance.RequestInviteJoinGuild(QYPlayerInfoData.Instance.GuildId, playerInfo.id);
                        }
                        else
                        {
                            // 发送失败
                            QCommon.CreateAutoTips(QLanguage.GetLangCustom("InviteGuild_Error"), (int)TipsType.EMESSAGE, (int)TipsLevel.EINFO1, 0f);
                        }
                        CloseUI();
                    }
                    break;
                case QInteractiveType.TYPE_FRIEND:
                    // The target is stored as the selected friend entry in shared data. online is
                    // set to true regardless of playerInfo.isOnline.
                    FriendDto m_SelectedDto = new FriendDto();
                    m_SelectedDto.player_id = playerInfo.id;
                    m_SelectedDto.guild_id = playerInfo.guildId;
                    m_SelectedDto.level = playerInfo.level;
                    m_SelectedDto.name = playerInfo.name;
                    m_SelectedDto.online = true;
                    m_SelectedDto.profession = playerInfo.profession;
                    QFriendData.Instance.m_SelectedDto = m_SelectedDto;
                    // 弹警告框，需要输入弹出的窗口
                    string str = QLanguage.GetLangCustom(m_IsInFriendList ? "Friend_Ask_Remove_Friend" : "Friend_Ask_Add_Friend");
                    // 如果已经在好友名单中，这个名字是删除好友
                    if (m_IsInFriendList)
                    {
                        // 加上玩家的名字
                        str = str.Replace("%1", QFriendData.Instance.m_TargetName);
                        // 按钮的内容
                        btnLabel = new List<string>();
                        btnLabel.Add(QLanguage.GetLangCustom("Common_Cancel"));
                        btnLabel.Add(QLanguage.GetLangCustom("Common_OK"));
                        // 按钮的回调
                        callbackList = new List<QCommonPopupUIController.Callback>();
                        callbackList.Add(null);
                        callbackList.Add(callback_AddOrRemoveFriend);

                        QCommon.CreateCommonPopup(str, btnLabel, callbackList);
                    }
                    else
                    {
                        // 发送一条添加好友请求到服务端
                        QFriendData.Instance.RequestAddFriend(playerInfo.id);
                        // Marked as a friend straight after the request is sent, without waiting
                        // for a reply.
                        m_IsInFriendList = true;
                        CloseUI();
                    }
                    break;
                case QInteractiveType.TYPE_CHAT:
                    // 聊天
                    if (QUIManager.isChatWindowOpen)
                    {
                        QEventCenter.Instance.SendEvent(EGameEvent.EGE_EVT_CHAT_PRIVATE_OPEN_PLAYER_PRIVCT, playerInfo);
                    }
                    else
                    {
                        QChatService.Instance.localControl.OpenPPChannel(playerInfo.id, playerInfo.name, playerInfo.profession, 1);	// istrue为1表示跟该玩家正在聊天。
                        // 设置聊天窗口为私聊
                        QChatService.Instance.localControl.SetDefaultChannelChatWindow((int)QChatChannels.PERSONAL);
                        QUIManager.Instance.CreateUI("UI_Chat");
                    }
                    CloseUI();
                    break;
                case QInteractiveType.TYPE_COMPARE_NOTES:
                    // 切磋
                    if (QYGlobalData.Instance.encounteredBattle)
                    {
                        QGameModeManager.Instance.ShowForbidInCombatTips();
                    }
                    else
                    {
                        if (QGameModeManager.Instance.CanCompareNotes)      	        // 需要队长：该玩家是在跟队长切磋。需要队长号令。
                        {
                            // 不能同队伍切磋
                            if (QTeamData.Instance.IsTeamMember(playerInfo.id))
                            {
                                QCommon.CreateAutoTips(QLanguage.GetLangCustom("CompareNotes_CanNotInSameTeam"), (int)TipsType.EMESSAGE, (int)TipsLevel.EINFO1, 0f);
                            }
                            else
                            {
                                if (QYGlobalData.Instance.IsInGuildFightScene && QYGlobalData.Instance.GuildFightController.IsInFightArea())
                                {
                                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildFight_Cant_CompareNotes"), (int)TipsType.EMESSAGE, (int)TipsLevel.EINFO1, 0f);
                                }
                                else
                                {
                                    QCommonData.Instance.LaunchCompareNotes(playerInfo.id);
                                }
                            }

                        }
                        else
                        {
                            QGameModeManager.Instance.ShowForbiddenTips();
                        }
                    }
                    CloseUI();
                    break;
                case QInteractiveType.TYPE_WATCH_COMBAT:
                    // Same gating as sparring without the team check. A watch request is sent only
                    // outside guild-fight areas when the mode allows it.
                    if (QGameModeManager.Instance.CanWatchCombat)       	// 需要队长：該玩家正在跟队长战斗。需要队长号令。
                    {
                        if (QYGlobalData.Instance.IsInGuildFightScene && QYGlobalData.Instance.GuildFightController.IsInFightArea())
                        {
                            QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildFight_Cant_Watch_Cambat"), (int)TipsType.EMESSAGE, (int)TipsLevel.EINFO1, 0f);
                        }
                        else
                        {
                            QMapData.Instance.RequestWatchCombat(playerInfo.id, WatchCombatType.WATCH_NORMAL_COMBAT);
                        }
                    }
                    else
                    {
                        QGameModeManager.Instance.ShowForbiddenTips();
                    }
                    CloseUI();
                    break;
                case QInteractiveType.TYPE_CHECK:
                    // 查看
                    // 向服务器请求玩家信息
                    QPlayerInfoData.Instance.RequestQueryOtherPlayerInfo(playerInfo.id);
                    CloseUI();
                    break;
                case QInteractiveType.TYPE_REPORT:
                    // 打开窗口
                    QUIManager.Instance.CreateUI("UI_RePort");
                    // Info;id;tag;isInBlack
                    StringBuilder sb = new StringBuilder();
                    QFriendData.Instance.m_TargetName = playerInfo.name;
                    sb.Append(playerInfo.name).Append(";").Append(playerInfo.id).Append(";").Append(m_IsInBlackList.ToString());
                    // 发Event
                    QEventCenter.Instance.SendEvent(EGameEvent.EGE_EVT_CHAT_PRIVATE_OPEN_RETRO_UI, sb.ToString());
                    CloseUI();
                    break;
                case QInteractiveType.TYPE_SENDFLOWERS:
                    // 送花
                    QFlowerData.Instance.accpetFlowerPlayerId = playerInfo.id;
                    QFlowerData.Instance.accpetPlayerName = playerInfo.name;
                    QUIManager.Instance.CreateUI("UI_FlowerGift");
                    CloseUI();
                    break;
                // 邀请参加婚礼
                case QInteractiveType.TYPE_INVITE_WEDDING:
                    // Checks in order: target offline, target is the spouse, already invited,
                    // guest list already at the config's InvitationNum. Only when none applies is
                    // the invitation sent. The window closes either way.
                    if (playerInfo.isOnline == false)
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Marry_Invite_Guest_Error_Offline"), (int)TipsType.EMESSAGE, (int)TipsLevel.EINFO1, 0f);
                    }
                    else if (QYPlayerInfoData.Instance.SpouseInfo.player_id == playerInfo.id)
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Marry_Invite_Guest_Error_Invite_Spouse"), (int)TipsType.EMESSAGE, (int)TipsLevel.EINFO1, 0f);
                    }
                    else if (QYPlayerInfoData.Instance.IsInInviteList(playerInfo.id))
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Marry_Invite_Guest_Error_Already_Invite"), (int)TipsType.EMESSAGE, (int)TipsLevel.EINFO1, 0f);
                    }
                    else if (QYPlayerInfoData.Instance.InvitationGuestList.Count >= CfgManager.GetConfigById<MarryCfg>(QYPlayerInfoData.Instance.MyMarryScope, false).InvitationNum)
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Marry_Invite_Guest_Error_Max_Count"), (int)TipsType.EMESSAGE, (int)TipsLevel.EINFO1, 0f);
                    }
                    else
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Marry_Invite_Guest_Tips"), (int)TipsType.EMESSAGE, (int)TipsLevel.EINFO1, 0f);
                        
                        QYPlayerInfoData.Instance.RequestInviteWedding(playerInfo.id);
                    }
                    CloseUI();
                    break;
            }
        }

        /// <summary>
        /// 点击背景背景
        /// </summary>
        void OnClick_TouchBg(GameObject obj)
        {
            // Clicking the mask closes the popup without any action.
            CloseUI();
        }

        #endregion

        /// <summary>
        /// 关闭UI
        /// </summary>
        private void CloseUI()
        {
            // Removal is by window name, so it does not depend on a reference to this controller.
            QUIManager.Instance.RemoveUIByName("UI_Interactive");
        }

        #region  // 警告窗口回调函数集

        /// <summary>
        /// OK handler of the remove-friend popup. The flag is cleared and the window closed before
        /// the removal request is sent.
        /// </summary>
        void callback_AddOrRemoveFriend()
        {
            m_IsInFriendList = false;
            CloseUI();
            QFriendData.Instance.RequestRemoveFriend(playerInfo.id);
        }

        #endregion
    }
}
