/*
 * Holds the client-side state of the real-time PVP feature as a lazily created singleton and keeps
 * it in step with the server. Public Request methods send logic messages, and the handlers
 * registered with the message service write the replies and pushes into properties. Each property
 * setter stores the value and then raises a game event, so listeners read the current value from
 * the property when they hear the event. The open flag and the remaining match count together
 * drive the new-content reminder, and the in-match flag also switches the game mode.
 */
using System;
using ProtoBuf;

namespace MELVERIX
{
    public class QRealPVPData : QBaseData
    {
        /// <summary>
        /// Backing field for Instance; Destroy sets it back to null so the next access builds a
        /// fresh object.
        /// </summary>
        private static QRealPVPData instance = null;

        private int matchedPlayerCount = 0;

        private bool isInMatch = false;

        private RealPvpInfoDto info = null;

        /// <summary>
        /// Kept at zero or above by the LeftMatchCount setter.
        /// </summary>
        private int leftMatchCount = 0;

        /// <summary>
        /// Value of UnityEngine.Time.time when a match request was sent; the UI subtracts it from
        /// the current time to show the elapsed matching seconds.
        /// </summary>
        public float StartMatchTime = 0f;

        /// <summary>
        /// Id of the pet last sent in a change-pet request.
        /// </summary>
        public int PetId = 0;

        private bool isOpened = false;

        public QRealPVPData()
        {
        }

        public static QRealPVPData Instance
        {
            get
            {
                // Creates the object on first access and returns that same object afterwards,
                // until Destroy clears it.
                return instance == null ? (instance = new QRealPVPData()) : instance;
            }
        }

        protected override void DoInit()
        {
        }

        public override void Cleanup()
        {
        }

        public static void Destroy()
        {
            if (instance != null)
            {
                // Handlers are removed before the reference is dropped so the message service no
                // longer calls into the discarded object.
                instance.UnregisterMsgHandler();
                instance.Cleanup();
                instance = null;
            }
        }

