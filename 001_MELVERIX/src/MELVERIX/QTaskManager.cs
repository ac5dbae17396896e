namespace MELVERIX
{
    /// <summary>
    /// Singleton that walks the player to the target of the hunt or guild task.
    /// </summary>
    public class QTaskManager
    {
        private static QTaskManager instance;
        public static QTaskManager Instance
        {
            get
            {
                if (instance == null) instance = new QTaskManager();
                return instance;
            }
        }

        /// <summary>True while the player walks to a task target on his own.</summary>
        public bool m_IsAutoPathFinding;

        /// <summary>A new main task stops any walk to the old one.</summary>
        public void InitCurrentTaskStatus()
        {
            m_IsAutoPathFinding = false;
        }

        /// <summary>Lets the npcs' head marks follow the new task.</summary>
        public void ShowTaskNpcState()
        {
            QEventCenter.Instance.SendEvent((int)QEventId.UPDATE_TASK_PROGRESS);
        }

        /// <summary>Walks to the hunt npc when there is a hunt target.</summary>
        public void DoHuntTask()
        {
            HuntLibCfg cfg = QHuntData.Instance.m_HuntLibCfg;
            if (cfg == null) return;
            m_IsAutoPathFinding = true;
            QDialogData.Instance.SetTargetNpcInfo(cfg.MapId, cfg.MapPosition, cfg.NpcId, QActorType.NPC);
            QCommonFindPathController.Instance.StartMove(cfg.MapId, cfg.MapPosition, QCommonFindPathController.AutoFindPathType.HuntType);
        }

        public void DoGuildTask()
        {
            m_IsAutoPathFinding = true;
            QGuildData.Instance.GuildTaskMove();
        }
    }
}
