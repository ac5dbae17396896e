/*
 * Shows another player's name, level, portrait and relationship buttons, and turns button clicks
 * into friend, blacklist, team and private-chat requests. PreInit finds the widgets and wires the
 * clicks. PostInit asks for the basic info of the player selected in QFriendData. The
 * EVENT_LOGIC_OTHER_PLAYER_INFO reply fills m_PlayerInfo and redraws the panel. The flags
 * m_IsInFriendList and m_IsInBlackList choose both the button captions and the request that a
 * confirmed popup sends, and the four friend/blacklist response events flip them. Every click
 * handler reads m_PlayerInfo, so each one relies on that reply having arrived first.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
    public class QFriendUIControllerOthers : QBaseController
    {
        //左上角信息
        private UILabel m_nameLabel;
        private UILabel m_levelLabel;
        private UISprite m_portraitIcon;

        private UILabel m_friend;       // 好友按钮
        private UILabel m_black;        // 屏蔽按钮
        private Transform m_BtnTeamUp;

        /// <summary>
        /// Built from the info reply and stays null until that reply arrives; every click handler
        /// dereferences it.
        /// </summary>
        private FriendDto m_PlayerInfo;
        /// <summary>
        /// Read from QFriendData on each refresh and changed by the friend and blacklist response
        /// handlers; decides whether the friend popup asks to add or to remove.
        /// </summary>
        private bool m_IsInFriendList;
        /// <summary>
        /// Same role as the friend flag, but for the blacklist button, its caption and its popup.
        /// </summary>
        private bool m_IsInBlackList;
        /// <summary>
        /// True when the reply says the target is already in a team; the team button then applies
        /// to join that team instead of inviting the target.
        /// </summary>
        private bool m_IsInTeam;

        private QFriendData data;

        /// <summary>
        /// Caches the QFriendData singleton, whose m_SelectedDto supplies the target id in
        /// PostInit, and binds the widgets.
        /// </summary>
        protected override void PreInit()
        {
            data = QFriendData.Instance;
            InitUI();
        }

        protected override void PostInit()
        {
            // The reply comes back as EVENT_LOGIC_OTHER_PLAYER_INFO and is handled by
            // UpdateOtherPlayerInfo_Handler; the labels stay as built until then.
            QYPlayerInfoData.Instance.RequestGetOtherPlayerBasicInfo(data.m_SelectedDto.player_id);
        }

        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_LOGIC_OTHER_PLAYER_INFO, UpdateOtherPlayerInfo_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_UI_FRIEND_ADD_FRIEND, AddFriendResponse_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_UI_FRIEND_ADD_BLACK, AddBlackResponse_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_UI_FRIEND_REMOVE_FRIEND, RemoveFriendResponse_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_UI_FRIEND_REMOVE_BLACK, RemoveBlackResponse_Handler);
        }

        /// <summary>
        /// Removes exactly the five handlers that RegisterEvent added, pairing each event with the
        /// same method group.
        /// </summary>
        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_LOGIC_OTHER_PLAYER_INFO, UpdateOtherPlayerInfo_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_UI_FRIEND_ADD_FRIEND, AddFriendResponse_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_UI_FRIEND_ADD_BLACK, AddBlackResponse_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_UI_FRIEND_REMOVE_FRIEND, RemoveFriendResponse_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_UI_FRIEND_REMOVE_BLACK, RemoveBlackResponse_Handler);
        }

        protected override void DoDestroy()
        {

        }

        private void InitUI()
        {
            // Paths are relative to this object; if a child is missing, Find returns null and the
            // next GetComponent call throws.
            Transform trans_panel = transform.Find("Root/Panel");
            m_nameLabel = trans_panel.Find("Name").GetComponent<UILabel>();
            m_levelLabel = trans_panel.Find("Level").GetComponent<UILabel>();
            Transform trans_portraitIcon = trans_panel.Find("Portrail");
            m_portraitIcon = trans_portraitIcon.GetComponent<UISprite>();

            Transform m_trans_Friend = trans_panel.Find("BtnMakeFriend");
            m_friend = m_trans_Friend.transform.Find("Label").GetComponent<UILabel>();
            m_BtnTeamUp = trans_panel.Find("BtnTeamUp");
            Transform m_trans_Black = trans_panel.Find("BtnForbid");
            m_black = m_trans_Black.transform.Find("Label").GetComponent<UILabel>();

            Transform m_privateChat = trans_panel.Find("BtnPrivateChat");
            Transform m_close = trans_panel.Find("BtnClose");

            //atlas
            m_portraitIcon.atlas = QUIManager.Instance.GetUIAtlas("atlas_role_icon");

            // Each button gets one click handler; the friend and blacklist buttons keep their
            // Label children in m_friend and m_black so the captions can change later.
            UIEventListener.Get(m_trans_Friend.gameObject).onClick = OnClick_BtnFriend;
            UIEventListener.Get(m_BtnTeamUp.gameObject).onClick = OnClick_BtnTeamUp;
            UIEventListener.Get(m_trans_Black.gameObject).onClick = OnClick_BtnBlack;
            UIEventListener.Get(m_privateChat.gameObject).onClick = OnClick_BtnPrivateChat;
            UIEventListener.Get(m_close.gameObject).onClick = OnClick_BtnClose;
            UILabel lb = m_privateChat.Find("Label").GetComponent<UILabel>();
            lb.text = QLanguage.GetLangWithSpace("Interactive_Chat", 1);

        }

        private void UpdateOtherPlayerInfo_Handler(object obj)
        {
            // The cast assumes the event payload is a GetOtherPlayerBasicInfoResponse; any other
            // type throws InvalidCastException.
            GetOtherPlayerBasicInfoResponse rsp = (GetOtherPlayerBasicInfoResponse)obj;
            // Copies the reply into a FriendDto so the rest of the class uses one shape; is_online
            // becomes online and clothes_id becomes clothes_cfg_id.
            m_PlayerInfo = new FriendDto()
            {
                name = rsp.name,
                player_id = rsp.player_id,
                level = rsp.level,
                profession = rsp.profession,
                online = rsp.is_online,
                clothes_cfg_id = rsp.clothes_id,
            };
            m_IsInTeam = rsp.is_in_team;

            UpdateOtherPlayerInfo();
        }

        // 刷新玩家信息
        private void UpdateOtherPlayerInfo()
        {
            // Both relationship flags are read again from QFriendData on every refresh, which
            // overwrites whatever the response handlers set earlier.
            m_IsInFriendList = QFriendData.Instance.IsInFriendList(m_PlayerInfo.player_id);
            this.m_friend.text = QLanguage.GetLangCustom(m_IsInFriendList ? "Common_Friend_Remove" : "Common_Friend_Add");

            m_IsInBlackList = QFriendData.Instance.IsInBlackList(m_PlayerInfo.player_id);
            this.m_black.text = QLanguage.GetLangCustom(m_IsInBlackList ? "Chat_RemoveBlackCH" : "Common_AddBlacklist");


            this.m_nameLabel.text = m_PlayerInfo.name;
            // For example, level 35 is shown as Lv.35.
            this.m_levelLabel.text = "Lv." + m_PlayerInfo.level.ToString();

            ProfessionCfg proCfg = CfgManager.GetConfigById<ProfessionCfg>(m_PlayerInfo.profession);
            // Without a profession config the portrait keeps its current sprite; with one, the
            // icon depends on both the profession and the worn clothes.
            if (null != proCfg)
            {
                this.m_portraitIcon.atlas = QUIManager.Instance.GetUIAtlas("atlas_role_icon");
                this.m_portraitIcon.spriteName = proCfg.GetIconByEquip(m_PlayerInfo.clothes_cfg_id).ToString();
            }
            // 更新组队按钮状态
            UILabel lb = m_BtnTeamUp.Find("Label").GetComponent<UILabel>();
            // The caption follows the same flag that OnClick_BtnTeamUp uses to choose between
            // applying to join and inviting.
            lb.text = QLanguage.GetLangCustom(m_IsInTeam  ? "Chat_UI_Btn_JoinTeam" : "Interactive_Team");
        }

        // 添加好友回复
        private void AddFriendResponse_Handler(object obj)
        {
            // Adding a friend also marks the target as not blacklisted, so both flags and both
            // captions change together.
            m_IsInFriendList = true;
            this.m_friend.text = QLanguage.GetLangCustom("Common_Friend_Remove");

            m_IsInBlackList = false;
            this.m_black.text = QLanguage.GetLangCustom("Common_AddBlacklist");
        }

        // 加入黑名单回复
        private void AddBlackResponse_Handler(object obj)
        {
            // The mirror case: blacklisting sets the friend flag to false and returns its caption
            // to the add wording.
            m_IsInFriendList = false;
            this.m_friend.text = QLanguage.GetLangCustom("Common_Friend_Add");

            m_IsInBlackList = true;
            this.m_black.text = QLanguage.GetLangCustom("Chat_RemoveBlackCH");
        }

        // 移除好友回复
        private void RemoveFriendResponse_Handler(object obj)
        {
            // Only the friend side changes; the blacklist state stays as it was.
            m_IsInFriendList = false;
            this.m_friend.text = QLanguage.GetLangCustom("Common_Friend_Add");
        }

        // 移除黑名单回复
        private void RemoveBlackResponse_Handler(object obj)
        {
            m_IsInBlackList = false;
            this.m_black.text = QLanguage.GetLangCustom("Common_AddBlacklist");
        }

        // 点击添加好友按钮 或者 点击移除好友按钮
        private void OnClick_BtnFriend(GameObject g)
        {
            // 保存目标名称，给服务器回应时刷新界面用
            QFriendData.Instance.m_TargetName = m_PlayerInfo.name;

            // The flag picks the question: a target in the friend list gets the remove wording,
            // otherwise the add wording, and %1 is replaced by the target's name.
            string title = QLanguage.GetLangCustom(m_IsInFriendList ? "Friend_Ask_Remove_Friend" : "Friend_Ask_Add_Friend");
            title = title.Replace("%1", QFriendData.Instance.m_TargetName);
            // Button texts and callbacks are parallel lists: index 0 is Cancel with a null
            // callback, and index 1 is OK, which runs callback_AddOrRemoveFriend.
            List<string> btnTexts = new List<string> { QLanguage.GetLangCustom("Common_Cancel"), QLanguage.GetLangCustom("Common_OK") };
            List<QCommonPopupUIController.Callback> callbacks = new List<QCommonPopupUIController.Callback> { null, callback_AddOrRemoveFriend };
            QCommon.CreateCommonPopup(title, btnTexts, callbacks);
        }

        // 添加或者移除好友的回调
        private void callback_AddOrRemoveFriend()
        {
            // The flag is read when OK is pressed, not when the popup opened, so a response that
            // arrives in between changes which request is sent.
            if (m_IsInFriendList)
            {
                QFriendData.Instance.RequestRemoveFriend(m_PlayerInfo.player_id);
            }
            else
            {
                QFriendData.Instance.RequestAddFriend(m_PlayerInfo.player_id);
            }
        }

        // 点击添加到黑名单按钮 或者 点击移除黑名单按钮
        private void OnClick_BtnBlack(GameObject g)
        {
            // 保存目标名称，给服务器回应时刷新界面用
            QFriendData.Instance.m_TargetName = m_PlayerInfo.name;

            string title = QLanguage.GetLangCustom(m_IsInBlackList ? "Friend_Ask_Remove_Black" : "Friend_Ask_Add_Black");
            title = title.Replace("%1", QFriendData.Instance.m_TargetName);
            List<string> btnTexts = new List<string> { QLanguage.GetLangCustom("Common_Cancel"), QLanguage.GetLangCustom("Common_OK") };
            List<QCommonPopupUIController.Callback> callbacks = new List<QCommonPopupUIController.Callback> { null, callback_AddOrRemoveBlack };
            QCommon.CreateCommonPopup(title, btnTexts, callbacks);
        }

        // 添加或者移除黑名单的回调
        private void callback_AddOrRemoveBlack()
        {
            // Same rule as the friend callback: the flag at confirm time chooses between removal
            // and adding.
            if (m_IsInBlackList)
            {
                QFriendData.Instance.RequestRemoveBlacklist(m_PlayerInfo.player_id);
            }
            else
            {
                QFriendData.Instance.RequestAddBlack(m_PlayerInfo.player_id);
            }
        }

        // 点击组队按钮
        private void OnClick_BtnTeamUp(GameObject g)
        {
            // An offline target only gets a tip, and the panel stays open; for an online target
            // the panel closes before the team request is sent.
            if (m_PlayerInfo.online == false)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Friend_Player_Offline"), 3, 1);
                return;
            }

            CloseCurrentUi();
            if (m_IsInTeam)
            {
                QTeamData.Instance.ApplyJoinTeam(m_PlayerInfo.player_id);
            }
            else
            {
                QTeamData.Instance.InviteJoinTeam(m_PlayerInfo.player_id);
            }
        }

        // 点击私聊按钮
        private void OnClick_BtnPrivateChat(GameObject g)
        {
            // Closes this panel and UI_FriendInfo, then opens UI_Chat with the private channel for
            // this player already set up.
            CloseCurrentUi();
            QUIManager.Instance.RemoveUIByName("UI_FriendInfo");
            QChatService.Instance.localControl.OpenPPChannel(m_PlayerInfo.player_id, m_PlayerInfo.name, m_PlayerInfo.profession, 1);
            QChatService.Instance.localControl.SwitchChatFilter(7);
            QUIManager.Instance.CreateUI("UI_Chat");
        }

        // 点击关闭按钮
        private void OnClick_BtnClose(GameObject g)
        {
            CloseCurrentUi();
        }

        private void CloseCurrentUi()
        {
            QUIManager.Instance.RemoveUIByName("UI_OtherPlayerInfo");
        }
    }
}
