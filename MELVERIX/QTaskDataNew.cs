/*
 * Holds the client-side state of the current non-main task and keeps it in step with the server. A
 * lazily created singleton registers handlers for three server responses. Task info arrives from
 * GetTaskInfoResponse or CompleteTaskResponse and is assigned to TaskInfo, whose setter rebuilds
 * the derived fields from the TaskCfg row in UpdateTaskInfoData, broadcasts events and then
 * restores progress. Progress is either taken from the server, computed locally by
 * GetCountTaskProgress from other data singletons and capped at ProgressRequired, or raised by the
 * UpdateTaskProgress_* calls as game events happen. The static IsFunctionUnlock checks feature
 * unlocks against the unlocked function ids and the player and world levels.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;


namespace MELVERIX
{
    /// <summary>
    /// 此类不适用于主线任务，请使用QTaskData
    /// </summary>
    [ExportToLua]
    public class QTaskDataNew : QBaseData
    {

        /// <summary>
        /// Chooses which checks IsFunctionUnlock combines. OnlyId is 1 and the rest follow as 2 to
        /// 7, so a value of 0 or anything above All reaches the default branch and counts as
        /// locked.
        /// </summary>
        public enum UnlockType
        {
            OnlyId = 1,
            OnlyPlayerLv,
            OnlyWorldLv,
            IdAndPlayerLv,
            IdAndWorldLv,
            PlayerLvAndWorldLv,
            All,
        }


        #region variables
        /// <summary>
        /// Compared with TaskCfg.TriggerType in UpdateTaskInfoData. An NPC trigger expects
        /// TriggerPara "mapId;npcId" and a range trigger expects "mapId;pointId;radius". A direct
        /// trigger has no target point.
        /// </summary>
        public const int TASK_TRIGGER_TYPE_NPC = 1;
        public const int TASK_TRIGGER_TYPE_RANGE = 2;
        public const int TASK_TRIGGER_TYPE_DIRECT = 3;

        /// <summary>
        /// Backing field for the singleton. It is created on first access to Instance and set back
        /// to null by Destroy.
        /// </summary>
        private static QTaskDataNew instance = null;

        //gameMgr
        private QGameModeManager gameModeMgr;
        //dataMgr
        private QYGlobalData globalData;
        #endregion


        #region properties

        /// <summary>
        /// Rebuilt from RewardId on each GetTaskReward call, which clears it first.
        /// </summary>
        public List<QDropParam> m_RewardList = new List<QDropParam>();
        /// <summary>
        /// Where the task is picked up or handed in. UpdateTaskInfoData sets it by trigger type,
        /// and IsTaskDialog matches against it.
        /// </summary>
        private QCommon.NpcInfoStruct TargetPointInfo;

        /// <summary>
        /// Spawn location of the collectable NPC, set only for TASK_COLLECT_NPC tasks and reset for
        /// every other type. IsTaskCollectNpc matches against it.
        /// </summary>
        public QCommon.NpcInfoStruct CollectNpcInfo;

        //任务类型辅助参数
        public int TaskTypePara1;
        //for range task value 
        public Vector3 RangeDestPosition;

        /// <summary>
        /// 相应表格数据
        /// </summary>
        public TaskCfg m_TaskCfg;

        /// <summary>
        /// 此任务所有对话Id
        /// </summary>
        public List<int> DialogIdList;
        /// <summary>
        /// Taken from LastTaskId. NextTaskId below is parsed from a string with TryParse, so a
        /// blank or non-numeric value leaves it at 0.
        /// </summary>
        public int PreTaskId;
        public int NextTaskId;
        /// <summary>
        /// Third field of a range trigger's TriggerPara. It is not cleared when a later task uses
        /// another trigger type.
        /// </summary>
        public int RangeRadius;

        public bool HaveDialog;
        public bool TaskCombatWin;
        public bool IsCountTask;
        /// <summary>
        /// Current count and the target it is capped at. ProgressRequired is 0 for any task that is
        /// not a count task.
        /// </summary>
        public int Progress;
        public int ProgressRequired;
        public bool HaveNewFunctionUnlock;
        public bool HaveReward;
        public bool IsLevelEnough;
        public bool m_bAllTaskComplete;
        public bool m_bTaskBattle;
        /// <summary>
        /// Set from the task type in GetTaskInfoResponse_Handler and cleared in
        /// CompleteTaskResponse_Handler. While it is true, GetCountTaskProgress returns Progress
        /// unchanged.
        /// </summary>
        public bool NeedServerProgress;
        /// <summary>
        /// Progress reported by the last GetTaskInfoResponse. The TaskInfo setter copies it into
        /// Progress only when NeedServerProgress is true.
        /// </summary>
        private int CurrentTaskProgress;

        /// <summary>
        /// Last task DTO from the server. It stays null until the first response arrives.
        /// </summary>
        private TaskInfoDto taskInfo = null;
        #endregion


        #region function

        /// <summary>
        /// Creates the instance on first access. After Destroy, the next access builds a fresh one.
        /// </summary>
        [ExportToLua]
        public static QTaskDataNew Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new QTaskDataNew();
                }
                return instance;
            }
        }

        /// <summary>
        /// Caches the game mode manager and global data singletons. UpdateTaskInfoData,
        /// IsTaskDialog and IsTaskCollectNpc read these fields, so this must have run before those
        /// are called.
        /// </summary>
        protected override void DoInit()
        {
            gameModeMgr = QGameModeManager.Instance;
            globalData = QYGlobalData.Instance;
        }

        public override void Cleanup()
        {

        }

        /// <summary>
        /// Unregisters the handlers before dropping the instance, so the message service stops
        /// routing responses to the discarded object.
        /// </summary>
        public static void Destroy()
        {
            if (instance != null)
            {
                instance.UnregisterMsgHandler();
                instance.Cleanup();
                instance = null;
            }
        }

        /// <summary>
        /// Routes the three responses to this object's handlers. UnregisterMsgHandler has to pass
        /// the same ids and methods to remove them.
        /// </summary>
        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(ServiceMessageId.GetTaskInfoResponse, GetTaskInfoResponse_Handler);
            QMessageService.Instance.RegisterMsg(ServiceMessageId.CompleteTaskResponse, CompleteTaskResponse_Handler);
            QMessageService.Instance.RegisterMsg(ServiceMessageId.StartTaskCombatResponse, StartTaskCombatResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(ServiceMessageId.GetTaskInfoResponse, GetTaskInfoResponse_Handler);
            QMessageService.Instance.UnregisterMsg(ServiceMessageId.CompleteTaskResponse, CompleteTaskResponse_Handler);
            QMessageService.Instance.UnregisterMsg(ServiceMessageId.StartTaskCombatResponse, StartTaskCombatResponse_Handler);
        }

        /// <summary>
        /// Yields 0 when no config is loaded, so comparisons with real task types fail rather than
        /// throw.
        /// </summary>
        public TaskType m_TaskType
        {
            get
            {
                int taskType = (null == m_TaskCfg ? 0 : m_TaskCfg.TaskType);
                return (TaskType)taskType;
            }
        }

        public TaskInfoDto TaskInfo
        {
            get
            {
                return taskInfo;
            }

            // The order matters. The DTO is stored, then UpdateTaskInfoData rebuilds the fields
            // and zeroes Progress, then events fire, and only then is progress restored. Restoring
            // it earlier would be overwritten by that reset.
            private set
            {
                taskInfo = value;

                QTaskManager.Instance.InitCurrentTaskStatus();

                // cfg_id is read from the assigned value, so it must not be null.
                UpdateTaskInfoData(taskInfo.cfg_id);

                QEventCenter.Instance.SendEvent(QEventId.UPDATE_TASK_INFODATA);

                QTaskManager.Instance.ShowTaskNpcState();

                // For example, a hunt task with server progress 3 gets Progress 3 straight away. A
                // TASK_HAVE_ITEM task instead counts the items in the bag. A task that is neither
                // keeps the 0 set by UpdateTaskInfoData.
                if (NeedServerProgress)
                {
                    Progress = CurrentTaskProgress;
                }
                else if (IsCountTask)
                {
                    GetCountTaskProgress();
                }

                QEventCenter.Instance.SendEvent(QEventId.UI_UPDATE_COUNTTASK_PROGRESS);

                //地图界面显示最新任务内容
                if (QMapData.Instance.IsMapUIAwake)
                {
                    QEventCenter.Instance.SendEvent(QEventId.UPDATE_MAP_MAINTASKUI);
                }
            }
        }

        /// <summary>
        /// -1 when no config is loaded. RequestCompleteTask compares against it, and
        /// RequestStartTaskCombat sends it.
        /// </summary>
        public int TaskId
        {
            get
            {
                return m_TaskCfg != null ? m_TaskCfg.Id : -1;
            }
        }


        /// <summary>
        /// The reply is handled by GetTaskInfoResponse_Handler.
        /// </summary>
        public void RequestGetTaskInfo()
        {
            GetTaskInfoRequest reqData = new GetTaskInfoRequest();
            QMessageService.Instance.SendLogicMsg(ServiceMessageId.GetTaskInfoRequest, reqData);
        }

        /// <summary>
        /// CurrentTaskProgress and NeedServerProgress must be set before TaskInfo is assigned,
        /// because the setter reads both. A cfg_id below 1 marks all tasks complete, and in that
        /// case NeedServerProgress keeps its previous value.
        /// </summary>
        private void GetTaskInfoResponse_Handler(QProtoMessage msg)
        {
            GetTaskInfoResponse rspData = (GetTaskInfoResponse)msg.Msg;
            CurrentTaskProgress = rspData.task.progress;

            int taskId = rspData.task.cfg_id;
            m_bAllTaskComplete = taskId < 1;
            if (!m_bAllTaskComplete)
            {
                var cfg = CfgManager.GetConfigById<TaskCfg>(taskId);
                NeedServerProgress = IsNeedServerProgress((TaskType)cfg.TaskType);
            }
            TaskInfo = rspData.task;

            // Runs after the setter, so TaskInfo already holds the new DTO.
            QTaskFunctionData.Instance.GetUnlockFunctionInfo(TaskInfo.cfg_id);

            // The event carries the raw id, which may be below 1 when every task is complete.
            QEventCenter.Instance.SendEvent(QEventId.GET_TASK_INFORESPONSE,taskId);
        }

        /// <summary>
        /// Refuses to request the task that is already current, logging a prompt-box warning
        /// instead. The request carries only the target id.
        /// </summary>
        public void RequestCompleteTask(int next_task_id)
        {
            if (next_task_id == TaskId)
            {
                QDebug.Log(DEBUG_LEVEL.PROMTBOX, "Warning !!!!!!!!!!!!!  Request same task id !!!!!!!!!!!!");
                return;
            }

            var reqData = new CompleteTaskRequest
            {
                next_task_id = next_task_id
            };
            QMessageService.Instance.SendLogicMsg(ServiceMessageId.CompleteTaskRequest, reqData);
        }

        /// <summary>
        /// UnlockId is read from m_TaskCfg before TaskInfo is assigned, because the setter replaces
        /// m_TaskCfg with the next task's row. The reset below keeps the old count out of the new
        /// task. With NeedServerProgress false, a server-tracked type such as TASK_HUNT goes
        /// through GetCountTaskProgress, which returns the freshly zeroed Progress.
        /// </summary>
        private void CompleteTaskResponse_Handler(QProtoMessage msg)
        {
            globalData.AddUnlockMap(m_TaskCfg.UnlockId);

            CompleteTaskResponse rspData = (CompleteTaskResponse)msg.Msg;

            CurrentTaskProgress = 0;
            NeedServerProgress = false;

            TaskInfo = rspData.task_info;
        }

        /// <summary>
        /// Sends the current TaskId as the challenge config id. That is -1 when no config is
        /// loaded.
        /// </summary>
        public void RequestStartTaskCombat()
        {
            ChallengeCombatRequest reqData = new ChallengeCombatRequest();
            reqData.combat_type = CombatType.COMBAT_TASK;
            reqData.challenge_cfg_id = TaskId;

            QMessageService.Instance.SendLogicMsg(ServiceMessageId.StartTaskCombatRequest, reqData);
        }

        /// <summary>
        /// Ignores responses for other combat types and any failure. On success it sets
        /// m_bTaskBattle and hands the combat data to QMapData. The flag is not cleared here.
        /// </summary>
        private void StartTaskCombatResponse_Handler(QProtoMessage msg)
        {
            ChallengeCombatResponse rspData = (ChallengeCombatResponse)msg.Msg;
            if (rspData.combat_type == CombatType.COMBAT_TASK)
            {
                if (TaskFailType.TASK_FAIL_NONE == rspData.fail_type)
                {
                    m_bTaskBattle = true;
                    QMapData.Instance.EnterCombat(rspData.combat_type, rspData.combat, rspData.combat_stage_count, rspData.combat_cfg_id, true);
                }
            }
        }

        /// <summary>
        /// Rebuilds every derived field from the TaskCfg row. If the row is not found, all fields
        /// keep the previous task's values. For an id below 1 with a row present, only the config
        /// and the completion flag change.
        /// </summary>
        private void UpdateTaskInfoData(int taskId)
        {
            TaskCfg taskCfg = CfgManager.GetConfigById<TaskCfg>(taskId, true);
            if (taskCfg == null)
            {
                return;
            }
            m_bAllTaskComplete = taskId < 1;
            m_TaskCfg = taskCfg;
            if (m_bAllTaskComplete)
            {
                return;
            }
            //target mapId,PointId,NpcId
            if (taskCfg.TriggerType == TASK_TRIGGER_TYPE_NPC)
            {
                // For example, "3;1005" yields map 3, NPC 1005. The NPC's point is then looked up
                // through QCommon.GetNpcInfo.
                string[] tpStr = taskCfg.TriggerPara.Split(new char[] { ';' });
                int mapId = int.Parse(tpStr[0]);
                int npcId = int.Parse(tpStr[1]);
                TargetPointInfo = QCommon.GetNpcInfo(mapId, npcId);
            }
            else if (taskCfg.TriggerType == TASK_TRIGGER_TYPE_RANGE)
            {
                // For example, "2;14;5" yields map 2, point 14, radius 5. NpcId is set to the
                // invalid marker, so no real NPC id matches this target in IsTaskDialog.
                string[] tpStr = taskCfg.TriggerPara.Split(new char[] { ';' });
                int mapId = int.Parse(tpStr[0]);
                int pointId = int.Parse(tpStr[1]);
                int radius = int.Parse(tpStr[2]);
                TargetPointInfo.MapId = mapId;
                TargetPointInfo.PointId = pointId;
                TargetPointInfo.NpcId = QCommon.INVALID_PARAMETER;
                RangeRadius = radius;

                //for auto path finding
                if (mapId == globalData.CurrentMapId && null != globalData.CurrentMap)
                {
                    RangeDestPosition = globalData.CurrentMap.GetRespawnById(TargetPointInfo.PointId).position;
                }
                else
                {
                    RangeDestPosition = Vector3.zero;
                }
            }
            else
            {
                // Direct and any other trigger types have no target point.
                TargetPointInfo.Reset();
            }

            // Computed before the type-specific block, because the collection branch below reads
            // it as the CollectionNpcCfg id.
            TaskTypePara1 = GetTaskPara1(taskCfg);

            TaskType taskType = (TaskType)taskCfg.TaskType;
            HaveDialog = taskCfg.DialogueId > 0;
            // An empty list rather than null when there is no dialogue, so callers can index or
            // count it safely.
            DialogIdList = HaveDialog ? CfgManager.GetDialogIdList(taskCfg.DialogueId) : new List<int>();
            HaveNewFunctionUnlock = HaveFunctionUnlock(taskCfg.FunctionId);
            // Only a non-empty RewardId counts as having a reward. GetTaskReward parses the same
            // string.
            HaveReward = (taskCfg.RewardId.Length > 0);
            IsCountTask = GetIsCountTask(taskType);
            // A snapshot taken when the task loads. IsTaskLevelEnough checks the live level
            // instead.
            IsLevelEnough = QYPlayerInfoData.Instance.Level >= taskCfg.RequiredLvl;
            // Needs IsCountTask from the line above. Non-count tasks get 0.
            ProgressRequired = IsCountTask ? GetCountTaskJudgeStandard(taskCfg) : 0;
            Progress = 0;
            TaskCombatWin = false;
            int.TryParse(taskCfg.NextTaskId, out NextTaskId);
            PreTaskId = taskCfg.LastTaskId;

            // The collection NPC comes from CollectionNpcCfg. RefreshLocations must parse as a
            // single integer point id. A missing config row resets the info, so IsTaskCollectNpc
            // matches nothing.
            if (taskType == TaskType.TASK_COLLECT_NPC)
            {
                int collectNpcCfgId = TaskTypePara1;
                var collectNpcCfg = CfgManager.GetConfigById<CollectionNpcCfg>(collectNpcCfgId);
                if (collectNpcCfg != null)
                {
                    CollectNpcInfo.MapId = collectNpcCfg.MapId;
                    CollectNpcInfo.PointId = int.Parse(collectNpcCfg.RefreshLocations);
                    CollectNpcInfo.NpcId = collectNpcCfg.NpcId;
                }
                else
                {
                    CollectNpcInfo.Reset();
                }
            }
            else
            {
                CollectNpcInfo.Reset();
            }
        }

        /// <summary>
        /// Reads m_TaskCfg directly, unlike m_TaskType, so a config must already be loaded.
        /// </summary>
        public bool IsDirectTask
        {
            get
            {
                return TASK_TRIGGER_TYPE_DIRECT == m_TaskCfg.TriggerType;
            }
        }

        /// <summary>
        /// Same precondition as IsDirectTask: m_TaskCfg must be loaded.
        /// </summary>
        public bool IsRangeTask
        {
            get
            {
                return TASK_TRIGGER_TYPE_RANGE == m_TaskCfg.TriggerType;
            }
        }

        /// <summary>
        /// Para1 is either one number or a ';' list with one entry per profession. For example,
        /// "101;102;103" with profession index 1 gives 102. An index past the end of the list, a
        /// non-numeric entry, an empty Para1, or the chapter-star and beast-level types all give 0.
        /// </summary>
        private int GetTaskPara1(TaskCfg taskCfg)
        {
            int taskTypePara1 = 0;
            if (taskCfg.Para1.Length > 0
                && taskCfg.TaskType != (int)TaskType.TASK_CHAPTER_STAR //章节奖励没有para1
                && taskCfg.TaskType != (int)TaskType.TASK_BEAST_LEVEL)//兽魂阵法任务历遗留，非任务任务类型
            {
                string[] strPara = taskCfg.Para1.Split(new char[] { ';' });
                if (strPara.Length > 1)
                {
                    int profIndex = QCommon.GetProfessionIndexById(QYPlayerInfoData.Instance.ConfigId);

                    if (profIndex < strPara.Length)
                    {
                        int.TryParse(strPara[profIndex], out taskTypePara1);
                    }
                }
                else
                {
                    int.TryParse(taskCfg.Para1, out taskTypePara1);
                }
            }
            return taskTypePara1;
        }

        /// <summary>
        /// Covers the same 21 types that GetCountTaskJudgeStandard gives a target. A new count type
        /// must be added to both, and to GetCountTaskProgress, or its ProgressRequired stays 0.
        /// </summary>
        private bool GetIsCountTask(TaskType task_type)
        {
            bool isCountTask = false;

            switch (task_type)
            {
                case TaskType.TASK_EQUIP_EQUIPMENT:
                case TaskType.TASK_HAVE_ITEM:
                case TaskType.TASK_WIN_CHAPTER_LEVEL:
                case TaskType.TASK_ENHANCE_EQUIPMENT:
                case TaskType.TASK_LIGHT_MAGIC_NODE:
                case TaskType.TASK_PET_GO_FRONT:
                case TaskType.TASK_OPEN_SKILL_NODE:
                case TaskType.TASK_ATTEND_MAP_GUARDIAN:
                case TaskType.TASK_COLLECT_NPC:
                case TaskType.TASK_EMBED_GEM:
                case TaskType.TASK_CHAPTER_STAR:
                case TaskType.TASK_MAP_GUARDIAN_PROGRESS:
                case TaskType.TASK_MAP_EXPLORATION:
                case TaskType.TASK_HUNT:
                case TaskType.TASK_OPEN_CAPSULE:
                case TaskType.TASK_PET_GROW:
                case TaskType.TASK_EQUIP_SKILL_BOOK:
                case TaskType.TASK_BEAST_LEVEL:
                case TaskType.TASK_PLAYER_LEVEL:
                case TaskType.TASK_LADDER:
                case TaskType.TASK_LEARN_SKILL:
                    isCountTask = true;
                    break;
            }

            return isCountTask;
        }

        /// <summary>
        /// Marks the types whose count is held by the server. TASK_COMBAT appears here but is not a
        /// count task, so its Progress is copied from the server without being capped.
        /// </summary>
        private bool IsNeedServerProgress(TaskType task_type)
        {
            bool isNeedServerProgress = false;

            switch (task_type)
            {
                case TaskType.TASK_MAP_EXPLORATION:
                case TaskType.TASK_HUNT:
                case TaskType.TASK_OPEN_CAPSULE:
                case TaskType.TASK_COMBAT:
                case TaskType.TASK_COLLECT_NPC:
                case TaskType.TASK_LADDER:
                    isNeedServerProgress = true;
                    break;
            }

            return isNeedServerProgress;
        }

        /// <summary>
        /// 计数类型任务是否完成
        /// </summary>
        /// <returns>true完成</returns>
        public bool CheckCountTaskFinish()
        {
            int progressStandard = ProgressRequired;
            int progress = GetCountTaskProgress();
            bool isFinish = progress >= progressStandard;
            QEventCenter.Instance.SendEvent(QEventId.TASK_COUNTTASK_SATISFY_PROGRESS_CHANGE);
            return isFinish;
        }

        /// <summary>
        /// 客户端计算进度
        /// </summary>
        /// <returns>计数型进度</returns>
        public int GetCountTaskProgress()
        {
            if (NeedServerProgress)
            {
                return Progress;
            }

            int progress = 0;
            switch (m_TaskType)
            {
                // For yes/no types like this one, success jumps straight to ProgressRequired,
                // which GetCountTaskJudgeStandard sets to 1 for most of them. Failure leaves 0.
                case ProtoBuf.TaskType.TASK_EQUIP_EQUIPMENT:
                    int equipItemId = TaskTypePara1;
                    int equipPos = m_TaskCfg.Para2;
                    if (QEquipmentData.Instance.IsEquipEquipment(equipItemId, equipPos))
                    {
                        progress = ProgressRequired;
                    }
                    break;
                case ProtoBuf.TaskType.TASK_HAVE_ITEM:
                    progress = QYGameDataManager.Instance.GetItemCountByCfgId(TaskTypePara1);
                    break;
                case ProtoBuf.TaskType.TASK_WIN_CHAPTER_LEVEL:
                    int chapterLevelStar = QSelectLevelData.Instance.getLevelStars(TaskTypePara1);
                    if (chapterLevelStar > 0)
                    {
                        progress = ProgressRequired;
                    }
                    break;
                case ProtoBuf.TaskType.TASK_ENHANCE_EQUIPMENT:
                    progress = QEquipmentData.Instance.GetEquipmentEnhanceLevel(TaskTypePara1);
                    break;
                case ProtoBuf.TaskType.TASK_LIGHT_MAGIC_NODE:
                    int totemTypeId = TaskTypePara1;
                    progress = QTotemData.Instance.GetLayerTotalOpenNodeCount(totemTypeId);
                    break;
                case ProtoBuf.TaskType.TASK_PET_GO_FRONT:
                    progress = QFormationData.Instance.GetFrontPetInfo().Count;
                    break;
                case ProtoBuf.TaskType.TASK_OPEN_SKILL_NODE:
                    // Counts as done once the learned node id reaches Para1.
                    if (QSkillData.Instance.SkillInfo.learned_skill_node_id >= TaskTypePara1)
                    {
                        progress = ProgressRequired;
                    }
                    break;
                case ProtoBuf.TaskType.TASK_ATTEND_MAP_GUARDIAN:
                    int guardProgress = QGuardianData.Instance.GetGuardianProgress(TaskTypePara1);
                    if (guardProgress > 0)
                    {
                        progress = ProgressRequired;
                    }
                    break;
                case ProtoBuf.TaskType.TASK_EMBED_GEM:
                    int embedNodeIndex = TaskTypePara1;
                    progress = QEquipmentData.Instance.GetEquippedGemCount(embedNodeIndex);
                    break;
                case ProtoBuf.TaskType.TASK_CHAPTER_STAR:
                    progress = QSelectLevelData.Instance.GetChapterTotalStar(TaskTypePara1);
                    break;
                case ProtoBuf.TaskType.TASK_MAP_GUARDIAN_PROGRESS:
                    progress = QGuardianData.Instance.GetTotalCompleteCount();
                    break;
                case ProtoBuf.TaskType.TASK_PET_GROW:
                    // Para3 is both the level handed to the pet query and, via
                    // GetCountTaskJudgeStandard, the target count.
                    int petLevel = m_TaskCfg.Para3;
                    progress = QPetData.Instance.GetRequiredPetMaxLevel(petLevel);
                    break;
                case ProtoBuf.TaskType.TASK_EQUIP_SKILL_BOOK:
                    progress = QPetData.Instance.GetEquipSkillBookCount(TaskTypePara1);
                    break;
                case ProtoBuf.TaskType.TASK_BEAST_LEVEL:
                    progress = QBeastData.Instance.BeastInfo.soul_level;
                    break;
                case ProtoBuf.TaskType.TASK_PLAYER_LEVEL:
                    progress = QYPlayerInfoData.Instance.Level;
                    break;
                case ProtoBuf.TaskType.TASK_LEARN_SKILL:
                    int requiredSkillCount = m_TaskCfg.Para3;
                    if (QSkillData.Instance.GetLearnSkillCount() >= requiredSkillCount)
                    {
                        progress = ProgressRequired;
                    }
                    break;
                // These types only reach this branch when NeedServerProgress is false, for example
                // right after CompleteTaskResponse. Progress then holds the local increments from
                // the UpdateTaskProgress_* methods, and they are capped below.
                case ProtoBuf.TaskType.TASK_COLLECT_NPC:
                case ProtoBuf.TaskType.TASK_MAP_EXPLORATION:
                case ProtoBuf.TaskType.TASK_HUNT:
                case ProtoBuf.TaskType.TASK_OPEN_CAPSULE:
                case ProtoBuf.TaskType.TASK_LADDER:
                    //采集/探索/伏魔/捉宠/竞技，进度完全由服务端控制，不需要客户端计算
                    progress = Progress;
                    break;
                default:
                    progress = 0;
                    break;
            }

            //进度不能超过任务需求
            int progressStandard = ProgressRequired;
            progress = SetTaskProgress(progress, progressStandard);

            Progress = progress;
            TaskInfo.progress = progress;

            return progress;
        }

        /// <summary>
        /// Caps at the target only, so negative values pass through. For example, (12, 10) gives 10
        /// and (7, 10) gives 7.
        /// </summary>
        private int SetTaskProgress(int progress, int standard)
        {
            if (progress > standard)
            {
                progress = standard;
            }
            return progress;
        }

        /// <summary>
        /// 获取计数型任务进度标准，目前cfg_task表中大部分没有填写OtherPara，所以要另外计算进度标准
        /// </summary>
        /// <param name="taskCfg"></param>
        /// <returns></returns>
        public int GetCountTaskJudgeStandard(TaskCfg taskCfg)
        {
            int countStandard = 0;
            TaskType taskType = (TaskType)taskCfg.TaskType;

            switch (taskType)
            {
                case TaskType.TASK_EQUIP_EQUIPMENT:
                case TaskType.TASK_HAVE_ITEM:
                case TaskType.TASK_ENHANCE_EQUIPMENT:
                case TaskType.TASK_LIGHT_MAGIC_NODE:
                case TaskType.TASK_PET_GO_FRONT:
                case TaskType.TASK_COLLECT_NPC:
                case TaskType.TASK_EMBED_GEM:
                case TaskType.TASK_CHAPTER_STAR:
                case TaskType.TASK_MAP_GUARDIAN_PROGRESS:
                case TaskType.TASK_MAP_EXPLORATION:
                case TaskType.TASK_HUNT:
                case TaskType.TASK_OPEN_CAPSULE:
                case TaskType.TASK_PET_GROW:
                case TaskType.TASK_EQUIP_SKILL_BOOK:
                case TaskType.TASK_BEAST_LEVEL:
                case TaskType.TASK_PLAYER_LEVEL:
                case TaskType.TASK_LADDER:
                    countStandard = taskCfg.Para3;
                    break;
                case TaskType.TASK_WIN_CHAPTER_LEVEL:
                case TaskType.TASK_OPEN_SKILL_NODE:
                case TaskType.TASK_ATTEND_MAP_GUARDIAN:
                case TaskType.TASK_LEARN_SKILL:
                    countStandard = 1;
                    break;
                default:
                    break;
            }

            return countStandard;
        }

        /// <summary>
        /// 拾取道具类型任务数量变化
        /// </summary>
        public void UpdateTaskProgress_HaveItem()
        {
            if (m_TaskType == TaskType.TASK_HAVE_ITEM)
            {
                int itemCfgId = TaskTypePara1;
                int itemCount = QYGameDataManager.Instance.GetItemCountByCfgId(itemCfgId);
                Progress = itemCount;

                if (itemCount > 0)
                {
                    QEventCenter.Instance.SendEvent(QEventId.UPDATE_TASK_PROGRESS);
                }
            }
        }

        /// <summary>
        /// 采集NPC类型任务数量变化
        /// </summary>
        /// <param name="collectNpcCfgId"></param>
        public void UpdateTaskProgress_CollectNpc(int collectNpcCfgId)
        {
            if ((m_TaskType == TaskType.TASK_COLLECT_NPC) && (collectNpcCfgId == TaskTypePara1))
            {
                Progress += 1;
                QEventCenter.Instance.SendEvent(QEventId.UPDATE_TASK_PROGRESS);
            }
        }

        /// <summary>
        /// A combo opening counts as 10. For example, Progress 3 becomes 13 after one combo.
        /// </summary>
        public void UpdateTaskProgress_OpenCapsule(bool isCombo)
        {
            if (m_TaskType == TaskType.TASK_OPEN_CAPSULE)
            {
                int addVal = 1;
                if (isCombo) { addVal = 10; }

                Progress += addVal;
                QEventCenter.Instance.SendEvent(QEventId.UPDATE_TASK_PROGRESS);
            }
        }

        /// <summary>
        /// Only wins count, and only when the combat type matches the task type: hunt with hunt,
        /// exploration with exploration.
        /// </summary>
        public void UpdateTaskProgress_HuntAndExplore(bool isWin, CombatType combatType)
        {
            if (isWin)
            {
                if ((m_TaskType == TaskType.TASK_HUNT && combatType == CombatType.COMBAT_HUNT) ||
                    (m_TaskType == TaskType.TASK_MAP_EXPLORATION && combatType == CombatType.COMBAT_MAP_EXPLORATION)
                    )
                {
                    Progress += 1;
                    QEventCenter.Instance.SendEvent(QEventId.UPDATE_TASK_PROGRESS);
                }
            }
        }

        /// <summary>
        /// Has no win flag, so every ladder combat counts while a ladder task is active.
        /// </summary>
        public void UpdateTaskProgress_Ladder(CombatType combatType)
        {
            if (m_TaskType == TaskType.TASK_LADDER && combatType == CombatType.COMBAT_LADDER)
            {
                Progress += 1;

                QEventCenter.Instance.SendEvent(QEventId.UPDATE_TASK_PROGRESS);
            }
        }

        /// <summary>
        /// Changes no progress value. It only fires UPDATE_TASK_PROGRESS when the type matches the
        /// current task.
        /// </summary>
        public void UpdateCountTaskProgress(TaskType type)
        {
            if (type == m_TaskType)
            {
                QEventCenter.Instance.SendEvent(QEventId.UPDATE_TASK_PROGRESS);
            }
        }

        /// <summary>
        /// With the default levels of 0, the level checks pass for any non-negative level. For
        /// example, IdAndPlayerLv with level 20 for a level-18 player returns false even when the
        /// id is unlocked.
        /// </summary>
        [ExportToLua]
        public static bool IsFunctionUnlock(int functionId, int level = 0, int world_lv = 0, UnlockType type = UnlockType.OnlyId)
        {
            bool isUnlock = false;
            switch (type)
            {
                case UnlockType.OnlyId:
                    isUnlock = QTaskFunctionData.Instance.m_UnlockFunctionGroupData.ContainsKey(functionId);
                    break;
                case UnlockType.OnlyPlayerLv:
                    isUnlock = QYPlayerInfoData.Instance.Level >= level;
                    break;
                case UnlockType.OnlyWorldLv:
                    isUnlock = QCommonData.Instance.WorldLevel >= world_lv;
                    break;
                case UnlockType.IdAndPlayerLv:
                    isUnlock = QTaskFunctionData.Instance.m_UnlockFunctionGroupData.ContainsKey(functionId) &&
                        QYPlayerInfoData.Instance.Level >= level;
                    break;
                case UnlockType.IdAndWorldLv:
                    isUnlock = QTaskFunctionData.Instance.m_UnlockFunctionGroupData.ContainsKey(functionId) &&
                        QCommonData.Instance.WorldLevel >= world_lv;
                    break;
                case UnlockType.PlayerLvAndWorldLv:
                    isUnlock = QYPlayerInfoData.Instance.Level >= level &&
                        QCommonData.Instance.WorldLevel >= world_lv;
                    break;
                case UnlockType.All:
                    isUnlock = QTaskFunctionData.Instance.m_UnlockFunctionGroupData.ContainsKey(functionId) &&
                        QYPlayerInfoData.Instance.Level >= level &&
                        QCommonData.Instance.WorldLevel >= world_lv;

                    break;
                default:
                    break;
            }
            return isUnlock;
        }

        /// <summary>
        /// 在副本中又不会保存任务,故通过多个功能开启判断琅嬛
        /// </summary>
        /// <returns></returns>
        public bool IsPetFunctionUnlock()
        {
            if (IsFunctionUnlock(FunctionUnLock.s_masterUnlockID) ||
                IsFunctionUnlock(FunctionUnLock.s_capturePetUnlockID) ||
                IsFunctionUnlock(FunctionUnLock.s_gatherUnlockID) ||
                IsFunctionUnlock(FunctionUnLock.s_vipGatherUnlockID) ||
                IsFunctionUnlock(FunctionUnLock.s_superGatherUnlockID))
            {
                int key = FunctionUnLock.s_masterUnlockID;
                var dict = QTaskFunctionData.Instance;
                if (!dict.m_UnlockFunctionGroupData.ContainsKey(key))
                {
                    dict.m_UnlockFunctionGroupData[key] = dict.GetFunctionDataById(key);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks four ids. The master unlock id is not among them.
        /// </summary>
        public bool IsPetFunctionId(int functionId)
        {
            bool res = false;
            switch (functionId)
            {
                case FunctionUnLock.s_gatherUnlockID:
                case FunctionUnLock.s_capturePetUnlockID:
                case FunctionUnLock.s_vipGatherUnlockID:
                case FunctionUnLock.s_superGatherUnlockID:
                    res = true;
                    break;
            }
            return res;
        }

        /// <summary>
        /// Zero-based index into DialogIdList, so it must be below the list's count.
        /// </summary>
        public int GetDialogIdBySerial(int DialogueSerial)
        {
            return DialogIdList[DialogueSerial];
        }

        /// <summary>
        /// 玩家等级是否为任务等级
        /// </summary>
        /// <returns></returns>
        public bool IsTaskLevelEnough()
        {
            return QYPlayerInfoData.Instance.IsLevelEnough(m_TaskCfg.RequiredLvl);
        }

        /// <summary>
        /// 是否有任务对话
        /// </summary>
        /// <param name="pointId"></param>
        /// <param name="npcId"></param>
        /// <returns></returns>
        public bool IsTaskDialog(int pointId, int npcId)
        {
            if (gameModeMgr.CanDoMainTask
                    && globalData.CurrentMapId == TargetPointInfo.MapId
                    && pointId == TargetPointInfo.PointId
                    && npcId == TargetPointInfo.NpcId
                    && HaveDialog
                    && IsTaskLevelEnough())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Never matches in team mode. It needs the current map, point and NPC all to equal
        /// CollectNpcInfo.
        /// </summary>
        public bool IsTaskCollectNpc(int pointId, int npcId)
        {
            if (false == gameModeMgr.IsInTeamMode
                && TaskType.TASK_COLLECT_NPC == m_TaskType
                && CollectNpcInfo.MapId == globalData.CurrentMapId
                && CollectNpcInfo.PointId == pointId
                && CollectNpcInfo.NpcId == npcId)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// RewardId entries are "id,count" separated by ';', and the count defaults to 1. For
        /// example, "1001,5;1002" gives (1001, 5) and (1002, 1). An empty entry, such as one left
        /// by a trailing ';', makes int.Parse throw FormatException.
        /// </summary>
        public void GetTaskReward()
        {
            m_RewardList.Clear();

            string[] matchStr = m_TaskCfg.RewardId.Split(new char[] { ';' });
            for (int i = 0; i < matchStr.Length; i++)
            {
                string[] matchper = matchStr[i].Split(new char[] { ',' });
                int id = int.Parse(matchper[0]);
                int count = 1;
                if (matchper.Length > 1)
                {
                    count = int.Parse(matchper[1]);
                }

                QDropParam dropParam = new QDropParam();
                dropParam.ConfigId = id;
                dropParam.Count = count;
                m_RewardList.Add(dropParam);
            }
        }
        /// <summary>
        /// Exposes the private target point set by UpdateTaskInfoData.
        /// </summary>
        public QCommon.NpcInfoStruct GetTargetPointInfo()
        {
            return TargetPointInfo;
        }

        #endregion


        /// <summary>
        /// The battle-skill function id is never reported as a new unlock. Any other positive id
        /// is.
        /// </summary>
        private bool HaveFunctionUnlock(int functionId)
        {
            if (functionId == FunctionUnLock.s_battleSkillFunctionId)
            {
                return false;
            }
            return functionId > 0;
        }


    }
}
