using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for looking at other players: the last player queried and the player's own
    /// choice to refuse such queries.
    /// </summary>
    public class QPlayerInfoData : QBaseData
    {
        private static QPlayerInfoData instance;
        public static QPlayerInfoData Instance
        {
            get
            {
                if (instance == null) instance = new QPlayerInfoData();
                return instance;
            }
        }

        public OtherPlayerInfoDto OtherPlayerInfo;

        protected override void DoInit() { }
        public override void Cleanup() { OtherPlayerInfo = null; }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.QUERY_OTHER_PLAYER_INFO, QueryOtherPlayerInfoResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.QUERY_OTHER_PLAYER_INFO, QueryOtherPlayerInfoResponse_Handler);
        }

        public void RequestQueryOtherPlayerInfo(int playerId)
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.QUERY_OTHER_PLAYER_INFO, new QueryOtherPlayerInfoRequest { player_id = playerId });
        }

        /// <summary>A refusing player yields a tip; otherwise the other player's profile is kept and the other
        /// player's card (UI_OtherPlayerInfo) opens on that player, the friend list's selection it reads.</summary>
        private void QueryOtherPlayerInfoResponse_Handler(QProtoMessage msg)
        {
            QueryOtherPlayerInfoResponse response = (QueryOtherPlayerInfoResponse)msg.Msg;
            if (response.is_refused)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("PlayerInfo_RefusedToBeQueried"));
                return;
            }
            OtherPlayerInfo = response.other_player_info;
            PublicPlayerInfo info = OtherPlayerInfo.public_info;
            QFriendData.Instance.m_SelectedDto = new FriendDto { player_id = info.id, name = info.name, level = info.level, profession = info.profession, guild_id = info.guild_id };
            QUIManager.Instance.CreateUI("UI_OtherPlayerInfo");
        }

        public void RequestRefusedToBeQueriedByOthers(bool isRefused)
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.REFUSED_TO_BE_QUERIED, new RefusedToBeQueriedByOthersRequest { is_refused = isRefused });
        }
    }
}
