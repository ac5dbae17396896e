using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the virtual battlefield: the match state, the team members' ready states
    /// and the countdowns shown on the map screen.
    /// </summary>
    public class QVirtualBattleData : QBaseData
    {
        private static QVirtualBattleData instance;
        public static QVirtualBattleData Instance
        {
            get
            {
                if (instance == null) instance = new QVirtualBattleData();
                return instance;
            }
        }

        /// <summary>Seconds left of the ready countdown.</summary>
        public int mCutDownTime;
        /// <summary>True while the battlefield screen is minimised to the map.</summary>
        public bool mIsMInState;
        /// <summary>Time the match has been running (seconds).</summary>
        public float mMatchTime;
        public List<VirtualBattlePlayerPrepareStateDto> PlayerPrepareStateList = new List<VirtualBattlePlayerPrepareStateDto>();
        private bool isMatching;
        private bool isOpen;

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler() { }
        protected override void UnregisterMsgHandler() { }

        /// <summary>Called once the server time is known: the battlefield opens with its function.</summary>
        public void SetVirtualBattleEvent()
        {
            isOpen = QTaskDataNew.IsFunctionUnlock((int)FunctionId.VIRTUAL_BATTLE, 0, 0, QTaskDataNew.UnlockType.OnlyId);
        }

        public bool IsVirtualBattleOpen() { return isOpen; }

        public void SetVirtualBattleMatchState(bool matching) { isMatching = matching; }
        public bool GetVirtualBattleMatchState() { return isMatching; }
        public void SetMinState(bool min) { mIsMInState = min; }
        public int GetCutDownTime() { return mCutDownTime; }

        /// <summary>Score of the player in the battlefield (the virtual pvp score).</summary>
        public int GetGloryScore()
        {
            PlayerDto player = QYPlayerInfoData.Instance.PlayerInfo;
            return player == null ? 0 : player.virtualPvpScore;
        }

        /// <summary>Enters or leaves the battlefield game mode.</summary>
        public void VirtualBattleChangeMode(bool enter)
        {
            if (enter) QGameModeManager.Instance.ChangeGameMode(QGameMode.VIRTUAL_BATTLE_MODE, false);
            else QGameModeManager.Instance.ExitCurrentGameMode();
        }

        /// <summary>Back to no match; with clearMin also out of the minimised state.</summary>
        public void ResetState(bool clearMin)
        {
            isMatching = false;
            mCutDownTime = 0;
            mMatchTime = 0;
            if (clearMin) mIsMInState = false;
            ClearPrepareStateList();
        }

        public void AddPreareDto(int playerId, bool prepareState, int leftTime, bool openFunction)
        {
            PlayerPrepareStateList.RemoveAll(d => d.player_id == playerId);
            PlayerPrepareStateList.Add(new VirtualBattlePlayerPrepareStateDto { player_id = playerId, prepare_state = prepareState, left_time = leftTime, open_function = openFunction });
        }

        public void ClearPrepareStateList()
        {
            PlayerPrepareStateList.Clear();
        }

        /// <summary>True when this player is ready.</summary>
        public bool GetPrepareByPlayerId(int playerId)
        {
            VirtualBattlePlayerPrepareStateDto dto = PlayerPrepareStateList.Find(d => d.player_id == playerId);
            return dto != null && dto.prepare_state;
        }

        public void CloseVirtualBattleUI()
        {
            ResetState(true);
            QUIManager.Instance.RemoveUIByName("UI_VirtualBattle");
        }
    }
}
