/*
 * Keeps the client's copy of the team in a lazily created singleton. Request methods only send a
 * message through QMessageService. The handlers hooked up in RegisterMsgHandler store each reply
 * and raise a QEventCenter event so the screens redraw. Team replies go through SetTeam, which
 * replaces TeamInfo and rebuilds TeamMemberList from the row cells; the query methods read only
 * those two fields. Pushed invitations and applications pile up in CachedTeamRequestList.
 * internalData exists only between CreateInternalData and DestroyInternalData, so it can be null
 * when read.
 */
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton team state: my team (rows of players and pets), the quick-team lists and the
    /// team requests waiting for an answer. Replies raise the QEventId events the team screen
    /// registers.
    /// </summary>
    public class QTeamData : QBaseData
    {
        /// <summary>
        /// Cap read by IsTeamFull: with 3 members listed, Count 3 &gt;= 3 and the team counts as
        /// full.
        /// </summary>
        public const int MAX_TEAM_MEMBER = 3;
        /// <summary>Seconds after going offline during which a member counts as only briefly away.</summary>
        public const int TEMP_OFFLINE_SECONDS = 300;

        /// <summary>
        /// Drag slots swap only with slots carrying the same group value, which QUIDragDropItem
        /// compares before raising SwapTeamPosistion.
        /// </summary>
        public enum SWAP_DRAG_GROUP
        {
            ROW = 0,
        }

        /// <summary>An invitation or application from another player, kept until it is answered.</summary>
        public class QCachedTeamRequestParam
        {
            /// <summary>
            /// True when set by the invitation push handler, false when set by the application push
            /// handler.
            /// </summary>
            public bool isInvitation;
            public TeamOpPlayerDto sender;
        }

        /// <summary>State of the team screens, made while one of them is open.</summary>
        public class InternalData
        {
            public TeamPetDto ClickedTeamPet;

            /// <summary>
            /// Each request method here only sends the message and changes no local state.
            /// </summary>
            public void RequestSwapTeamRow(int row1, int row2)
            {
                QMessageService.Instance.SendLogicMsg(QDataMsgId.SWAP_TEAM_ROW, new SwapTeamRowRequest { row1 = row1, row2 = row2 });
            }

            public void RequestSwapTeamCell(int fromRow, int fromCol, int toRow, int toCol)
            {
                QMessageService.Instance.SendLogicMsg(QDataMsgId.SWAP_TEAM_CELL, new SwapTeamCellRequest { from_row = fromRow, from_col = fromCol, to_row = toRow, to_col = toCol });
            }

            public void RequestTransferLeader(int playerId)
            {
                QMessageService.Instance.SendLogicMsg(QDataMsgId.TRANSFER_LEADER, new TransferLeaderRequest { to_player_id = playerId });
            }

            public void RequestKickOutMember(int playerId)
            {
                QMessageService.Instance.SendLogicMsg(QDataMsgId.KICK_OUT_MEMBER, new KickOutMemberRequest { member_id = playerId });
            }

            /// <summary>
            /// The pet id comes first here, but the request fills row and col before new_pet_id.
            /// </summary>
            public void RequestReplaceTeamPet(int petId, int row, int col)
            {
                QMessageService.Instance.SendLogicMsg(QDataMsgId.REPLACE_TEAM_PET, new ReplaceTeamPetRequest { row = row, col = col, new_pet_id = petId });
            }
        }

        /// <summary>
        /// Created on the first read of Instance.
        /// </summary>
        private static QTeamData instance;
        public static QTeamData Instance
        {
            get
            {
                if (instance == null) instance = new QTeamData();
                return instance;
            }
        }

        /// <summary>
        /// Null while not in a team; a QUIT_TEAM reply sets it back to null through SetTeam.
        /// </summary>
        public TeamDto TeamInfo;
        public List<TeamPlayerDto> TeamMemberList = new List<TeamPlayerDto>();
        public Dictionary<int, TeamPetDto> MyTeamPets = new Dictionary<int, TeamPetDto>();
        public List<QuickApplicationTeamDto> ApplicationTeamList = new List<QuickApplicationTeamDto>();
        public List<QuickInvitationPlayerDto> InvitationPlayerList = new List<QuickInvitationPlayerDto>();
        public List<QCachedTeamRequestParam> CachedTeamRequestList = new List<QCachedTeamRequestParam>();
        public bool IsWatingForTeamRequestHandle;
        public bool IsInQuickMatchTeam;
        public MapLocationDto LeaderLocation;
        public int ReplacePetRow;
        public int ReplacePetCol;
        public InternalData internalData;

        public int TeamLeaderId
        {
            // Gives 0 when there is no team, so compare it with a player id only after checking
            // IsInTeam.
            get { return TeamInfo == null ? 0 : TeamInfo.leader_id; }
        }

        protected override void DoInit() { }
        public override void Cleanup() { }

        /// <summary>
        /// UnregisterMsgHandler must remove exactly these message id and handler pairs.
        /// </summary>
        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_MY_TEAM, GetMyTeamResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.QUIT_TEAM, QuitTeamResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_QUICK_TEAM_APPLICATION_LIST, GetQuickTeamApplicationListResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_QUICK_TEAM_INVITATION_LIST, GetQuickTeamInvitationListResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.SEND_TEAM_INVITATION_PUSH, SendTeamInvitationPush_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.SEND_TEAM_APPLICATION_PUSH, SendTeamApplicationPush_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_MY_TEAM, GetMyTeamResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.QUIT_TEAM, QuitTeamResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_QUICK_TEAM_APPLICATION_LIST, GetQuickTeamApplicationListResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_QUICK_TEAM_INVITATION_LIST, GetQuickTeamInvitationListResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.SEND_TEAM_INVITATION_PUSH, SendTeamInvitationPush_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.SEND_TEAM_APPLICATION_PUSH, SendTeamApplicationPush_Handler);
        }

        public void CreateInternalData()
        {
            // A second call keeps the existing InternalData and its ClickedTeamPet.
            if (internalData == null) internalData = new InternalData();
        }

        public void DestroyInternalData()
        {
            internalData = null;
        }

        public void RequestGetMyTeam()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_MY_TEAM, new GetMyTeamRequest());
        }

        /// <summary>Shows the team again; with forceRequest it first asks the server for it.</summary>
        public void RefreshMyTeam(bool forceRequest, bool sendEvent)
        {
            // With forceRequest, UpdateMyTeam is raised later by SetTeam when the reply arrives;
            // otherwise it is raised now from the cached data.
            if (forceRequest) RequestGetMyTeam();
            else QEventCenter.Instance.SendEvent(QEventId.UpdateMyTeam);
        }

        public void RequestQuitTeam()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.QUIT_TEAM, new QuitTeamRequest());
        }

        public void InviteJoinTeam(int playerId)
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.SEND_TEAM_INVITATION, new SendTeamInvitationRequest { to_player_id = playerId });
        }

        public void ApplyJoinTeam(int playerId)
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.SEND_TEAM_APPLICATION, new SendTeamApplicationRequest { to_player_id = playerId });
        }

        public void RequestGetQuickTeamApplicationList()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_QUICK_TEAM_APPLICATION_LIST, new GetQuickTeamApplicationListRequest());
        }

        public void RequestGetQuickTeamInvitationList()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_QUICK_TEAM_INVITATION_LIST, new GetQuickTeamInvitationListRequest());
        }

        private void GetMyTeamResponse_Handler(QProtoMessage msg)
        {
            GetMyTeamResponse response = (GetMyTeamResponse)msg.Msg;
            // A reply whose team is null is stored as having no team.
            SetTeam(response.team);
        }

        private void QuitTeamResponse_Handler(QProtoMessage msg)
        {
            // The reply's content is not read; any QUIT_TEAM reply clears the team.
            SetTeam(null);
        }

        /// <summary>Takes the team and rebuilds the member list from its rows (the player cells).</summary>
        private void SetTeam(TeamDto team)
        {
            TeamInfo = team;
            // Cleared first so repeated replies do not add the same members twice.
            TeamMemberList.Clear();
            if (team != null)
            {
                // Only cells holding a player are added, in row order: rows (A, pet) and (B, C)
                // give A, B, C.
                foreach (TeamRowDto row in team.row)
                {
                    if (row.cell1 != null && row.cell1.player != null) TeamMemberList.Add(row.cell1.player);
                    if (row.cell2 != null && row.cell2.player != null) TeamMemberList.Add(row.cell2.player);
                }
            }
            // Raised for a null team too, so screens also hear about leaving.
            QEventCenter.Instance.SendEvent(QEventId.UpdateMyTeam);
        }

        private void GetQuickTeamApplicationListResponse_Handler(QProtoMessage msg)
        {
            // Replaces the list with the reply's list; a screen still holding the old list does
            // not see the new one.
            ApplicationTeamList = ((GetQuickTeamApplicationListResponse)msg.Msg).team;
            QEventCenter.Instance.SendEvent(QEventId.UpdateApplicationTeamList);
        }

        private void GetQuickTeamInvitationListResponse_Handler(QProtoMessage msg)
        {
            InvitationPlayerList = ((GetQuickTeamInvitationListResponse)msg.Msg).player;
            QEventCenter.Instance.SendEvent(QEventId.UpdateInvitationTeamList);
        }

        private void SendTeamInvitationPush_Handler(QProtoMessage msg)
        {
            // Appended with no duplicate check, so the same sender pushing twice leaves two
            // entries.
            CachedTeamRequestList.Add(new QCachedTeamRequestParam { isInvitation = true, sender = ((SendTeamInvitationPush)msg.Msg).sender });
            QEventCenter.Instance.SendEvent(QEventId.UpdateTeamOperation);
        }

        private void SendTeamApplicationPush_Handler(QProtoMessage msg)
        {
            CachedTeamRequestList.Add(new QCachedTeamRequestParam { isInvitation = false, sender = ((SendTeamApplicationPush)msg.Msg).sender });
            QEventCenter.Instance.SendEvent(QEventId.UpdateTeamOperation);
        }

        public bool IsInTeam()
        {
            // Both checks are needed: a TeamInfo whose cells hold no players counts as not in a
            // team.
            return TeamInfo != null && TeamMemberList.Count > 0;
        }

        public bool IsTeamLeader()
        {
            return IsInTeam() && QYPlayerInfoData.Instance.IsSelf(TeamInfo.leader_id);
        }

        public bool IsTeamLeader(int playerId)
        {
            return IsInTeam() && TeamInfo.leader_id == playerId;
        }

        public bool IsTeamLeaderOrNoTeam()
        {
            // True for a player without a team, so leader-only actions are also open to someone
            // alone.
            return !IsInTeam() || IsTeamLeader();
        }

        public bool IsTeamMember(int playerId)
        {
            return GetTeamMemberById(playerId) != null;
        }

        public bool IsPlayerInTeam(int playerId)
        {
            return IsTeamMember(playerId);
        }

        public bool IsTeamFull()
        {
            return TeamMemberList.Count >= MAX_TEAM_MEMBER;
        }

        public int GetTeamMemberCount()
        {
            return TeamMemberList.Count;
        }

        public ArrayList GetTeamMemberList()
        {
            // Returns a copy, so changing it does not change TeamMemberList.
            return new ArrayList(TeamMemberList);
        }

        public TeamPlayerDto GetTeamMemberById(int playerId)
        {
            // First member with the id, or null when none matches.
            return TeamMemberList.Find(x => x.player_id == playerId);
        }

        /// <summary>Offline for less than TEMP_OFFLINE_SECONDS.</summary>
        public bool IsTempOffline(TeamPlayerDto member)
        {
            // An online member is never temp offline. Example: offline at 1000, now 1200 gives 200
            // < 300, so true; at 1300 it gives 300, so false.
            return !member.online && QYGlobalData.Instance.GetCurrTime() - member.offline_time < TEMP_OFFLINE_SECONDS;
        }
    }
}
