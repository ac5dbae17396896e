/*
 * This popup opens when a roster row is clicked. It shows one member's name, position and four
 * stat totals, and offers social actions and guild-management actions. The roster opens it through
 * the UI manager and then calls InitPlayerInfo, which stores the member and uses the viewer's
 * GuildPermissionCfg entry to decide which management buttons to show. The six social buttons are
 * renamed to their QButtonType numbers so one handler can parse the name back. Each management
 * button closes the popup and runs checks on the client before sending its request through
 * QGuildData's internal data; clicking the mask just closes the popup.
 */
using ProtoBuf;
using UnityEngine;
namespace MELVERIX
{
    // 军团成员管理左侧点击玩家弹出框
    public class QGuildMemberTipsUIController : QBaseController
    {
        /// <summary>
        /// Each value is written into a social button's GameObject name in InitUI and parsed back
        /// in OnClickButton, so the numbers must stay unique integers.
        /// </summary>
        public enum QButtonType
        {
            TYPE_FRIEND = 0,            // 添加好友
            TYPE_CHECK_INFO = 1,        // 查看信息
            TYPE_INVITE_TEAM = 2,       // 邀请组队
            TYPE_APPLY_TEAM = 3,        // 申请组队
            TYPE_CHAT = 4,              // 聊天
            TYPE_SENDFLOWERS = 5,       // 送花
        }

        private QGuildData data;

        /// <summary>
        /// The member the popup is about. InitPlayerInfo sets it and every action handler reads it.
        /// </summary>
        private GuildMemberBasicDto currentMemberDto;

        private Transform maskBg;

        private UILabel playerName;

        private Transform btnChangePosition;
        private Transform btnKickOutMember;
        private Transform btnKickOutMaster;
        private Transform Button_zhuanzheng;

        private UILabel playerContribution;
        private UILabel playerBuildDegree;
        private UILabel playerGold;
        private UILabel playerTotalContribution;

        private UILabel mGuildPosition;

        /// <summary>
        /// Takes the guild data singleton and creates its internal data; DoDestroy releases it
        /// again.
        /// </summary>
        protected override void PreInit()
        {
            data = QGuildData.Instance;
            data.CreateInternalData();
            InitUI();
        }

        protected override void PostInit()
        {
        }

        protected override void DoDestroy()
        {
            data.DestroyInternalData();
        }

        /// <summary>
        /// Wires the mask and the three management buttons. The social buttons and the promote
        /// button are wired in InitUI instead.
        /// </summary>
        protected override void RegisterEvent()
        {
            UIEventListener.Get(maskBg.gameObject).onClick = OnClick_Cancel;

            UIEventListener.Get(btnChangePosition.gameObject).onClick =
                OnClick_BtnChangePosition;
            UIEventListener.Get(btnKickOutMember.gameObject).onClick =
                OnClick_BtnKickOutMember;
            UIEventListener.Get(btnKickOutMaster.gameObject).onClick =
                OnClick_BtnKickOutMaster;
        }

        protected override void UnregisterEvent()
        {

        }

