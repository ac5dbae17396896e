using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton that walks the player to the target of the main, hunt or guild task, and does the
    /// main task the tracker hands on (EVENT_TASK_DO_IT_NOW).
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

        private QTaskManager()
        {
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_TASK_DO_IT_NOW, TaskDoItNow_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.FindPathHasArrived, FindPathHasArrived_Handler);
            QEventCenter.Instance.RegisterEvent(EGameEvent.eEvent_CheckRefreshTask, CheckRefreshTask_Handler);
            QMessageService.Instance.RegisterMsg(ServiceMessageId.CompleteTaskResponse, CompleteTaskResponse_Handler);
        }

        /// <summary>A task with an npc walks to it first; any other is done where the player stands.</summary>
        private void TaskDoItNow_Handler(object param)
        {
            QTaskDataNew task = QTaskDataNew.Instance;
            if (task.m_TaskCfg == null || task.m_bAllTaskComplete) return;
            QCommon.NpcInfoStruct target = task.GetTargetPointInfo();
            if (task.m_TaskCfg.TriggerType == QTaskDataNew.TASK_TRIGGER_TYPE_NPC && target.MapId > 0)
            {
                m_IsAutoPathFinding = true;
                QDialogData.Instance.SetTargetNpcInfo(target.MapId, target.PointId, target.NpcId, QActorType.NPC);
                QCommonFindPathController.Instance.StartMove(target.MapId, target.PointId, QCommonFindPathController.AutoFindPathType.TaskType);
                return;
            }
            DoMainTask();
        }

        private void FindPathHasArrived_Handler(object param)
        {
            if (m_IsAutoPathFinding && (QCommonFindPathController.AutoFindPathType)(int)param == QCommonFindPathController.AutoFindPathType.TaskType)
            {
                m_IsAutoPathFinding = false;
                DoMainTask();
            }
        }

        /// <summary>
        /// A fight task not yet won starts its combat; a count task short of its goal stays; any
        /// other is finished: its rewards are shown and the next task of the line is asked for.
        /// </summary>
        private void DoMainTask()
        {
            QTaskDataNew task = QTaskDataNew.Instance;
            if (task.m_TaskType == TaskType.TASK_COMBAT && !task.TaskCombatWin)
            {
                task.RequestStartTaskCombat();
                return;
            }
            if (task.IsCountTask && !task.CheckCountTaskFinish()) return;
            if (task.HaveReward)
            {
                task.GetTaskReward();
                QUIManager.Instance.CreateUI("UI_TaskReward");
            }
            task.RequestCompleteTask(task.NextTaskId);
        }

        /// <summary>The reward screen is closed (its reward taken): the current task is read again.</summary>
        private void CheckRefreshTask_Handler(object param)
        {
            QTaskDataNew.Instance.RequestGetTaskInfo();
        }

        /// <summary>The server has paid the finished task's rewards: the reward screen shows them.</summary>
        private void CompleteTaskResponse_Handler(QProtoMessage msg)
        {
            QEventCenter.Instance.SendEvent(EGameEvent.eEvent_PetRefresh);
        }

        /// <summary>A new main task stops any walk to the old one.</summary>
        public void InitCurrentTaskStatus()
        {
            m_IsAutoPathFinding = false;
        }

        /// <summary>Lets the npcs' head marks follow the new task.</summary>
        public void ShowTaskNpcState()
        {
            QEventCenter.Instance.SendEvent(QEventId.UPDATE_TASK_PROGRESS);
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
