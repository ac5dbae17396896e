/*
 * Builds and keeps up to date a small panel of navigation tip cells for the main quest, the
 * personal hunt and the guild task. Each cell is a clone of one hidden template and is stored in
 * cellTrans at the index given by its State value. A slot stays null when the player does not
 * qualify for that cell, and every refresh method returns early on a null slot. Event-center
 * events route data changes to the matching refresh method. When the quest or guild content text
 * changes from a previously shown non-empty value, a particle effect is spawned on the title and
 * content labels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Lifecycle hooks are overrides of QBaseController, which decides when each runs; PreInit
    /// builds all cells through InitUI, and the later hooks only refresh their text.
    /// </summary>
    public class QTaskTipsUIController : QBaseController
    {
        #region Field

        /// <summary>
        /// Values are used directly as indexes into cellTrans, so each must stay below that array's
        /// length of four; no cell uses index 1.
        /// </summary>
        enum State
        {
            Task = 0,
            Hunt = 2,
            Guild = 3
        }

        /// <summary>
        /// Remembers which branch UpdateTaskTipsInfo last took, so OnClick_NavigateTask can decide
        /// between navigating and opening the activity summary.
        /// </summary>
        enum TaskState
        {
            LevelEnough = 1,
            LevelNotEnough = 2
        }

        /// <summary>
        /// Last content text shown on the quest cell; it starts empty, so the first fill never
        /// plays the refresh effect.
        /// </summary>
        private string OldTaskContent = string.Empty;
        /// <summary>
        /// Same role as OldTaskContent for the guild cell, written only when RefreshGuildTaskInfo
        /// reaches its end.
        /// </summary>
        private string OldGuildTaskContent = string.Empty;

        private Transform m_cacheTransform;
        /// <summary>
        /// Filled only by InitUI; a null slot means that cell was not built for this player.
        /// </summary>
        private Transform[] cellTrans;

        private UIGrid m_grid;
        /// <summary>
        /// Every clone must have children named title, content and Progress carrying UILabel
        /// components, because each refresh method finds them by those names.
        /// </summary>
        private Transform itemTrans;

        /// <summary>
        /// Starts at 0, which matches neither value, so a click before the first level check opens
        /// the activity summary; the all-complete branch leaves it unchanged.
        /// </summary>
        private TaskState taskState;
        /// <summary>
        /// Config color for the hunt and guild titles; the quest title uses a different config
        /// color looked up on each refresh.
        /// </summary>
        private string ColorStringOther;
        private QTaskDataNew taskDataNew;
        private QHuntData huntData;

        #endregion Field

        #region Function
      

        /// <summary>
        /// The singletons and ColorStringOther must be set before InitUI, because InitUI
        /// immediately calls UpdateTaskTipsInfo and InitHuntUI, which read them.
        /// </summary>
        protected override void PreInit()
        {
            taskDataNew = QTaskDataNew.Instance;
            huntData = QHuntData.Instance;
            MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(MiscData.ID.TASKTIPS_COLOR_OTHER);
            ColorStringOther = cfg.Para1;
            InitUI();
        }

        /// <summary>
        /// Only guild members whose status is past WAITING_FOR_ADD ask for guild task data; the
        /// guild cell text is then written by RefreshGuildTaskInfo, which is registered for
        /// GuildTaskInfoUpdate.
        /// </summary>
        protected override void PostInit()
        {
            if (QYPlayerInfoData.Instance.GuildId > 0 && QYPlayerInfoData.Instance.GuildStatus > PlayerGuildStatus.WAITING_FOR_ADD)
            {
                QGuildData.Instance.RequestGuildTaskInfo();
            }
        }

        protected override void DoDestroy()
        {
        }

        /// <summary>
        /// Each registration has an identical unregistration below; a new handler added here needs
        /// its matching line in UnregisterEvent so the event center drops this controller's
        /// delegate.
        /// </summary>
        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QQuestEventType.UpdateDetail, UpdateTaskInfo_Handler);
            QEventCenter.Instance.RegisterEvent(EventTypeEnum.TaskTipsInfoUpdate.ToInt(), UpdateTaskTipsInfo_Handler);
            QEventCenter.Instance.RegisterEvent(EventTypeEnum.HuntStatusUpdate.ToInt(), UpdateHuntStatus_Handler);

            QEventCenter.Instance.RegisterEvent(EventTypeEnum.GuildTaskInfoUpdate, RefreshGuildTaskInfo);
            // A finished guild task redraws the guild cell from the current QGuildData state,
            // without requesting new data.
            QEventCenter.Instance.RegisterEvent(EventTypeEnum.onGuildTaskFinish, InitGuildTaskInfo);
            QEventCenter.Instance.RegisterEvent(EventTypeEnum.OnGuildStatusChange, OnGuildStatusChange_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QQuestEventType.UpdateDetail, UpdateTaskInfo_Handler);
            QEventCenter.Instance.UnregisterEvent(EventTypeEnum.TaskTipsInfoUpdate.ToInt(), UpdateTaskTipsInfo_Handler);
            QEventCenter.Instance.UnregisterEvent(EventTypeEnum.HuntStatusUpdate.ToInt(), UpdateHuntStatus_Handler);

            QEventCenter.Instance.UnregisterEvent(EventTypeEnum.GuildTaskInfoUpdate, RefreshGuildTaskInfo);
            QEventCenter.Instance.UnregisterEvent(EventTypeEnum.onGuildTaskFinish, InitGuildTaskInfo);
            QEventCenter.Instance.UnregisterEvent(EventTypeEnum.OnGuildStatusChange, OnGuildStatusChange_Handler);
        }

        /// <summary>
        /// Finds the navigation root and builds cells in the order quest, hunt, guild: the quest
        /// cell always, the hunt cell only at or above the hunt level, and the guild cell for
        /// members or for non-members at the configured level.
        /// </summary>
        private void InitUI()
        {
            m_cacheTransform = transform.Find("Root/Panel/M_Anchor_TL/Normal/Dummy_Navigation");                    //挂接载入UI的转换
            Transform GridTR = m_cacheTransform.Find("TaskTips");
            // Only the root's visibility depends on the map; the cells below are built either way.
            if(QYGlobalData.Instance.CurrentMapId == QYGlobalData.RoomMapId)
            {
                m_cacheTransform.gameObject.SetActive(false);
            }
            else
            {
                m_cacheTransform.gameObject.SetActive(true);
            }
            
            // Four slots so that State values 0, 2 and 3 can index directly.
            cellTrans = new Transform[4];
            m_grid = GridTR.Find("Grid").GetComponent<UIGrid>();
            itemTrans = GridTR.Find("item");

            // The template stays hidden; only its clones are shown in the grid.
            itemTrans.gameObject.SetActive(false);

            {
                // The quest cell is built unconditionally, so slot 0 is filled before
                // UpdateTaskTipsInfo runs and never returns early after InitUI.
                GameObject obj = (GameObject)GameObject.Instantiate(itemTrans.gameObject);
                obj.transform.parent = m_grid.transform;
                obj.transform.LocalNormalize();
                obj.SetActive(true);
                cellTrans[0] = obj.transform;
                UIEventListener.Get(obj).onClick = OnClick_NavigateTask;
                UpdateTaskTipsInfo();
            }

            // 个人狩猎玩法任务
            {
                // The level is checked only at build time; a player who reaches the level later
                // has no hunt cell, and InitHuntUI then returns on the null slot.
                int curLevel = QYPlayerInfoData.Instance.Level;
                int huntLevel = QHuntData.Instance.REQUIRED_MIN_LEVEL;
                if (curLevel >= huntLevel)
                {
                    GameObject obj = (GameObject)GameObject.Instantiate(itemTrans.gameObject);
                    obj.transform.parent = m_grid.transform;
                    obj.transform.LocalNormalize();
                    obj.SetActive(true);
                    cellTrans[2] = obj.transform;
                    InitHuntUI();
                    UIEventListener.Get(obj.gameObject).onClick = OnClick_NavigateHunt;
                }
            }

            // int.Parse throws FormatException if the config's Para1 is not an integer.
            int guildLevel = int.Parse(CfgManager.GetConfigById<MiscCfg>(MiscData.ID.GUILD_TASK_REQUIRED_LEVEL).Para1);
            // A guild member whose status is past WAITING_FOR_ADD gets a guild cell, but no
            // text is written here. Its labels keep the template text until
            // RefreshGuildTaskInfo runs.
            if (QYPlayerInfoData.Instance.GuildId > 0 && QYPlayerInfoData.Instance.GuildStatus > PlayerGuildStatus.WAITING_FOR_ADD)
            {
                GameObject obj = (GameObject)GameObject.Instantiate(itemTrans.gameObject);
                obj.transform.parent = m_grid.transform;
                obj.transform.LocalNormalize();
                obj.SetActive(true);
                cellTrans[3] = obj.transform;
                UIEventListener.Get(obj.gameObject).onClick = OnClick_NaviagetGuild;
            }
            else if (QYPlayerInfoData.Instance.Level >= guildLevel)
            {
                GameObject obj = (GameObject)GameObject.Instantiate(itemTrans.gameObject);
                obj.transform.parent = m_grid.transform;
                obj.transform.LocalNormalize();
                obj.SetActive(true);
                cellTrans[3] = obj.transform;
                UIEventListener.Get(obj.gameObject).onClick = OnClick_NaviagetGuild;

                UILabel title = cellTrans[3].Find("title").GetComponent<UILabel>();
                UILabel content = cellTrans[3].Find("content").GetComponent<UILabel>();
                UILabel progressLabel = cellTrans[3].Find("Progress").GetComponent<UILabel>();


                title.text = QCommon.GetColorString(QLanguage.GetLangCustom("TaskTips_GuildInfo"), ColorStringOther);
                progressLabel.gameObject.SetActive(false);

                string noGuildContent = QLanguage.GetLangCustom("TaskTips_GuildInfo_NOGUILD");
                content.text = noGuildContent;
                return;
            }
            // Asks the UIGrid to lay out its new children on its next update.
            m_grid.repositionNow = true;
        }

		/// <summary>
		/// Re-reads quest state every time the controller is enabled.
		/// </summary>
		protected override void DoEnable(){
			UpdateTaskTipsInfo();
		}

        protected override void DoAwakeUI()
        {
            UpdateTaskTipsInfo();
        }

        # region TaskTips
        /// <summary>
        /// Picks one of three texts (all tasks complete, current task with its level met, or level
        /// too low), tints the title with the quest color, then compares the content with the last
        /// shown text to decide whether to play the refresh effect.
        /// </summary>
        private void UpdateTaskTipsInfo()
        {
            Transform normalTrans = cellTrans[(int)State.Task];
            if (null == normalTrans)
            {
                return;
            }
            UILabel title = normalTrans.Find("title").GetComponent<UILabel>();
            UILabel content = normalTrans.Find("content").GetComponent<UILabel>();
            UILabel progressLabel = normalTrans.Find("Progress").GetComponent<UILabel>();

            // Progress stays hidden for the quest cell; count progress is written into the content
            // label by UpdateTaskProgress instead.
            progressLabel.gameObject.SetActive(false);
            
            if (taskDataNew.m_bAllTaskComplete == true)
            {
                title.text = QLanguage.GetLangCustom("Task_Complete1");
                content.text = QLanguage.GetLangCustom("Task_Complete2");
            }
            else if(taskDataNew.IsTaskLevelEnough())
            {
                string task_name = QLanguage.GetLang(LangConfig.TASK_NAME, taskDataNew.TaskId);
                string task_desc = QLanguage.GetLang(LangConfig.TASK_GOAL, taskDataNew.TaskId);
               
                title.text = QLanguage.GetLangCustom("TaskTips_Task") + task_name;
                content.text = task_desc;
                // Must run after content is set to the goal text and before the comparison below,
                // so OldTaskContent captures the progress string and a change such as 3/10 to 4/10
                // triggers the effect.
                UpdateTaskProgress();

                taskState = TaskState.LevelEnough;
            }
            else
            {
                string taskDesc = QLanguage.GetLangCustom("Task_Not_Enough_Level2");
                // The required level replaces %1; a task with RequiredLvl 25 shows 25.
                taskDesc = taskDesc.Replace("%1", taskDataNew.m_TaskCfg.RequiredLvl.ToString());
                title.text = QLanguage.GetLangCustom("TaskTips_Task") + taskDesc;
                content.text = QLanguage.GetLangCustom("Task_Not_Enough_Level1");

                progressLabel.gameObject.SetActive(false);
                taskState = TaskState.LevelNotEnough;
            }

            MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(MiscData.ID.TASKTIPS_COLOR_TASK);
            title.text = QCommon.GetColorString(title.text, cfg.Para1);

            // Only content is compared, so a title change alone plays no effect, and the first
            // non-empty value is stored without one.
            if (!string.IsNullOrEmpty(OldTaskContent))
            {
                if (OldTaskContent.CompareTo(content.text) != 0)
                {
                    CreateRefreshEffect(title.transform);
                    CreateRefreshEffect(content.transform);
                }
            }

            OldTaskContent = content.text;
        }

        private void UpdateTaskTipsInfo_Handler(object obj)
        {
            UpdateTaskTipsInfo();
        }

        private void UpdateTaskInfo_Handler(object param)
        {
            UpdateTaskTipsInfo();
        }

        /// <summary>
        /// For count tasks other than player-level tasks, replaces the content with the goal text
        /// followed by colored progress in parentheses; for example, Progress 3 and
        /// ProgressRequired 10 give goal(3/10) in the progress color, and only exact equality such
        /// as 10/10 picks the complete color.
        /// </summary>
        private void UpdateTaskProgress()
        {
            Transform normalTrans = cellTrans[(int)State.Task];
            if (null == normalTrans)
            {
                return;
            }

            UILabel content = normalTrans.Find("content").GetComponent<UILabel>();

            if (taskDataNew.IsTaskLevelEnough())
            {
                // Player-level tasks are excluded even when they count toward a total, so their
                // content stays as the plain goal text.
                if (taskDataNew.IsCountTask && taskDataNew.m_TaskType != ProtoBuf.TaskType.TASK_PLAYER_LEVEL)
                {
                    int nCurCount = taskDataNew.Progress;
                    int nMaxCount = taskDataNew.ProgressRequired;

                    content.text = nCurCount + "/" + nMaxCount;
                    string color;
                    if (nCurCount == nMaxCount)
                    {
                        MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(MiscData.ID.TASKTIPS_COLOR_PROGRESS_COMPLETE);
                        color = cfg.Para1;
                    }
                    else
                    {
                        MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(MiscData.ID.TASKTIPS_COLOR_PROGRESS);
                        color = cfg.Para1;
                    }
                    content.text = QCommon.GetColorString(content.text, color);

                    string task_desc = QLanguage.GetLang(LangConfig.TASK_GOAL, taskDataNew.TaskId);
                    content.text = task_desc + "(" + content.text + ")";
                }
            }
        }

        /// <summary>
        /// The game-mode check comes first, so a forbidden mode shows its tip whatever the task
        /// state.
        /// </summary>
        private void OnClick_NavigateTask(GameObject obj)
        {
            if (!QGameModeManager.Instance.CanDoMainTask)
            {
                QGameModeManager.Instance.ShowForbiddenTips();
                return;
            }

            if (taskState == TaskState.LevelEnough)
            {
                TaskDoItNow();
            }
            else
            {
                QUIManager.Instance.CreateUI(EUIID.UI_ACTIVITYSUMMARY);
            }
        }

        /// <summary>
        /// In team mode no TaskDoItNow event is sent: the leader gets a tip unless the task is a
        /// hunt or map-guardian task, and any other member gets the forbidden tip. Outside team
        /// mode the event is sent only when the navigation bar is touchable; otherwise nothing
        /// happens.
        /// </summary>
        private void TaskDoItNow()
        {
            if (QGameModeManager.Instance.IsInTeamMode)
            {
                if (QTeamData.Instance.IsTeamLeader() == true)
                {
                    if (taskDataNew.m_TaskType != ProtoBuf.TaskType.TASK_HUNT && taskDataNew.m_TaskType != ProtoBuf.TaskType.TASK_ATTEND_MAP_GUARDIAN)
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Task_Navigate_In_Team_Mode"), 3, TipsBoardFrame.SOURCE_RIGHT, 0.0f);
                }
                else
                {
                    QGameModeManager.Instance.ShowForbiddenTips();
                }
            }
            else if (QGameModeManager.Instance.CanTouchNavigationBar)
            {
                QEventCenter.Instance.SendEvent(EventTypeEnum.TaskDoItNow.ToInt(), null);
            }
        }

        #endregion

        #region HuntTips
        /// <summary>
        /// No level or mode check is done here; the hunt manager handles the request.
        /// </summary>
        private void OnClick_NavigateHunt(GameObject obj)
        {
            QTaskManager.Instance.DoHuntTask();
        }

        /// <summary>
        /// Sets the hunt cell's content from the CheckQualification result, writes the matching
        /// huntState into the shared QHuntData, and builds the title from IsHuntFinish and
        /// m_HuntCount, independently of that result.
        /// </summary>
        private void InitHuntUI()
        {
            Transform huntTrans = cellTrans[(int)State.Hunt];
            if (null == huntTrans)
            {
                return;
            }
            UILabel title = huntTrans.Find("title").GetComponent<UILabel>();
            UILabel content = huntTrans.Find("content").GetComponent<UILabel>();
            UILabel progressLabel = huntTrans.Find("Progress").GetComponent<UILabel>();
            progressLabel.gameObject.SetActive(false);

            QHuntData.HuntTeamErrorCode erroCode = QHuntData.Instance.CheckQualification(false);
            if (erroCode == QHuntData.HuntTeamErrorCode.Ok)
            {
                if (QHuntData.Instance.HasTask())
                {
                    // Both this method and the label depend on huntState, so this call also
                    // changes QHuntData for every other reader.
                    huntData.huntState = QHuntData.HuntState.PLAY;
                    HuntLibCfg cfg = CfgManager.GetConfigById<HuntLibCfg>(QHuntData.Instance.m_HuntLibId);
                    content.text = QLanguage.GetLang(LangConfig.HUNTLIBDESC_GOAL, cfg.TargetId);
                }
                else
                {
                    huntData.huntState = QHuntData.HuntState.NOTTASK;
                    if (QHuntData.Instance.IsHuntFinish())
                    {
                        content.text = QLanguage.GetLangCustom("TaskTips_HuntFinish_Content");
                    }
                    else
                    {
                        content.text = QLanguage.GetLangCustom("TaskTips_HuntNoTask");
                    }
                }
            }
            else if (erroCode == QHuntData.HuntTeamErrorCode.LvLess)
            {
                huntData.huntState = QHuntData.HuntState.LEVELLESS;
                content.text = QLanguage.GetLangCustom("Hunt_Error_Not_Enough_Level").Replace("%1", QHuntData.Instance.REQUIRED_MIN_LEVEL.ToString());
            }
            else if (erroCode == QHuntData.HuntTeamErrorCode.MemeberIsOffLine)
            {
                huntData.huntState = QHuntData.HuntState.MEMEBEROFFLINE;
                content.text = QLanguage.GetLangCustom("Hunt_Error_Member_Offline");
            }
            else
            {
                if (QHuntData.Instance.HasTask())
                {
                    huntData.huntState = QHuntData.HuntState.NOTTEAM;
                }
                else
                {
                    huntData.huntState = QHuntData.HuntState.NoTeamTask;
                }
                if (QHuntData.Instance.IsHuntFinish())
                {
                    content.text = QLanguage.GetLangCustom("TaskTips_HuntFinish_Content");
                }
                else
                {
                    content.text = QLanguage.GetLangCustom("TaskTips_HuntNoTeam");
                }
            }

            // The title depends only on whether the hunt is finished, whatever the qualification
            // result was.
            if (QHuntData.Instance.IsHuntFinish())
            {
                title.text = QLanguage.GetLangCustom("TaskTips_Hunt") + QLanguage.GetLangCustom("TaskTips_HuntFinish_Title");
            }
            else
            {
                string strTitle = QLanguage.GetLangCustom("TaskTips_HuntTitle");
                // The count is split into tens and units, each plus one; m_HuntCount 23 gives %1 =
                // 23 / 10 + 1 = 3 and %2 = 23 % 10 + 1 = 4.
                strTitle = strTitle.Replace("%1", (QHuntData.Instance.m_HuntCount / 10 + 1).ToString());
                title.text = QLanguage.GetLangCustom("TaskTips_Hunt") + strTitle.Replace("%2", (QHuntData.Instance.m_HuntCount % 10 + 1).ToString());
            }

            title.text = QCommon.GetColorString(title.text, ColorStringOther);
        }

        /// <summary>
        /// Below the hunt level the cell is not redrawn; at or above it, InitHuntUI still returns
        /// if InitUI built no hunt cell.
        /// </summary>
        private void UpdateHuntStatus_Handler(object obj)
        {
            if (QYPlayerInfoData.Instance.Level >= QHuntData.Instance.REQUIRED_MIN_LEVEL)
            {
                InitHuntUI();
            }
        }
        #endregion

        #region GuildTaskTips

        /// <summary>
        /// The event argument is ignored; the guild cell is redrawn from current QGuildData.
        /// </summary>
        private void InitGuildTaskInfo(object obj)
        {
            RefreshGuildTaskInfo(null);
        }

        /// <summary>
        /// Members past WAITING_FOR_ADD request fresh data and wait for the update event; everyone
        /// else is redrawn at once, which shows the level or no-guild text.
        /// </summary>
        private void OnGuildStatusChange_Handler(object obj)
        {
            if (QYPlayerInfoData.Instance.GuildId > 0 && QYPlayerInfoData.Instance.GuildStatus > PlayerGuildStatus.WAITING_FOR_ADD)
            {
                QGuildData.Instance.RequestGuildTaskInfo();
            }
            else
            {
                RefreshGuildTaskInfo(null);
            }
        }

        /// <summary>
        /// Checks in order: player level, then guild membership and task id, then the weekly cap,
        /// then the task status; the first three exit early, which skips the refresh effect and
        /// leaves OldGuildTaskContent unchanged.
        /// </summary>
        private void RefreshGuildTaskInfo(object obj)
        {
            Transform guildTrans = cellTrans[(int)State.Guild];
            if (null == guildTrans)
            {
                return;
            }
            UILabel title = guildTrans.Find("title").GetComponent<UILabel>();
            UILabel content = guildTrans.Find("content").GetComponent<UILabel>();
            UILabel progressLabel = guildTrans.Find("Progress").GetComponent<UILabel>();

            // The base heading is set before any check, so early exits keep it as the title.
            title.text = QCommon.GetColorString(QLanguage.GetLangCustom("TaskTips_GuildInfo"), ColorStringOther);
            progressLabel.gameObject.SetActive(false);

            // Re-read on every refresh, so a config change to the required level applies at the
            // next redraw.
            int guildLevel = int.Parse(CfgManager.GetConfigById<MiscCfg>(MiscData.ID.GUILD_TASK_REQUIRED_LEVEL).Para1);
            if (QYPlayerInfoData.Instance.Level < guildLevel)
            {
                string requireContent = QLanguage.GetLangCustom("GuildTaskRequireLevel").Replace("%1", guildLevel.ToString());
                content.text = requireContent;
                return;
            }
            else if (QYPlayerInfoData.Instance.GuildId == 0 || QYPlayerInfoData.Instance.GuildStatus < PlayerGuildStatus.WAITING_FOR_AGREE_APPLICATION || QGuildData.Instance.taskId == 0)
            {
                title.text = QCommon.GetColorString(title.text, ColorStringOther);
                content.text = QLanguage.GetLangCustom("TaskTips_GuildInfo_NOGUILD");
                return;
            }
            else if (QGuildData.Instance.weekly_finishedTaskCount >= QGuildData.Instance.comboMax)
            {
                title.text = QCommon.GetColorString(title.text, ColorStringOther);
                content.text = QLanguage.GetLangCustom("Guild_Task_Max");
                return;
            }

            // taskId is nonzero here, because the check above returned on zero.
            GuildTaskCfg cfg = CfgManager.GetConfigById<GuildTaskCfg>(QGuildData.Instance.taskId);

            // Only unfinished tasks of the IN_RECORD_TOO_LARGE type show the progress label, with
            // Para2 as the target; taskProgress 2 and Para2 5 show 2/5.
            if (cfg.Type == (int)ProtoBuf.GuildTaskType.IN_RECORD_TOO_LARGE)
            {
                if (QGuildData.Instance.guildTaskStatus == ProtoBuf.GuildTaskStatus.UNFINISHED_GUILD_TASK)
                {
                    progressLabel.gameObject.SetActive(true);
                    int requiredCount = cfg.Para2;
                    progressLabel.text = QGuildData.Instance.taskProgress + "/" + requiredCount;
                }
            }

            // Status text is written only for members past WAITING_FOR_ADD; any other status that
            // reaches here keeps the base heading and the previous content.
            if (QYPlayerInfoData.Instance.GuildId > 0 && QYPlayerInfoData.Instance.GuildStatus > PlayerGuildStatus.WAITING_FOR_ADD)
            {
                if (QGuildData.Instance.guildTaskStatus == ProtoBuf.GuildTaskStatus.NO_GUILD_TASK)
                {
                        title.text = QLanguage.GetLangCustom("TaskTips_GuildInfo") + QLanguage.GetLangCustom("TaskTips_GuildInfo_NO_TASK");

                        string content1 = QLanguage.GetLangCustom("TaskTips_GuildInfo_NOT_TASK_DESC");
                    
                    // The goal placed into %1 is the ComboGoal of the last entry in the list that
                    // GetConfig returns.
                    IList<CfgBase> maxComboRewardCfgs = CfgManager.GetConfig<GuildTaskComboRewardCfg>();
                    int max = ((GuildTaskComboRewardCfg)maxComboRewardCfgs[maxComboRewardCfgs.Count - 1]).ComboGoal;

                    content1 = content1.Replace("%1", max.ToString());
                        
                        content.text = content1;
                }
                else if (QGuildData.Instance.guildTaskStatus == ProtoBuf.GuildTaskStatus.UNFINISHED_GUILD_TASK)
                {
                    title.text = QLanguage.GetLangCustom("TaskTips_GuildInfo") + QLanguage.GetLang(LangConfig.GUILDTASKDESC_TITLE, cfg.GulidTaskDesc);
                    content.text = QLanguage.GetLang(LangConfig.GUILDTASKDESC_GOAL, cfg.GulidTaskDesc);
                }
                else if (QGuildData.Instance.guildTaskStatus == ProtoBuf.GuildTaskStatus.FINISHED_GUILD_TASK)
                {
                    title.text = QLanguage.GetLangCustom("TaskTips_GuildInfo") + QLanguage.GetLang(LangConfig.GUILDTASKDESC_TITLE, cfg.GulidTaskDesc);
                    content.text = QLanguage.GetLangCustom("TaskTips_GuildInfo_Finish");
                }
            }
            // The title is colored here for the status branches, since they replace the tinted
            // heading with plain language strings.
            title.text = QCommon.GetColorString(title.text, ColorStringOther);

            // Same content-only comparison as the quest cell; the first non-empty value is stored
            // without an effect.
            if (!string.IsNullOrEmpty(OldGuildTaskContent))
            {
                if (OldGuildTaskContent.CompareTo(content.text) != 0)
                {
                    CreateRefreshEffect(title.transform);
                    CreateRefreshEffect(content.transform);
                }
            }
            OldGuildTaskContent = content.text;
        }

        private void OnClick_NaviagetGuild(GameObject obj)
        {
            QTaskManager.Instance.DoGuildTask();
        }

        /// <summary>
        /// Spawns the effect under the given label and moves it to that label's world position; if
        /// CreateFx returns null or no fxObject, no position or render-queue change is made.
        /// </summary>
        private void CreateRefreshEffect(Transform parent)
        {
            var info = QFxManager.Instance.CreateFx("8_UI_PetResult", 3, parent, Vector3.zero, Quaternion.identity, true, 2f);
            if (info != null && info.fxObject != null)
            {
                Transform insEf = info.fxObject.transform;
                insEf.position = parent.position;
                // The render queue value is passed through to ChangeParticleRenderQueue unchanged
                // for the spawned effect.
                QCommon.ChangeParticleRenderQueue(insEf, 3101);
            }
        }

        #endregion

        #endregion
    }
}