        protected override void RegisterMsgHandler()
        {
            // Each registration here has a matching unregistration below with the same handler, so
            // the two lists must change together.
            QMessageService.Instance.RegisterMsg(MsgDefine.C2L_GET_REAL_PVP_INFO, GetRealPvpInfoResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgDefine.C2L_CHANGE_REAL_PVP_PET, ChangeRealPvpPetResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgDefine.C2L_START_REAL_PVP_MATCH, StartRealPvpMatchResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgDefine.C2L_CANCEL_REAL_PVP_MATCH, CancelRealPvpMatchResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgDefine.C2L_SWAP_REAL_PVP_POS, SwapRealPvpPosResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgDefine.C2L_REAL_PVP_MATCH_PUSH, RealPvpMatchPush_Handler);
            QMessageService.Instance.RegisterMsg(MsgDefine.C2L_GET_REAL_PVP_STATE, GetRealPvpStateResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgDefine.C2L_REAL_PVP_STATE_PUSH, RealPvpStatePush_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(MsgDefine.C2L_GET_REAL_PVP_INFO, GetRealPvpInfoResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgDefine.C2L_CHANGE_REAL_PVP_PET, ChangeRealPvpPetResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgDefine.C2L_START_REAL_PVP_MATCH, StartRealPvpMatchResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgDefine.C2L_CANCEL_REAL_PVP_MATCH, CancelRealPvpMatchResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgDefine.C2L_SWAP_REAL_PVP_POS, SwapRealPvpPosResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgDefine.C2L_REAL_PVP_MATCH_PUSH, RealPvpMatchPush_Handler);
            QMessageService.Instance.UnregisterMsg(MsgDefine.C2L_GET_REAL_PVP_STATE, GetRealPvpStateResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgDefine.C2L_REAL_PVP_STATE_PUSH, RealPvpStatePush_Handler);
        }

        public int MatchedPlayerCount
        {
            get
            {
                return this.matchedPlayerCount;
            }

            set
            {
                this.matchedPlayerCount = value;
                // The new count travels as the event argument, but the UI handler reads the
                // property instead.
                QEventCenter.Instance.SendEvent(EGameEvent.eEvent_RealPvp_UpdateMatchedPlayerCount, this.matchedPlayerCount);
            }
        }

        public bool IsInMatch
        {
            get
            {
                return this.isInMatch;
            }

            set
            {
                this.isInMatch = value;

                // Entering a match switches to the match game mode, and leaving exits whatever
                // mode is current. Listeners then refresh the match state, and only on leaving is
                // the main task state refreshed as well.
                if (this.isInMatch)
                {
                    QGameModeManager.Instance.ChangeGameMode(QGameMode.REAL_PVP_MATCH_MODE, false);
                }
                else
                {
                    QGameModeManager.Instance.ExitCurrentGameMode();
                }

                QEventCenter.Instance.SendEvent(EGameEvent.eEvent_RealPvp_UpdateMatchState);

                if (!this.isInMatch)
                {
                    QEventCenter.Instance.SendEvent(EGameEvent.eEvent_MainTaskTarget_RefreshTaskState);
                }
            }
        }

        public RealPvpInfoDto Info
        {
            get
            {
                return this.info;
            }

            set
            {
                this.info = value;
                QEventCenter.Instance.SendEvent(EGameEvent.eEvent_RealPvp_UpdateRealPvpInfo);
            }
        }

        public int LeftMatchCount
        {
            get
            {
                return this.leftMatchCount;
            }

            set
            {
                this.leftMatchCount = value;

                // Negative values are clamped, so -2 from the server is stored as 0.
                if (this.leftMatchCount <= 0)
                {
                    this.leftMatchCount = 0;
                }

                QEventCenter.Instance.SendEvent(EGameEvent.eEvent_RealPvp_UpdateLeftMatchCount);

                QRemindParam param = new QRemindParam();
                param.type = QRemindType.REAL_PVP;
                // The reminder shows only when the feature is open and at least one match is left.
                // The IsOpened setter applies the same rule, so whichever of the two values
                // arrives last brings the reminder up to date.
                param.hasNew = this.isOpened && this.LeftMatchCount > 0;
                QNewEventRemindManager.Instance.UpdateRemind(param);
            }
        }

        public bool IsOpened
        {
            get
            {
                return this.isOpened;
            }

            set
            {
                this.isOpened = value;
                QRemindParam param = new QRemindParam();
                param.type = QRemindType.REAL_PVP;
                param.hasNew = this.isOpened && this.LeftMatchCount > 0;
                QNewEventRemindManager.Instance.UpdateRemind(param);
                QEventCenter.Instance.SendEvent(EGameEvent.eEvent_RealPvp_UpdateState);
            }
        }

        // C2L_GET_REAL_PVP_STATE
        public void RequestGetRealPvpState()
        {
            // The info request goes out first; its reply arrives on its own handler, separate from
            // the state reply.
            this.RequestGetRealPvpInfo();

            GetRealPvpStateRequest req = new GetRealPvpStateRequest();
            QMessageService.Instance.SendLogicMsg(MsgDefine.C2L_GET_REAL_PVP_STATE, req);
        }

        private void GetRealPvpStateResponse_Handler(QProtoMessage msg)
        {
            GetRealPvpStateResponse data = msg.Msg as GetRealPvpStateResponse;
            this.IsOpened = data.is_opened;
        }

        private void RealPvpStatePush_Handler(QProtoMessage msg)
        {
            RealPvpStatePush data = msg.Msg as RealPvpStatePush;
            this.IsOpened = data.is_opened;

            // A push that opens the feature shows a notice. A push that closes it also clears the
            // in-match flag, which exits the match game mode.
            if (this.IsOpened)
            {
                QEventCenter.Instance.SendEvent(EGameEvent.eEvent_MessageTips_Create, QLanguage.GetLangCustom("Notice_RealPvpOpened"));
            }
            else
            {
                this.IsInMatch = false;
            }
        }

        public void RequestGetRealPvpInfo()
        {
            GetRealPvpInfoRequest req = new GetRealPvpInfoRequest();
            QMessageService.Instance.SendLogicMsg(MsgDefine.C2L_GET_REAL_PVP_INFO, req);
        }

        private void GetRealPvpInfoResponse_Handler(QProtoMessage msg)
        {
            GetRealPvpInfoResponse data = msg.Msg as GetRealPvpInfoResponse;
            // Info is set before LeftMatchCount reads from it, so the count always comes from the
            // reply just received.
            this.Info = data.info;
            this.LeftMatchCount = this.Info.left_match_count;
        }

        public void RequestChangeRealPvpPet(int new_pet_id)
        {
            // Stored locally before sending, so PetId reflects the request even though the reply
            // handler does nothing.
            this.PetId = new_pet_id;
            ChangeRealPvpPetRequest req = new ChangeRealPvpPetRequest() {
                pet_id = new_pet_id
            };
            QMessageService.Instance.SendLogicMsg(MsgDefine.C2L_CHANGE_REAL_PVP_PET, req);
        }

        private void ChangeRealPvpPetResponse_Handler(QProtoMessage msg)
        {
        }

        public void RequestSwapRealPvpPos()
        {
            SwapRealPvpPosRequest req = new SwapRealPvpPosRequest();
            QMessageService.Instance.SendLogicMsg(MsgDefine.C2L_SWAP_REAL_PVP_POS, req);
        }

        private void SwapRealPvpPosResponse_Handler(QProtoMessage msg)
        {
        }

        public void RequestStartRealPvpMatch()
        {
            // Resets the matching timer and shows one matched player until the server's first
            // match push.
            this.StartMatchTime = UnityEngine.Time.time;
            this.MatchedPlayerCount = 1;
            StartRealPvpMatchRequest req = new StartRealPvpMatchRequest();
            QMessageService.Instance.SendLogicMsg(MsgDefine.C2L_START_REAL_PVP_MATCH, req);
        }

        private void StartRealPvpMatchResponse_Handler(QProtoMessage msg)
        {
        }

        public void RequestCancelRealPvpMatch()
        {
            CancelRealPvpMatchRequest req = new CancelRealPvpMatchRequest();
            QMessageService.Instance.SendLogicMsg(MsgDefine.C2L_CANCEL_REAL_PVP_MATCH, req);
        }

        private void CancelRealPvpMatchResponse_Handler(QProtoMessage msg)
        {
            this.IsInMatch = false;
        }

        private void RealPvpMatchPush_Handler(QProtoMessage msg)
        {
            RealPvpMatchPush data = msg.Msg as RealPvpMatchPush;
            // Every push updates the count. Only a push marked as a success ends matching, exits
            // the current game mode and adds one to the REAL_PVP seven-goal progress.
            this.MatchedPlayerCount = data.matched_count;

            if (data.is_match_success)
            {
                this.IsInMatch = false;
                QGameModeManager.Instance.ExitCurrentGameMode();
                QSevenGoalData.Instance.UpdateSevenGoalProgress(QSevenGoalData.SevenGoalType.REAL_PVP, 1);
            }
        }

        /// <summary>
        /// With a nonzero id, returns the pet from the player's pet list whose pet_id matches, or
        /// null if none does. With id 0, it picks, among pets with a formation_slot above 0, the
        /// one whose PetCfg Quality is highest. Ties keep the earlier pet, and Quality 0 never wins
        /// because the running best starts at 0. If no pet qualifies, index stays 0 and the first
        /// pet in the list is returned. Example: slots [0,2,1] with qualities [5,3,3] return the
        /// second pet.
        /// </summary>
        public PetDto GetPet(int id = 0)
        {
            if (id == 0)
            {
                int index = 0;
                int Quality = 0;

                for (int i = 0; i < QYPetData.Instance.PetList.Count; ++i)
                {
                    PetDto petDto = QYPetData.Instance.PetList[i];

                    if (petDto.formation_slot > 0)
                    {
                        PetCfg petCfg = CfgManager.GetConfigById<PetCfg>(petDto.cfg_id, false);

                        if (petCfg.Quality > Quality)
                        {
                            Quality = petCfg.Quality;
                            index = i;
                        }
                    }
                }

                // index is always 0 or a valid position in the list, so this check fails only when
                // the list is empty.
                if (index < QYPetData.Instance.PetList.Count)
                {
                    return QYPetData.Instance.PetList[index];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                for (int i = 0; i < QYPetData.Instance.PetList.Count; ++i)
                {
                    PetDto petDto = QYPetData.Instance.PetList[i];

                    if (id == petDto.pet_id)
                    {
                        return petDto;
                    }
                }
            }

            return null;
        }
    }
}
