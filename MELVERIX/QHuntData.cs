using System.Collections.Generic;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the hunt task (rounds of ten, done as a team): the current target, the
    /// count done and the drops of the last round.
    /// </summary>
    public class QHuntData : QBaseData
    {
        /// <summary>Hunts a player may do (assumed: the code only shows rounds of ten).</summary>
        public const int MAX_HUNT_COUNT = 20;

        public enum HuntState
        {
            PLAY,
            NOTTASK,
            LEVELLESS,
            MEMEBEROFFLINE,
            NOTTEAM,
            NoTeamTask,
        }

        public enum HuntTeamErrorCode
        {
            Ok,
            LvLess,
            MemeberIsOffLine,
            NotInTeam,
        }

        /// <summary>Where the current hunt target stands.</summary>
        public class HuntVar
        {
            public int NpcId;
            public int PointId;
        }

        private static QHuntData instance;
        public static QHuntData Instance
        {
            get
            {
                if (instance == null) instance = new QHuntData();
                return instance;
            }
        }

        public int REQUIRED_MIN_LEVEL = 20;
        public int m_HuntCount;
        public bool m_AutoHunt;
        public int m_HuntLibId;
        public HuntVar m_stHuntVar = new HuntVar();
        public HuntState huntState = HuntState.NOTTASK;
        public List<QDropParam> roundDrops = new List<QDropParam>();

        public HuntLibCfg m_HuntLibCfg
        {
            get { return m_HuntLibId == 0 ? null : CfgManager.GetConfigById<HuntLibCfg>(m_HuntLibId); }
        }

        protected override void DoInit() { }
        public override void Cleanup() { }
        protected override void RegisterMsgHandler() { }
        protected override void UnregisterMsgHandler() { }

        public bool HasTask()
        {
            return m_HuntLibId != 0;
        }

        public bool IsHuntFinish()
        {
            return m_HuntCount >= MAX_HUNT_COUNT;
        }

        /// <summary>Level, team and members online, in that order.</summary>
        public HuntTeamErrorCode CheckQualification(bool showTips)
        {
            HuntTeamErrorCode code = HuntTeamErrorCode.Ok;
            if (QYPlayerInfoData.Instance.Level < REQUIRED_MIN_LEVEL) code = HuntTeamErrorCode.LvLess;
            else if (!QTeamData.Instance.IsInTeam()) code = HuntTeamErrorCode.NotInTeam;
            else if (QTeamData.Instance.TeamMemberList.Exists(m => !m.online)) code = HuntTeamErrorCode.MemeberIsOffLine;
            if (showTips && code != HuntTeamErrorCode.Ok)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Hunt_Error_" + code), 3, 1, 0);
            }
            return code;
        }
    }
}