        private void InitUI()
        {
            // Every Find path here must exist in the popup prefab; if a child is missing, the
            // GetComponent call that follows throws.
            var tipsTransform = transform.Find("Root/Panel");
            maskBg = transform.Find("Root/MaskBg");
            playerName = tipsTransform.Find("PlayerName").GetComponent<UILabel>();
            mGuildPosition = tipsTransform.Find("PlayerName/profession").GetComponent<UILabel>();

            btnChangePosition = tipsTransform.Find("Button_ChangePosition");
            btnKickOutMember = tipsTransform.Find("Button_KickOutMember");
            btnKickOutMaster = tipsTransform.Find("Button_KickOutMaster");
            Button_zhuanzheng = tipsTransform.Find("Button_zhuanzheng");
            var infoTransform = tipsTransform.Find("Info");
            var contributionTransform = infoTransform.Find("PlayerContribution");
            // For each stat, the number goes into the child "Label", while the parent label gets
            // the caption further below.
            playerContribution = contributionTransform.Find("Label").GetComponent<UILabel>();

            var buildDegreTransform = infoTransform.Find("PlayerBuild");
            playerBuildDegree = buildDegreTransform.Find("Label").GetComponent<UILabel>();

            var goldTransform = infoTransform.Find("PlayerGold");
            playerGold = goldTransform.Find("Label").GetComponent<UILabel>();

            var totalContributionTransform = infoTransform.Find("PlayerTotalContribution");
            playerTotalContribution = totalContributionTransform.Find("Label").GetComponent<UILabel>();


            var excarp = btnKickOutMember.Find("Label").GetComponent<UILabel>();
            excarp.text = QLanguage.GetLangCustom("Guild_KickOutMember");

            var change = btnChangePosition.Find("Label").GetComponent<UILabel>();
            change.text = QLanguage.GetLangCustom("Guild_ChangePosition");

            var kickOutMaster = btnKickOutMaster.Find("Label").GetComponent<UILabel>();
            kickOutMaster.text = QLanguage.GetLangCustom("Guild_KickOutMaster");

            var zhuan = Button_zhuanzheng.Find("Label").GetComponent<UILabel>();
            // The promote button's caption is set only when its Label component is found.
            if (zhuan != null)
                zhuan.text = QLanguage.GetLangCustom("Guild_Button_zhuanzheng");

            var jinbi = goldTransform.GetComponent<UILabel>();
            jinbi.text = QLanguage.GetLangCustom("Guild_GoldContribution");

            var zhanyi = buildDegreTransform.GetComponent<UILabel>();
            zhanyi.text = QLanguage.GetLangCustom("Guild_BuildContribution");

            var dangqian = contributionTransform.GetComponent<UILabel>();
            dangqian.text = QLanguage.GetLangCustom("Guild_CurrentContribution");

            var zongji = totalContributionTransform.GetComponent<UILabel>();
            zongji.text = QLanguage.GetLangCustom("Guild_TotalContribution");

            //增加添加好友  查看 邀请组队 申请组队 聊天功能
            var buttonFriend = tipsTransform.Find("Button_Fried");
            // Renames the button to its enum number, here "0". OnClickButton relies on that name
            // to tell the buttons apart.
            buttonFriend.name = ((int)QButtonType.TYPE_FRIEND).ToString() + string.Empty;
            var buttonFriendName = buttonFriend.Find("Label").GetComponent<UILabel>();
            buttonFriendName.text = QLanguage.GetLangCustom("Common_Friend_Add");

            var buttonInvate = tipsTransform.Find("Button_Invite");
            buttonInvate.name = ((int)QButtonType.TYPE_INVITE_TEAM).ToString() + string.Empty;
            var buttonInvateName = buttonInvate.Find("Label").GetComponent<UILabel>();
            buttonInvateName.text = QLanguage.GetLangCustom("Chat_UI_Btn_TeamUp");

            var buttonChat = tipsTransform.Find("Button_Chat");
            buttonChat.name = ((int)QButtonType.TYPE_CHAT).ToString() + string.Empty;
            var buttonChatName = buttonChat.Find("Label").GetComponent<UILabel>();
            buttonChatName.text = QLanguage.GetLangCustom("Interactive_Chat");

            var buttonCheck = tipsTransform.Find("Button_Check");
            buttonCheck.name = ((int)QButtonType.TYPE_CHECK_INFO).ToString() + string.Empty;
            var buttonCheckName = buttonCheck.Find("Label").GetComponent<UILabel>();
            buttonCheckName.text = QLanguage.GetLangCustom("Interactive_Check");

            var buttonApply = tipsTransform.Find("Button_Apply");
            buttonApply.name = ((int)QButtonType.TYPE_APPLY_TEAM).ToString() + string.Empty;
            var buttonApplyName = buttonApply.Find("Label").GetComponent<UILabel>();
            buttonApplyName.text = QLanguage.GetLangCustom("Team_ApplyJoin");

            var buttonFlower = tipsTransform.Find("Button_Flower");
            var buttonFlowerName = buttonFlower.Find("Label").GetComponent<UILabel>();
            buttonFlowerName.text = QLanguage.GetLangCustom("Interactive_SendFlowers");

            buttonFlower.name = ((int)QButtonType.TYPE_SENDFLOWERS).ToString() + string.Empty;

            // All six social buttons share one handler that dispatches on the renamed GameObject
            // name.
            UIEventListener.Get(buttonFriend.gameObject).onClick = OnClickButton;
            UIEventListener.Get(buttonInvate.gameObject).onClick = OnClickButton;
            UIEventListener.Get(buttonChat.gameObject).onClick = OnClickButton;
            UIEventListener.Get(buttonCheck.gameObject).onClick = OnClickButton;
            UIEventListener.Get(buttonApply.gameObject).onClick = OnClickButton;
            UIEventListener.Get(buttonFlower.gameObject).onClick = OnClickButton;
            UIEventListener.Get(Button_zhuanzheng.gameObject).onClick = OnClick_zhuanzhengbtn;
        }

