/*
 * Tracks the local player's marriage state on top of the profile data of the same partial class. A
 * marriage-info reply stores the spouse, the state, the scope and the guest list. It posts a chat
 * notice when the stored state goes from 1 to 2, builds the global marriage order when a marriage
 * id exists, and then refreshes the team. Most pushes either open the UI_MarryInvite Lua panel or
 * simply ask for the marriage info again. Guest replies add accepted guests to the local list and
 * report the outcome as a tip and a system chat line.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    public partial class QYPlayerInfoData
    {
        /// <summary>
        /// The state from the previous reply, used to spot the change from 1 to 2. It starts at 0,
        /// so the first reply of a session never posts the notice.
        /// </summary>
        public int MyFormerMarryState;
        public int MyMarryState;
        public int MyMarryScope;
        public bool IsMainPlayer;
        [ExportToLua]
        public MarryPlayerDto SpouseInfo;
        /// <summary>
        /// Null until the first marriage-info reply. Replies add accepted guests to it.
        /// </summary>
        public List<MarryPlayerDto> InvitationGuestList;
        public List<MarryOrderDto> MyInvitationList;
        public void RequestGetMyMarryInfo()
        {
            GetMyMarryInfoRequest req = new GetMyMarryInfoRequest();
            QMessageService.Instance.SendLogicMsg(MsgID.eGetMyMarryInfo, req);
        }

        private void GetMyMarryInfoResponseHandler(QProtoMessage msg)
        {
            GetMyMarryInfoResponse rsp = (GetMyMarryInfoResponse)msg.Msg;
            SpouseInfo = rsp.other_info;

            MyMarryState = rsp.marry_state;
            MyMarryScope = rsp.marry_scope;

            InvitationGuestList = rsp.invite_list;
            IsMainPlayer = rsp.is_main_player;
            // Posts the notice only on a 1 to 2 step between two replies. For example, a reply
            // with state 2 after one with state 1 posts the spouse's name once, and a second reply
            // with state 2 does not post again.
            if (MyFormerMarryState == 1 && MyMarryState == 2)
            {
                string text = QLanguage.GetLangCustom("Marry_Engage_Success_Chat_Notice");
                text = text.Replace("%1", SpouseInfo.player_name);
                QCommon.SendSelfMessage(5, text);
            }
            MyFormerMarryState = rsp.marry_state;
            if (rsp.marry_id > 0)
            {
                // The order is rebuilt from this reply each time. It pairs this player, taken from
                // PlayerInfo, with the other player and copies the invite list into the guests.
                QYGlobalData.Instance.My_Marry_Order = new MarryOrderDto() { marry_id = rsp.marry_id, marry_scope = rsp.marry_scope };
                QYGlobalData.Instance.My_Marry_Order.main_player_info = new MarryPlayerDto() { player_id = PlayerInfo.public_info.id, player_name = PlayerInfo.public_info.name, profession = PlayerInfo.public_info.profession };
                QYGlobalData.Instance.My_Marry_Order.other_player_info = new MarryPlayerDto() { player_id = rsp.other_info.player_id, player_name = rsp.other_info.player_name, profession = rsp.other_info.profession };
                QYGlobalData.Instance.My_Marry_Order.guest.AddRange(rsp.invite_list);
            }
            QTeamData.Instance.RequestGetMyTeam();
        }
        public bool IsInInviteList(int player_id)
        {
            bool result = false;
            // Looks for a matching player id and stops at the first match.
            for (int i = 0; i < InvitationGuestList.Count; i++)
            {
                MarryPlayerDto player_info = InvitationGuestList[i];
                if (player_id == player_info.player_id)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        private void OrderMarriagePushHandler(QProtoMessage msg)
        {
            OrderMarriagePush push = (OrderMarriagePush)msg.Msg;
            // An order push opens the invite panel with show type 1. A push without an order only
            // refreshes the marriage info and the mail.
            if (push.is_order)
            {
                QUIManager.UI_Instance instance = QUIManager.Instance.CreateUI("UI_MarryInvite");
                BaseLua lua = instance.objRoot.GetComponent<BaseLua>();
                if (null != lua)
                {
                    int show_type = 1;
                    object[] param = new object[] { show_type, push.marry_scope, push.order_time, push.main_player };
                    lua.CallLuaFunction("set_info", param);
                }
            }
            else
            {
                RequestGetMyMarryInfo();
                QMailData.Instance.RequestMailInfo();
            }
        }
        private void ConfirmDivorcePushHandler(QProtoMessage msg)
        {
            RequestGetMyMarryInfo();
            QMailData.Instance.RequestMailInfo();
        }
        private void OtherResponseOrderPushHandler(QProtoMessage msg)
        {
            OtherResponseOrderPush push = (OtherResponseOrderPush)msg.Msg;
            // The language key is made from the result number. For example, a result of 3 reads
            // the "Marry_Order_Result_3" text, which is shown as a tip and as a chat line.
            string message = QLanguage.GetLangCustom("Marry_Order_Result_" + (int)push.result);
            QCommon.CreateAutoTips(message, 3, 1, 0.0f);
            QCommon.SendSelfMessage(5, message);
        }
        private void OtherResponseOrderHandler(QProtoMessage msg)
        {
            RequestGetMyMarryInfo();
        }

        public void RequestInviteWedding(int player_id)
        {
            InviteGuestRequest req = new InviteGuestRequest();
            req.be_invited_id = player_id;
            QMessageService.Instance.SendLogicMsg(MsgID.eInviteGuest, req);
        }
        private void InviteGuestPushHandler(QProtoMessage msg)
        {
            InviteGuestPush push = (InviteGuestPush)msg.Msg;
            QUIManager.UI_Instance instance = QUIManager.Instance.CreateUI("UI_MarryInvite");
            BaseLua lua = instance.objRoot.GetComponent<BaseLua>();
            if (null != lua)
            {
                int show_type = 2;
                object[] param = new object[] { show_type, push.marry_info };
                lua.CallLuaFunction("set_info", param);
            }
        }
        private void ResponseInviteMarriagePushHandler(QProtoMessage msg)
        {
            ResponseInviteMarriagePush push = (ResponseInviteMarriagePush)msg.Msg;
            string content = string.Empty;
            // A timeout gives its own text. Any other response uses the reply text, and only
            // response 1 counts as acceptance and adds the player to the guest list.
            if (push.response == (int)ResponseInviteMarriagePush.ResultType.TIMEOUT)
            {
                content = QLanguage.GetLangCustom("Marry_Invite_Guest_Response_Overtime");
                content = content.Replace("%1", push.invited_player.player_name);
            }
            else
            {
                content = QLanguage.GetLangCustom("Marry_Invite_Guest_Response_Reply");
                content = content.Replace("%1", push.invited_player.player_name);
                if (push.response == 1)
                {
                    content = content.Replace("%2", QLanguage.GetLangCustom("Common_Accept"));
                    InvitationGuestList.Add(push.invited_player);
                }
                else
                {
                    content = content.Replace("%2", QLanguage.GetLangCustom("Common_Refuse"));
                }
            }
            QCommon.CreateAutoTips(content, 3, 1, 0.0f);
            QChatService.Instance.SendSelfMessage(ChannelType.CHANNEL_SYSTEM, content);
        }

        public void RequestGetMyInvitationInfo()
        {
            GetMyMarriageInviteInfoRequest req = new GetMyMarriageInviteInfoRequest();
            QMessageService.Instance.SendLogicMsg(MsgID.eGetMyInvitation, req);
        }
        private void GetMyInvitationInfoHandler(QProtoMessage msg)
        {
            GetMyMarriageInviteInfoResponse rsp = (GetMyMarriageInviteInfoResponse)msg.Msg;
            // Replaces the stored invitation list with the server's list. No event is sent.
            MyInvitationList = rsp.invite_list;
        }
        private void OtherCancelOrderPush_Handler(QProtoMessage msg)
        {
            RequestGetMyMarryInfo();
        }
    }
}
