/*
 * Runs the newbie guide: a lazily created singleton keeps a queue of pending guide configs, starts
 * one at a time, steps through its detail configs and shows each step in a guide UI. The queue is
 * first filled from the server's list of unfinished guides, then changed whenever the task id
 * changes, keeping only guides whose task range contains the new id. UI, scene and inform events
 * go to TriggerByType, which starts a queued guide whose start trigger matches or moves the
 * running one forward. ForceCheckGuide handles triggers that need no event: Auto, or a UI that is
 * already present.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
    public class QNewbieGuideData : QBaseData
    {
        #region Singleton
        /// <summary>
        /// Created on first read of Instance; Destroy sets it back to null, so the next read builds
        /// a fresh instance.
        /// </summary>
        private static QNewbieGuideData instance;
        public static QNewbieGuideData Instance
        {
            get
            {
                return instance ?? (instance = new QNewbieGuideData());
            }
        }
        public QNewbieGuideData()
        {
        }
        #endregion

        /// <summary>
        /// Its values are compared with the integer trigger fields of the configs:
        /// TriggerStartType, TriggerType, ClearType and TriggerEndType.
        /// </summary>
        private enum TriggerType
        {
            Auto = 0,
            OnOpenUI = 1,
            OnWakeUI = 2,
            OnSleepUI = 3,
            OnCloseUI = 4,
            OnTaskProgressChanged = 5,
            OnInformed = 6,
        }

        private QUIManager.UI_Instance _uiInst = null;
        private QNewbieGuideUIController _uiController = null;

        // 待完成的引导任务。
        private List<NewbieGuideCfg> _toBeDone = new List<NewbieGuideCfg>();
        /// <summary>
        /// The task id that the queue was last matched against. CheckNewGuides adds only guides
        /// whose range this id was outside of and the new id is inside.
        /// </summary>
        private int _checkedTaskID = -1;
        /// <summary>
        /// Replaced in DoInit. While it is true, AddGuideTask drops every guide, so the queue stays
        /// empty and no guide can start.
        /// </summary>
        private bool disableGuide = true;

        // 当前播放的引导信息和引导步骤。
        private NewbieGuideCfg _curGuideCfg = null;
        /// <summary>
        /// Index of the step the guide should play next. ShowGuideContent sets it equal to
        /// _curStep, and ForceForward moves it one past _curStep.
        /// </summary>
        private int _playStep = -1;
        /// <summary>
        /// Index of the step on screen. It is -1 before the first step is shown and after the guide
        /// exits.
        /// </summary>
        public int _curStep = -1;
        private List<NewbieGuideDetailCfg> _guideSteps = new List<NewbieGuideDetailCfg>();

        protected override void DoInit()
        {
            base.DoInit();
            var misc = CfgManager.GetConfigById<MiscCfg>(500001, false);
            // The guide is off only when that misc entry exists and its Para1 is "1". If the entry
            // is missing, guides are enabled.
            this.disableGuide = misc != null && misc.Para1 == "1";
        }

        public override void Cleanup()
        {
        }

        public static void Destroy()
        {
            // Unregisters the handlers before dropping the instance, so the old object gets no
            // more messages or events.
            if (instance != null)
            {
                instance.UnregisterMsgHandler();
                instance.Cleanup();
                instance = null;
            }
        }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QMessageTable.GET_NEWBIE_GUIDE_INFO, Handler_GetNewGuides);
            QMessageService.Instance.RegisterMsg(QMessageTable.COMPLETE_TASK, Handler_CompleteTaskResponse);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUIDE_SCENE_ENTER, Handler_EnterSceneDone);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUIDE_UI_CREATE, Handler_UIOpenedEvents);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUIDE_UI_AWAKE, Handler_UIAwakeEvents);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUIDE_UI_CLOSE, Handler_UICloseEvents);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_UI_NEWBIE_GUIDE_INFORM, Handler_InformEvents);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QMessageTable.GET_NEWBIE_GUIDE_INFO, Handler_GetNewGuides);
            QMessageService.Instance.UnregisterMsg(QMessageTable.COMPLETE_TASK, Handler_CompleteTaskResponse);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUIDE_SCENE_ENTER, Handler_EnterSceneDone);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUIDE_UI_CREATE, Handler_UIOpenedEvents);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUIDE_UI_AWAKE, Handler_UIAwakeEvents);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUIDE_UI_CLOSE, Handler_UICloseEvents);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_UI_NEWBIE_GUIDE_INFORM, Handler_InformEvents);
        }

        // 刷新新手引导状态。
        private void CheckNewGuides(int newTaskID)
        {
            // 消除无效的引导任务。
            for (int i = 0; i < _toBeDone.Count; i++)
            {
                var cfg = _toBeDone[i];
                // Guides whose task range no longer holds the new task id are dropped. If the
                // dropped guide is the one running, it is reset first, so its UI and steps are
                // cleared without reporting it complete.
                if (!this.IsActived(cfg, newTaskID))
                {
                    if (this.IsGuideRunning() && _curGuideCfg == cfg)
                    {
                        this.ResetGuide();
                    }
                    this.RemoveGuideTask(cfg);
                    // Moves back one index because Remove shifted the following items left;
                    // without this the next guide would be skipped.
                    --i;
                }
            }
            
            // 新加新手引导任务。
            var configs = CfgManager.GetConfig<NewbieGuideCfg>();
            for (int i = 0, icnt = configs.Count; i < icnt; ++i)
            {
                var cfg = (NewbieGuideCfg)configs[i];
                // Adds only guides the task id has just entered. For a range 10..20, moving from 9
                // to 10 adds the guide, but moving from 12 to 13 does not, so a guide removed
                // while inside its range is not queued again.
                if (!this.IsActived(cfg, _checkedTaskID) && this.IsActived(cfg, newTaskID))
                {
                    this.AddGuideTask(cfg);
                }
            }
            _checkedTaskID = newTaskID;
        }

        private bool IsActived(NewbieGuideCfg cfg, int taskID)
        {
            // Both bounds are inclusive: a range of 10..20 accepts 10 and 20 but not 9 or 21.
            if (cfg.TaskLowerRange > taskID || cfg.TaskHigherRange < taskID)
            {
                return false;
            }
            return true;
        }

        #region All guides

        // 请求获取所有新引导。
        public void Request_GetNewGuides()
        {
            var request = new GetNewbieGuideInfoRequest();
            QMessageService.Instance.SendLogicMsg(QMessageTable.GET_NEWBIE_GUIDE_INFO, request);
        }
        // 获得所有新引导。
        private void Handler_GetNewGuides(QProtoMessage msg)
        {
            var response = (GetNewbieGuideInfoResponse)msg.Msg;
            var guides = response.no_complete_cfg_id;
            // The server list replaces the whole queue. Ids with no local config are skipped, and
            // these entries are not checked against the task range here.
            this._toBeDone.Clear();
            foreach (var guide in guides)
            {
                var cfg = CfgManager.GetConfigById<NewbieGuideCfg>(guide, false);
                if (cfg != null)
                {
                    this.AddGuideTask(cfg);
                }
            }
            // Records the current task id so that later CheckNewGuides calls only add guides for
            // ranges entered after this point.
            this._checkedTaskID = QTaskDataNew.Instance.TaskId;
        }


        #endregion

        #region Guide complete

        // 上报新手引导完成。
        private void Request_GuideComplete(int id)
        {
            var request = new CompleteNewbieGuideRequest 
            { 
                guide_id = id 
            };
            QMessageService.Instance.SendLogicMsg(QMessageTable.COMPLETE_NEWBIE_GUIDE, request);
        }
        private void Handler_CompleteTaskResponse(QProtoMessage msg)
        {
            var response = (CompleteTaskResponse)msg.Msg;
            // The finished task's config id becomes the new task id. The queue is rebuilt first,
            // so the check that follows can start a guide that has just become active.
            this.CheckNewGuides(response.task_info.cfg_id);
            this.ForceCheckGuide();
        }

        #endregion

        #region Triggers

        /// <summary>
        /// Public path for task completion. It does the same as the COMPLETE_TASK response handler.
        /// </summary>
        public void HandleEventOnTaskComplete(int nextTaskCfgId)
        {
            this.CheckNewGuides(nextTaskCfgId);
            this.ForceCheckGuide();
        }

        // 进入场景。
        private void Handler_EnterSceneDone(object param)
        {
            // After a scene load, guides or steps whose trigger is Auto or an existing UI are
            // checked again.
            this.ForceCheckGuide();
        }
        // 按触发类型开始引导或推进步骤。
        private void TriggerByType(int type, string value)
        {
            // While a guide runs, events only move it forward and never start a second guide. When
            // no guide runs, only the first queued guide whose start type and value both match is
            // started.
            if (this.IsGuideRunning())
            {
                this.GoToNextStep(type, value);
            }
            else
            {
                foreach (var cfg in _toBeDone)
                {
                    if (cfg.TriggerStartType == type && cfg.TriggerStartValue == value)
                    {
                        this.StartGuide(cfg);
                        break;
                    }
                }
            }
        }
        private void GoToNextStep(int type, string value)
        {
            if (this.IsGuideRunning())
            {
                // The next step is shown only when its trigger type and value both match the
                // event; otherwise the event is ignored.
                var detail = this.GetNextGuideDetail();
                if (detail != null)
                {
                    if (this.TryStep(detail, type, value))
                    {
                        this.ShowGuideContent(true, detail);
                    }
                }
                else if (_curStep < this.GetCurrentGuide().Steps - 1)
                {
                    this.SkipGuide();
                }
                else
                {
                    // All steps have been shown, so the guide finishes only on an event that
                    // matches its end trigger.
                    var cfg = this.GetCurrentGuide();
                    if (this.TryComplete(cfg, type, value))
                    {
                        this.CompleteGuide();
                    }
                }
            }
        }
        //打开界面
        private void Handler_UIOpenedEvents(object param)
        {
            // The event value is the UI name. The guide controller is also told which UI changed,
            // whatever the trigger gave.
            this.TriggerByType((int)TriggerType.OnOpenUI, (string)param);
            if (this._uiController != null)
            {
                this._uiController.InformUIChanged((string)param);
            }
        }
        //唤醒界面
        private void Handler_UIAwakeEvents(object param)
        {
            // With no guide running, a waking UI can start a guide. With a guide running, it is
            // passed on only when the shown step's ClearType is OnWakeUI.
            if (!this.IsGuideRunning())
            {
                this.TriggerByType((int)TriggerType.OnWakeUI, (string)param);
            }
            else if (_curStep > -1)
            {
                // 观察一下来确定是否需要重握目标位置。
                var detail = this.GetCurrentGuideDetail();
                if (detail != null && detail.ClearType == (int)TriggerType.OnWakeUI)
                {
                    this.TriggerByType((int)TriggerType.OnWakeUI, (string)param);
                }
            }
            if (this._uiController != null)
            {
                this._uiController.InformUIChanged((string)param);
            }
        }
        //关闭界面
        private void Handler_UICloseEvents(object param)
        {
            this.TriggerByType((int)TriggerType.OnCloseUI, (string)param);
        }
        //事件的引导
        private void Handler_InformEvents(object param)
        {
            this.TriggerByType((int)TriggerType.OnInformed, (string)param);
        }

        #endregion

        private int CalDetailCfgID(int parentID, int stepID)
        {
            // Detail config ids are grouped by guide. For example, guide 12 step 3 gives 12003. A
            // step number must stay below 1000 to fall inside its own guide's group.
            return parentID * 1000 + stepID;
        }
        private void AddGuideTask(NewbieGuideCfg cfg)
        {
            // Disabled guides are never queued, so nothing else needs to check the flag.
            if (  this.disableGuide )
            {
                return;
            }

            if (cfg != null)
            {
                this._toBeDone.Add(cfg);
            }
        }
        private void RemoveGuideTask(NewbieGuideCfg cfg)
        {
            if (cfg != null)
            {
                this._toBeDone.Remove(cfg);
            }
        }
        private void AddGuideDetailTask(NewbieGuideDetailCfg detail)
        {
            if (detail != null)
            {
                this._guideSteps.Add(detail);
            }
        }
        private void RemoveGuideDetailTask(NewbieGuideDetailCfg detail)
        {
            if (detail != null)
            {
                this._guideSteps.Remove(detail);
            }
        }
        /// <summary>
        /// A call made while another guide runs does nothing, so the step list only ever holds one
        /// guide's steps.
        /// </summary>
        private void StartGuide(NewbieGuideCfg cfg)
        {
            if (this.IsGuideRunning())
            {
                return;
            }

            // Steps are numbered from 1 in the config ids, while list indexes start at 0. Missing
            // step configs are left out, so later steps move to lower indexes.
            for (int i = 0; i < cfg.Steps; ++i)
            {
                this.AddGuideDetailTask(CfgManager.GetConfigById<NewbieGuideDetailCfg>(CalDetailCfgID(cfg.GuideId, i + 1), false));
            }
            if (this._guideSteps.Count == 0)
            {
                // A guide with no step configs is taken out of the queue so it cannot be picked
                // again.
                Debug.LogError("<StartGuide>No step configs found for guide : " + cfg.Id);
                this.RemoveGuideTask(cfg);
                return;
            }
            // The guide config must be set before ForceCheckGuide, because IsGuideRunning needs
            // both it and a non-empty step list.
            this._curGuideCfg = cfg;
            this._curStep = -1;
            this._playStep = 0;
            // Shows the first step now if its trigger is Auto or its UI is on top of the stack.
            // canExit is false here, so the guide cannot end before _curGuideCfg is read below.
            this.ForceCheckGuide();

            // CompleteType 1 reports the guide as done when it starts and removes it from the
            // queue, while its steps still play.
            if (_curGuideCfg.CompleteType == 1)
            {
                this.Request_GuideComplete(_curGuideCfg.Id);
                this.RemoveGuideTask(_curGuideCfg);
            }
        }
        private void ExitGuide(bool remove)
        {
            if (this.IsGuideRunning())
            {
                // CompleteType 2 reports and dequeues only when the guide is skipped or completed.
                // A reset passes false, so the guide stays queued.
                if (this._curGuideCfg.CompleteType == 2 && remove)
                {
                    this.Request_GuideComplete(this._curGuideCfg.Id);
                    this.RemoveGuideTask(this._curGuideCfg);
                }
                _playStep = -1;
                _curStep = -1;
                this._curGuideCfg = null;
                while (this._guideSteps.Count > 0)
                {
                    this.RemoveGuideDetailTask(this._guideSteps[0]);
                }
                this._guideSteps.Clear();

                // Removes the guide UI and drops the controller, so the next shown step creates
                // them again.
                if (this._uiInst != null)
                {
                    QUIManager.Instance.RemoveUIByName(this._uiInst.uiName);
                    this._uiInst = null;
                    this._uiController = null;
                }
            }
        }
        private bool IsGuideRunning()
        {
            // Both conditions are needed: a current config with no loaded steps does not count as
            // running.
            return this._curGuideCfg != null && this._guideSteps.Count != 0;
        }
        public NewbieGuideDetailCfg GetCurrentGuideDetail()
        {
            // Logs an error whenever the step is out of range, including _curStep -1. Callers call
            // it only once a step has been shown.
            NewbieGuideDetailCfg detail = this.GetGuideDetail(this._curStep);
            if (detail == null)
            {
                NewbieGuideCfg cfg = this.GetCurrentGuide();
                Debug.LogError("<GetCurrentGuideDetail>Detail not found at step : " + this._curStep + ", " + ((cfg == null) ? "null" : cfg.Id.ToString()));
            }
            return detail;
        }
        private NewbieGuideDetailCfg GetNextGuideDetail()
        {
            return this.GetGuideDetail(this._curStep + 1);
        }
        private NewbieGuideDetailCfg GetGuideDetail(int step)
        {
            // Indexes the loaded step list, not step numbers, and returns null when no guide runs.
            if (this.IsGuideRunning() && (step > -1 && step < this._guideSteps.Count))
            {
                return this._guideSteps[step];
            }
            return null;
        }
        public NewbieGuideCfg GetCurrentGuide()
        {
            if (this.IsGuideRunning())
            {
                return this._curGuideCfg;
            }
            return null;
        }
        public void ForceForward()
        {
            if (this.IsGuideRunning())
            {
                // Asks for the step after the one shown and allows the guide to finish. For
                // example, with Steps 3 and _curStep 2, _playStep becomes 3; there is no next step
                // and 3 differs from 2, so nothing is shown, and an Auto end trigger then
                // completes the guide.
                this._playStep = this._curStep + 1;
                this.ForceCheckGuide(true);
            }
        }

        private void ShowGuideContent(bool show, NewbieGuideDetailCfg detail)
        {
            if (detail != null)
            {
                if (show)
                {
                    // Step numbers start at 1, so step 1 becomes index 0. Setting _playStep to the
                    // same value marks the step as played.
                    this._curStep = detail.Step - 1;
                    this._playStep = this._curStep;
                }
                // The UI is created again when it was never made or when its root object is gone.
                // The controller is read from the new root.
                if (this._uiInst == null || this._uiInst.objRoot == null)
                {
                    QUIManager.Instance.CreateUI("UI_NewbieGuide");
                    this._uiInst = QUIManager.Instance.GetUIByName("UI_NewbieGuide");
                    if (this._uiInst != null && this._uiInst.objRoot != null)
                    {
                        this._uiController = this._uiInst.objRoot.GetComponent<QNewbieGuideUIController>();
                    }
                }
                if (this._uiController != null)
                {
                    if (show)
                    {
                        this._uiController.ShowContent();
                    }
                    else
                    {
                        this._uiController.DropContent();
                    }
                }
            }
        }
        private bool TryStep(NewbieGuideDetailCfg detail, int type, string value)
        {
            // Both the trigger type and the exact value string must match.
            if (detail != null && detail.TriggerType == type && detail.TriggerValue == value)
            {
                return true;
            }
            return false;
        }
        private bool TryComplete(NewbieGuideCfg cfg, int type, string value)
        {
            if (cfg != null && cfg.TriggerEndType == type && cfg.TriggerEndValue == value)
            {
                return true;
            }
            return false;
        }
        public void SkipGuide()
        {
            if (this.IsGuideRunning())
            {
                // A skip counts as a finish for reporting: CompleteType 2 guides are reported and
                // dequeued just as on completion.
                Debug.LogWarning("Guide skipped : " + this._curGuideCfg.Id);
                this.ExitGuide(true);
            }
        }
        private void CompleteGuide()
        {
            if (this.IsGuideRunning())
            {
                this.ExitGuide(true);
            }
        }
        private void ResetGuide()
        {
            if (this.IsGuideRunning())
            {
                // Leaves the guide queued and sends no completion report, unlike SkipGuide and
                // CompleteGuide.
                this.ExitGuide(false);
            }
        }
        public void ForceCheckGuide(bool canExit = false)
        {
            if (this.IsGuideRunning())
            {
                var detail = this.ForceCheckSteps();
                // A null detail (nothing ready) makes ShowGuideContent do nothing, and the current
                // step stays on screen.
                this.ShowGuideContent(true, detail);
                if (canExit)
                {
                    this.ForceCheckGuideComplete();
                }
            }
            else
            {
                // Starts the first queued guide whose start trigger is either Auto or OnWakeUI
                // with that UI already created; other trigger types wait for their event. The loop
                // returns right after StartGuide, so StartGuide removing an item cannot affect the
                // rest of the loop.
                for (int i = 0, icnt = _toBeDone.Count; i < icnt; ++i)
                {
                    var cfg = _toBeDone[i];
                    switch (cfg.TriggerStartType)
                    {
                        case (int)TriggerType.Auto:
                            this.StartGuide(cfg);
                            return;
                        case (int)TriggerType.OnWakeUI:
                            var ui = QUIManager.Instance.GetUIByName(cfg.TriggerStartValue);
                            if (ui != null)
                            {
                                this.StartGuide(cfg);
                                return;
                            }
                            break;
                    }
                }
            }
        }
        private NewbieGuideDetailCfg ForceCheckSteps()
        {
            // The next step wins if it is Auto or its UI is already on top of the stack.
            var detail = this.GetNextGuideDetail();
            if (detail != null)
            {
                if (detail.TriggerType == (int)TriggerType.Auto)
                {
                    return detail;
                }
                else if (detail.TriggerType == (int)TriggerType.OnWakeUI)
                {
                    if (QUIManager.Instance.IsUIStackTop(detail.TriggerValue))
                    {
                        return detail;
                    }
                }
            }
            // Otherwise the shown step is offered again only when nothing has asked to move
            // forward, for example to show it again after a scene change.
            if (_playStep == _curStep)
            {
                detail = this.GetCurrentGuideDetail();
                if (detail != null)
                {
                    if (detail.TriggerType == (int)TriggerType.Auto)
                    {
                        return detail;
                    }
                    else if (detail.TriggerType == (int)TriggerType.OnWakeUI)
                    {
                        if (QUIManager.Instance.IsUIStackTop(detail.TriggerValue))
                        {
                            return detail;
                        }
                    }
                }
            }
            return null;
        }
        private void ForceCheckGuideComplete()
        {
            var cfg = this.GetCurrentGuide();
            // Only reached from ForceCheckGuide while a guide runs, so cfg is not null. The guide
            // ends here only after ForceForward has moved _playStep past the last step and its end
            // trigger is Auto.
            if (_playStep >= cfg.Steps)
            {
                if (cfg.TriggerEndType == (int)TriggerType.Auto)
                {
                    this.CompleteGuide();
                }
            }
        }
        public void InformEvent(string eventName)
        {
            if (this.IsGuideRunning())
            {
                // The event is broadcast only while a guide runs, and Handler_InformEvents handles
                // it as an OnInformed trigger. So a call made with no guide running cannot start a
                // guide.
                QEventCenter.Instance.SendEvent(QEventType.EVENT_UI_NEWBIE_GUIDE_INFORM, eventName);
            }
        }
    }
}