        /// <summary>
        /// Dispatches a social action for currentMemberDto based on the clicked button's numeric
        /// name; a number with no matching case does nothing.
        /// </summary>
        private void OnClickButton(GameObject obj)
        {
            int buttonType = int.Parse(obj.name);

            switch (buttonType)
            {
                //点击添加好友
                //发送添加好友消息
                case (int)QButtonType.TYPE_FRIEND:
                    // Sends a friend request only when the member is not already in the friend
                    // list; otherwise it shows a tip.
                    if (!QFriendData.Instance.IsInFriendList(currentMemberDto.player_id))
                    {
                        QFriendData.Instance.RequestAddFriend(currentMemberDto.player_id);
                    }
                    else
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Friend_Already_In_Friend_List"),
                            (int)QCommonHintType.eTipsDelayTime, 1);
                    }
                    break;
                //查看信息
                //发送查看玩家信息消息
                //打开玩家信息UI
                case (int)QButtonType.TYPE_CHECK_INFO:
                    QPlayerInfoData.Instance.RequestQueryOtherPlayerInfo(currentMemberDto.player_id);
                    break;
                //邀请组队
                //邀请组队----判断是否在线
                case (int)QButtonType.TYPE_INVITE_TEAM:
                    // Team invites and team applications both require the member to be online.
                    if (currentMemberDto.online)
                    {
                        QTeamData.Instance.InviteJoinTeam(currentMemberDto.player_id);
                    }
                    else
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Friend_Player_Offline"),
                            (int)QCommonHintType.eTipsDelayTime, 1);
                    }
                    break;
                //申请组队----判断是否在线
                case (int)QButtonType.TYPE_APPLY_TEAM:
                    if (currentMemberDto.online)
                    {
                        QTeamData.Instance.ApplyJoinTeam(currentMemberDto.player_id);
                    }
                    else
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Friend_Player_Offline"),
                            (int)QCommonHintType.eTipsDelayTime, 1);
                    }
                    break;
                //聊天
                case (int)QButtonType.TYPE_CHAT:
                    // Both branches open a private channel with the member. If the chat window is
                    // already open, an event is sent to show that channel; otherwise default
                    // channel 7 is set and the chat UI is created.
                    if (QUIManager.isChatWindowOpen)
                    {
                        QChatService.Instance.localControl.OpenPPChannel(currentMemberDto.player_id,
                            currentMemberDto.name, currentMemberDto.profession, 1);
                        QEventCenter.Instance.SendEvent(QEventID.CHAT_SHOW_PPchannel, null);
                    }
                    else
                    { 
                        QChatService.Instance.localControl.OpenPPChannel(currentMemberDto.player_id,
                            currentMemberDto.name, currentMemberDto.profession, 1);
                        QChatService.Instance.localControl.SetDefaultChannelChatWindow(7);
                        QUIManager.Instance.CreateUI("UI_Chat");
                    }
                    break;
                case (int)QButtonType.TYPE_SENDFLOWERS:
                    // The recipient is passed through the shared QFlowerData instance, filled in
                    // before the gift window is created.
                    QFlowerData.Instance.accpetFlowerPlayerId = currentMemberDto.player_id;
                    QFlowerData.Instance.accpetPlayerName = currentMemberDto.name;
                    QUIManager.Instance.CreateUI("UI_FlowerGift");
                    break;
            }
        }

        /// <summary>
        /// Shows one member and sets which management buttons are visible. A null record falls back
        /// to the viewer's own member info.
        /// </summary>
        public void InitPlayerInfo(GuildMemberBasicDto dto)
        {
            this.currentMemberDto = dto;
            if (currentMemberDto == null)
            {
                currentMemberDto = data.myselfDto.member_basic_info;
            }

            playerName.text = currentMemberDto.name;
            // Each stat goes through QCommon.IntToShortString with 10 as its second argument,
            // unlike the roster, which shows raw numbers.
            playerContribution.text = QCommon.IntToShortString(currentMemberDto.contribution, 10);
            playerGold.text = QCommon.IntToShortString(currentMemberDto.total_guild_gold, 10);
            playerBuildDegree.text = QCommon.IntToShortString(currentMemberDto.total_guild_build_degree, 10);
            playerTotalContribution.text = QCommon.IntToShortString(currentMemberDto.total_contribution, 10);

            // Positions 1 to 3 use "Guild_PositionHead_" keys and 4 to 6 use "Guild_Position_"
            // keys. Any other value leaves the label as it was.
            switch ((int)currentMemberDto.position)
            {
                case 1:
                    mGuildPosition.text = QLanguage.GetLangCustom("Guild_PositionHead_1");
                    break;
                case 2:
                    mGuildPosition.text = QLanguage.GetLangCustom("Guild_PositionHead_2");
                    break;
                case 3:
                    mGuildPosition.text = QLanguage.GetLangCustom("Guild_PositionHead_3");
                    break;
                case 4:
                    mGuildPosition.text = QLanguage.GetLangCustom("Guild_Position_4");
                    break;
                case 5:
                    mGuildPosition.text = QLanguage.GetLangCustom("Guild_Position_5");
                    break;
                case 6:
                    mGuildPosition.text = QLanguage.GetLangCustom("Guild_Position_6");
                    break;
            }


            // Permissions come from the viewer's own position, read from guildDto.my_guild_info,
            // and are used as the config id.
            int position = (int)QGuildData.Instance.guildDto.my_guild_info.member_basic_info.position;
            GuildPermissionCfg guildPermissionCfg = CfgManager.GetConfigById<GuildPermissionCfg>(position);
            // With no config entry for that position, all four management buttons keep whatever
            // visibility they had before.
            if (guildPermissionCfg != null)

            {
                // Each permission field lists which target positions the viewer may act on. The
                // button shows only when the clicked member's position is in that list.
                if (IsContainPermissions(guildPermissionCfg.ChangePosition, (int)currentMemberDto.position))
                {
                    btnChangePosition.gameObject.SetActive(true);
                }
                else
                {
                    btnChangePosition.gameObject.SetActive(false);
                }
                // Kicking out the master is offered only when the clicked member is the master and
                // the viewer is vice president.
                if (currentMemberDto.player_id == data.masterDto.player_id && QGuildData.Instance.guildDto.my_guild_info.member_basic_info.position == GuildPosition.GUILD_POSITION_VICE_PRESIDENT)
                {
                    btnKickOutMaster.gameObject.SetActive(true);
                }
                else
                {
                    btnKickOutMaster.gameObject.SetActive(false);
                }
                if (IsContainPermissions(guildPermissionCfg.KickOut, (int)currentMemberDto.position))
                {
                    btnKickOutMember.gameObject.SetActive(true);
                }
                else
                {
                    btnKickOutMember.gameObject.SetActive(false);
                }

                if (IsContainPermissions(guildPermissionCfg.MakeFormal, (int)currentMemberDto.position))
                {
                    Button_zhuanzheng.gameObject.SetActive(true);
                }
                else
                {
                    Button_zhuanzheng.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Splits the list on ';' and compares each part as an exact integer, so "3;4;5" with
        /// position 4 returns true and with position 1 returns false. Every part must parse as an
        /// int, or int.Parse throws.
        /// </summary>
        private bool IsContainPermissions(string Permissions, int ClickMemberPosition)
        {
            string[] positions = Permissions.Split(';');
            for (int i = 0; i < positions.Length; i++)
            {
                if (int.Parse(positions[i]) == ClickMemberPosition)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clicking the dark mask behind the panel closes the popup.
        /// </summary>
        private void OnClick_Cancel(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildMemberTips");
        }

        private void OnClick_BtnExitGuild(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildMemberTips");

            if (currentMemberDto.player_id == data.masterDto.player_id)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_QuitGuild_Master"),
                    (int)QCommonHintType.eTipsDelayTime, 1);
                return;
            }

            data.internalData.RequestQuitGuild();
        }

        /// <summary>
        /// Closes this popup, then opens the change-position popup and passes it the member's name,
        /// id, numeric position and the record itself.
        /// </summary>
        private void OnClick_BtnChangePosition(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildMemberTips");

            QUIManager.UI_Instance ui = QUIManager.Instance.CreateUI("UI_GuildChangePositionTips");
            QGuildChangePositionTipsUIController controller =
               ui.objRoot.GetComponent<QGuildChangePositionTipsUIController>();
            controller.InitUIByPlayerInfo(currentMemberDto.name, currentMemberDto.player_id,
                (int)currentMemberDto.position, currentMemberDto);
        }

        /// <summary>
        /// Checks kick rights against the config for myselfDto's position. The test is a substring
        /// test on the position's text, not the split-and-parse test of IsContainPermissions, so a
        /// KickOut string "12" would match position 1 or 2.
        /// </summary>
        private bool CanKickOutMember()
        {
            GuildPermissionCfg cfg =
                CfgManager.GetConfigById<GuildPermissionCfg>(
                    (int)data.myselfDto.member_basic_info.position);

            if (cfg.KickOut.Contains(((int)currentMemberDto.position).ToString()))
                return true;

            return false;
        }

        /// <summary>
        /// The popup closes first, whatever the outcome. A permitted kick is still blocked while
        /// the guild fight is open.
        /// </summary>
        private void OnClick_BtnKickOutMember(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildMemberTips");

            if (CanKickOutMember())
            {
                if (QGuildFightData.Instance.IsOpen)
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildFight_Tip10"),
                        (int)QCommonHintType.eTipsDelayTime, 1);

                    return;
                }

                data.internalData.RequestKickOutGuild(currentMemberDto.player_id);
            }
            else
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Fail"),
                    (int)QCommonHintType.eTipsDelayTime, 1);
            }
        }

        /// <summary>
        /// Impeachment needs two things: the viewer must be vice president, and the master must
        /// have been offline for at least Para1 of config 230019. Each failure shows its own tip.
        /// </summary>
        private bool CanKickOutMaster()
        {
            if (data.myselfDto.member_basic_info.position != GuildPosition.GUILD_POSITION_VICE_PRESIDENT)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Insufficient_privileges"),
                    (int)QCommonHintType.eTipsDelayTime, 1);
                return false;
            }

            // Time since the master went offline, computed like the roster's offline time. If
            // Para1 were "259200", a master offline for 100000 would fail the check.
            int offlineTime = QYGlobalData.Instance.GetCurrTime() - data.masterDto.offline_time;
            MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(230019);
                      if (offlineTime < int.Parse(cfg.Para1))
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildKickOutMasterFail"),
                    (int)QCommonHintType.eTipsDelayTime, 1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Closes the popup, then sends the impeach request only if both checks pass.
        /// </summary>
        private void OnClick_BtnKickOutMaster(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildMemberTips");

            if (CanKickOutMaster())
            {
                data.internalData.RequestImpeachPresent();
            }
        }

        /// <summary>
        /// Promotes the member to GUILD_POSITION_MEMBER. The guild must have room for another
        /// formal member, and the member's level must reach Para1 of config 230004.
        /// </summary>
        private void OnClick_zhuanzhengbtn(GameObject obj)
        {
            if (CanAgree())
            {
                MiscCfg cfg2 = CfgManager.GetConfigById<MiscCfg>(230004);
                if (cfg2 == null)
                    return;
                // For example, with Para1 "30", a level 30 member is promoted and the popup
                // closes, while a level 20 member gets a tip with %1 replaced by 30 and the popup
                // stays open.
                if (currentMemberDto.level >= int.Parse(cfg2.Para1))
                {
                    data.internalData.RequestChangePosition(currentMemberDto.player_id, GuildPosition.GUILD_POSITION_MEMBER);
                    QUIManager.Instance.RemoveUIByName("UI_GuildMemberTips");
                }
                else
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("RequireHigherLv").Replace("%1", cfg2.Para1),
                        (int)QCommonHintType.eTipsDelayTime, 1);
                }
            }
        }

        /// <summary>
        /// Formal members are the total minus trainees. For example, 50 members with 10 trainees
        /// gives 40, which is checked against MemberLimit. A promotion lowers the trainee count, so
        /// TraineeLimit is not checked.
        /// </summary>
        private bool CanAgree()
        {
            GuildLevelCfg cfg = CfgManager.GetConfigById<GuildLevelCfg>(data.guildDto.basic_info.level);
            // The test is >=, so reaching the limit exactly already blocks promotion: with a
            // MemberLimit of 40 and 40 formal members, the tip shows.
            if (data.guildDto.basic_info.member_num - data.guildDto.basic_info.trainee_num >= cfg.MemberLimit)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_MemeberCount_Max"),
                    (int)QCommonHintType.eTipsDelayTime, 1);
                return false;
            }

            return true;
        }

    }
}
