/*
 * Runs the guild task panel: it looks up its widgets, wires their clicks, places a pet model, and
 * renders the current task from the shared QGuildData singleton. PreInit prepares the data and the
 * widgets, and PostInit then requests the task info. InitTaskValue draws everything: it runs on
 * awake and on task-change events, fills the counters, stars, refresh cost, buttons, rewards and
 * boxes, and then picks one target section from GuildTaskCfg.Type. The click handlers re-check
 * completion locally for each task type before sending complete, refresh or star-up requests
 * through data.internalData. A chosen pet waits in petDict between the pet-list callback and the
 * complete request.
 */
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Most handlers look up the GuildTaskCfg again through data.taskId rather than caching it, so
    /// each one sees whatever task the data currently holds.
    /// </summary>
    public class QGuildTaskUIController : QBaseController
    {
        /// <summary>
        /// The all-tasks-done overlay: InitTaskValue hides it at the start of every render and
        /// shows it again once the weekly finished count reaches comboMax.
        /// </summary>
        private Transform noTaskTransform;
        //数据
        private QGuildData data;

        #region UISetTransform

        /// <summary>
        /// InitButtonState keeps this button and btnGo from both being visible: each of its
        /// branches shows at most one of the two.
        /// </summary>
        private Transform btnComplete;
        private Transform btnGo;

        #region 任务内容

        /// <summary>
        /// Each Init*UI method shows exactly one of these three sections: item tasks use
        /// transCollectItem, pet tasks use transCollectPet, and battle, boss, collect-target and
        /// dialog tasks all use transBattle.
        /// </summary>
        private Transform transCollectItem;
        private Transform transBattle;
        private Transform transCollectPet;

        /// <summary>
        /// The item icon inside the collect-item section; InitUI binds its click to
        /// OnClick_RewardTips, which shows tips for the item in Para1.
        /// </summary>
        private Transform rewardIcon;
        private Transform btnShowPet;
        /// <summary>
        /// InitButtonState tints this black on every pass and turns it white only when the task
        /// counts as complete; clicking it while a selection passes the check clears the selection.
        /// </summary>
        private UISprite petIcon;
        private UISprite petBorderIcon;
        private UILabel labelPetCount;

        private UILabel labelTaskTitle;
        private UILabel labelTaskGoal;
        private UILabel labelTaskDesc;
        /// <summary>
        /// All five Init*UI methods hide both of these labels, so every target description is
        /// written to labelTaskDesc.
        /// </summary>
        private UILabel labelCollectTaskDesc;
        private UILabel labelDialogTaskDesc;

        #endregion

        /// <summary>
        /// Shows comboMax minus the weekly finished count; commiteTaskCount shows the finished
        /// count itself.
        /// </summary>
        private UILabel leftTaskCount;
        private UILabel commiteTaskCount;

        private UILabel blueDiamondLabel;
        private Transform upStarBtn;

        private UILabel goldLabel;
        private Transform refreshTaskBtn;
        private Transform helpBtn;

        /// <summary>
        /// Five star sprites, indices 0 to 4 matching children star1 to star5; InitTaskValue
        /// recolours them from data.guildTaskStar.
        /// </summary>
        private UISprite[] starSprite;

        #region 任务奖励

        /// <summary>
        /// Four reward slots: slots 0 and 1 come from Reward1 scaled by Multiple1, slot 2 from
        /// Reward2 scaled by Multiple2, and slot 3 from the star reward; rewardMultipeTrans holds
        /// the matching badge for each slot.
        /// </summary>
        private Transform[] rewardTrans;
        private UISprite[] rewardMultipeTrans;

        /// <summary>
        /// Five box sprites in the same order as the GuildTaskComboRewardCfg list; InitBoxValue
        /// renames them "1" to "5" so OnClickBox can recover the position from the name.
        /// </summary>
        private UISprite[] boxTrans;
        private UILabel[] boxGoalLabel;

        #endregion


        /// <summary>
        /// Created once in InitModel and released in DoDestroy only if it exists.
        /// </summary>
        private ActorBase actorModel;

        /// <summary>
        /// Null until a pet choice arrives. OnChoicePetDone replaces it with a fresh dictionary
        /// holding at most one pet under key 0, so Count is 0 or 1. A pet completion request sets
        /// it back to null.
        /// </summary>
        private Dictionary<int, PetDto> petDict = null;

        /// <summary>
        /// Parent for the task-complete effect spawned in OnTaskComplete_Handler.
        /// </summary>
        Transform skillFxTrans;
        private Transform OneKeyCompeleteTask;
        #endregion

        /// <summary>
        /// Binds the singleton and creates its internal data, which the handlers later reach
        /// through data.internalData, then builds the widgets; no task values are drawn here, only
        /// in DoAwakeUI and in event handlers.
        /// </summary>
        protected override void PreInit()
        {
            data = QGuildData.Instance;
            data.CreateInternalData();
            InitUI();


        }

        /// <summary>
        /// Requests the guild task info once initialisation is done; nothing here waits for the
        /// answer.
        /// </summary>
        protected override void PostInit()
        {
            data.RequestGuildTaskInfo();
        }

        /// <summary>
        /// Releases the model only if InitModel created it, then destroys the internal data,
        /// pairing with CreateInternalData in PreInit.
        /// </summary>
        protected override void DoDestroy()
        {
            if (actorModel != null)
            {
                QActorManager.Instance.ReleaseActor(actorModel, false);
            }
            data.DestroyInternalData();
        }


        /// <summary>
        /// Four subscriptions; each must have a matching line in UnregisterEvent. Method-group
        /// delegates compare equal by target and method, so passing the same handler removes it.
        /// </summary>
        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QEventDefine.QEvent_UIGuildTask_TaskChange, InitTaskValue);
            QEventCenter.Instance.RegisterEvent(QEventDefine.QEvent_ChoicePetDone, OnChoicePetDone);
            QEventCenter.Instance.RegisterEvent(QEventDefine.QEvent_UIGuildTask_RefreshBox, InitBoxValue);
            QEventCenter.Instance.RegisterEvent(QEventDefine.QEvent_GuildTaskComplete, OnTaskComplete_Handler);
        }

        /// <summary>
        /// Mirrors RegisterEvent; an event left out here would keep calling a handler on this
        /// controller after it is gone.
        /// </summary>
        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventDefine.QEvent_UIGuildTask_TaskChange, InitTaskValue);
            QEventCenter.Instance.UnregisterEvent(QEventDefine.QEvent_ChoicePetDone, OnChoicePetDone);
            QEventCenter.Instance.UnregisterEvent(QEventDefine.QEvent_UIGuildTask_RefreshBox, InitBoxValue);
            QEventCenter.Instance.UnregisterEvent(QEventDefine.QEvent_GuildTaskComplete, OnTaskComplete_Handler);
        }

        /// <summary>
        /// Redraws the whole panel with a null event argument and restarts the model's idle loop
        /// each time the panel awakes.
        /// </summary>
        protected override void DoAwakeUI()
        {
            InitTaskValue(null);
            QCommon.PlayAnimation(actorModel, "idle", false, -1);
        }

        /// <summary>
        /// Resolves widgets by fixed hierarchy paths; if a child is renamed, Find returns null and
        /// the following GetComponent or Find call throws.
        /// </summary>
        private void InitUI()
        {
            Transform panel = this.transform.Find("Root/Panel");
            noTaskTransform = panel.Find("finalTask");
            Transform btnClose = panel.Find("Button_Close");


            Transform taskRightTrans = panel.Find("TaskRight");
            Transform taskTopTrans = panel.Find("TaskTop");
            Transform taskLeftTrans = panel.Find("TaskLeft");

            Transform taskTargetTrans = taskRightTrans.Find("TaskTarget");
            btnComplete = taskTargetTrans.Find("BtnComplete");
            btnGo = taskTargetTrans.Find("BtnGo");

            labelTaskTitle = taskTopTrans.Find("TaskTitle/title").GetComponent<UILabel>();
            labelTaskGoal = taskRightTrans.Find("TaskDesc/Label_Desc").GetComponent<UILabel>();

            transCollectItem = taskRightTrans.Find("TaskTarget/TargetCollectItem");
            transBattle = taskRightTrans.Find("TaskTarget/TargetBattle");
            transCollectPet = taskRightTrans.Find("TaskTarget/TargetCollectPet");

            btnShowPet = transCollectPet.Find("btnCollectPet");
            petIcon = transCollectPet.Find("Icon").GetComponent<UISprite>();
            petBorderIcon = transCollectPet.Find("Icon/Border").GetComponent<UISprite>();
            labelPetCount = transCollectPet.Find("Icon/Count").GetComponent<UILabel>();
            rewardIcon = taskRightTrans.Find("TaskTarget/TargetCollectItem/Icon_Item");


            labelTaskDesc = taskRightTrans.Find("TaskTarget/TaskDesc").GetComponent<UILabel>();
            labelCollectTaskDesc = taskRightTrans.Find("TaskTarget/TaskCollectDesc").GetComponent<UILabel>();
            labelDialogTaskDesc = taskRightTrans.Find("TaskTarget/TaskDialogDesc").GetComponent<UILabel>();

            leftTaskCount = taskLeftTrans.Find("Img_Bg/Label_Count").GetComponent<UILabel>();
            commiteTaskCount = taskLeftTrans.Find("Label").GetComponent<UILabel>();

            Transform taskChangeTrans = taskTopTrans.Find("TaskChange");
            blueDiamondLabel = taskChangeTrans.Find("Img_StarBg/Label").GetComponent<UILabel>();
            upStarBtn = taskChangeTrans.Find("ButtonStarUp");

            goldLabel = taskChangeTrans.Find("Img_MoneyBg/Label").GetComponent<UILabel>();

            refreshTaskBtn = taskChangeTrans.Find("ButtonMoney");
            helpBtn = taskChangeTrans.Find("helpInfo");
            OneKeyCompeleteTask = taskChangeTrans.Find("ButtonQuickTask");
            Transform chooseAllComplete = taskChangeTrans.Find("Img_QuickBg");

            UILabel label = chooseAllComplete.Find("Label").GetComponent<UILabel>();

            // Para2 of this misc config is also the blue-diamond price that the one-key handler
            // checks, so the label and the check read the same value; the label keeps its prefab
            // text when the config is missing.
            MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(230032);
            if (miscCfg != null)
            {
                label.text = miscCfg.Para2;
            }
            Transform taskAwardTrans = taskRightTrans.Find("TaskAward");
            Transform starBg = taskTopTrans.Find("StarBg");

            // Filled by index so that position i is child star(i+1); InitTaskValue relies on
            // exactly five entries.
            starSprite = new UISprite[5];
            UISprite star1 = starBg.Find("star1").GetComponent<UISprite>();
            UISprite star2 = starBg.Find("star2").GetComponent<UISprite>();
            UISprite star3 = starBg.Find("star3").GetComponent<UISprite>();
            UISprite star4 = starBg.Find("star4").GetComponent<UISprite>();
            UISprite star5 = starBg.Find("star5").GetComponent<UISprite>();

            starSprite[0] = star1;
            starSprite[1] = star2;
            starSprite[2] = star3;
            starSprite[3] = star4;
            starSprite[4] = star5;


            // Reward slots are ordered Icon1 to Icon4 to match the indices InitRewardValue writes.
            rewardTrans = new Transform[4];
            Transform reward1 = taskAwardTrans.Find("Icon1");
            Transform reward2 = taskAwardTrans.Find("Icon2");
            Transform reward3 = taskAwardTrans.Find("Icon3");
            Transform reward4 = taskAwardTrans.Find("Icon4");

            rewardTrans[0] = reward1;
            rewardTrans[1] = reward2;
            rewardTrans[2] = reward3;
            rewardTrans[3] = reward4;

            rewardMultipeTrans = new UISprite[4];
            UISprite multiple1 = taskAwardTrans.Find("double1").GetComponent<UISprite>();
            UISprite multiple2 = taskAwardTrans.Find("double2").GetComponent<UISprite>();
            UISprite multiple3 = taskAwardTrans.Find("double3").GetComponent<UISprite>();
            UISprite multiple4 = taskAwardTrans.Find("double4").GetComponent<UISprite>();
            rewardMultipeTrans[0] = multiple1;
            rewardMultipeTrans[1] = multiple2;
            rewardMultipeTrans[2] = multiple3;
            rewardMultipeTrans[3] = multiple4;
            //奖励宝箱
            Transform BoxTransObj = taskLeftTrans.Find("Box");
            // Box sprites and goal labels are filled in parallel, so index i in both arrays refers
            // to RewardItem(i+1).
            boxTrans = new UISprite[5];
            UISprite Item1 = BoxTransObj.Find("RewardItem1/Img_Item").GetComponent<UISprite>();
            UISprite Item2 = BoxTransObj.Find("RewardItem2/Img_Item").GetComponent<UISprite>();
            UISprite Item3 = BoxTransObj.Find("RewardItem3/Img_Item").GetComponent<UISprite>();
            UISprite Item4 = BoxTransObj.Find("RewardItem4/Img_Item").GetComponent<UISprite>();
            UISprite Item5 = BoxTransObj.Find("RewardItem5/Img_Item").GetComponent<UISprite>();
            boxTrans[0] = Item1;
            boxTrans[1] = Item2;
            boxTrans[2] = Item3;
            boxTrans[3] = Item4;
            boxTrans[4] = Item5;
            //奖励宝箱目标次数
            boxGoalLabel = new UILabel[5];
            UILabel GoalLabel1 = BoxTransObj.Find("RewardItem1/Label").GetComponent<UILabel>();
            UILabel GoalLabel2 = BoxTransObj.Find("RewardItem2/Label").GetComponent<UILabel>();
            UILabel GoalLabel3 = BoxTransObj.Find("RewardItem3/Label").GetComponent<UILabel>();
            UILabel GoalLabel4 = BoxTransObj.Find("RewardItem4/Label").GetComponent<UILabel>();
            UILabel GoalLabel5 = BoxTransObj.Find("RewardItem5/Label").GetComponent<UILabel>();
            boxGoalLabel[0] = GoalLabel1;
            boxGoalLabel[1] = GoalLabel2;
            boxGoalLabel[2] = GoalLabel3;
            boxGoalLabel[3] = GoalLabel4;
            boxGoalLabel[4] = GoalLabel5;

            // Effect anchor used when a task completes.
            skillFxTrans = panel.Find("fxPos");

            // Static button bindings; reward-slot clicks are bound later, each time setRewardIcon
            // runs.
            UIEventListener.Get(btnClose.gameObject).onClick = OnClick_BtnExit;
            UIEventListener.Get(btnComplete.gameObject).onClick = OnClick_BtnComplete;
            UIEventListener.Get(OneKeyCompeleteTask.gameObject).onClick = OnClcickOneKey_BtnComplete;
            UIEventListener.Get(btnGo.gameObject).onClick = OnClick_BtnFindPath;
            UIEventListener.Get(upStarBtn.gameObject).onClick = OnClickUpStarBtn;
            UIEventListener.Get(refreshTaskBtn.gameObject).onClick = OnClick_BtnRefreshGold;
            UIEventListener.Get(btnShowPet.gameObject).onClick = OnClick_BtnShowPet;
            UIEventListener.Get(helpBtn.gameObject).onClick = OnClickHelpBtn;
            UIEventListener.Get(rewardIcon.gameObject).onClick = OnClick_RewardTips;
            UIEventListener.Get(petIcon.gameObject).onClick = OnClick_PetIcon;

            // All five boxes share one handler, which tells them apart only by the GameObject name
            // that InitBoxValue assigns.
            UIEventListener.Get(Item1.gameObject).onClick = OnClickBox;
            UIEventListener.Get(Item2.gameObject).onClick = OnClickBox;
            UIEventListener.Get(Item3.gameObject).onClick = OnClickBox;
            UIEventListener.Get(Item4.gameObject).onClick = OnClickBox;
            UIEventListener.Get(Item5.gameObject).onClick = OnClickBox;
            // The model is built last, after all widget lookups and bindings.
            InitModel();

            UILabel tipLabel = panel.Find("Img_BG/Label_Title").GetComponent<UILabel>();
            tipLabel.text = QLanguage.GetLangCustom("TaskTips_GuildInfo_NO_TASK");

            UILabel refreshBtnLabel = refreshTaskBtn.Find("Label").GetComponent<UILabel>();
            refreshBtnLabel.text = QLanguage.GetLangCustom("Guild_ChangeTask");

            UILabel upStarLabel = upStarBtn.Find("Label").GetComponent<UILabel>();
            upStarLabel.text = QLanguage.GetLangCustom("Guild_TaskStar");
            UILabel oneKeyLabel = OneKeyCompeleteTask.Find("Label").GetComponent<UILabel>();
            oneKeyLabel.text = QLanguage.GetLangCustom("Guild_OneBtnComplete");
            UILabel conditionLabel = taskTargetTrans.Find("TaskConditions").GetComponent<UILabel>();
            // These labels are localised once here; InitTaskValue never rewrites them.
            conditionLabel.text = QLanguage.GetLangWithSpace("Guild_Conditions", 1);

            UILabel btnCompleteLabel = btnComplete.Find("Label").GetComponent<UILabel>();
            btnCompleteLabel.text = QLanguage.GetLangCustom("Guild_CompleteTask");
            UILabel btnGoLabel = btnGo.Find("Label").GetComponent<UILabel>();
            btnGoLabel.text = QLanguage.GetLangWithSpace("Quick_Buy_Btn_Goto", 1);

            UILabel rewardLabel = taskAwardTrans.Find("Desc_JiangLi").GetComponent<UILabel>();
            rewardLabel.text = QLanguage.GetLangWithSpace("PVP_UI_Ladder_Tab_2", 1);

            UILabel noTaskLabel = noTaskTransform.Find("Label").GetComponent<UILabel>();
            noTaskLabel.text = QLanguage.GetLangCustom("GuildTask_AllComplete");
        }

        /// <summary>
        /// Builds the display pet: Para1 of the misc config is parsed as an AnimationCfg id, so a
        /// non-numeric value throws here. The model is parented under the place node and lowered by
        /// HeightOffset; for example, an offset of 0.4 gives a local y of -0.4. It is then turned
        /// 180 degrees about Y and scaled to 160.
        /// </summary>
        private void InitModel()
        {
            MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(230031);
            AnimationCfg animCfg = CfgManager.GetConfigById<AnimationCfg>(int.Parse(miscCfg.Para1));

            actorModel = QActorManager.Instance.CreatePet(null, animCfg, false, false);
            Transform transModel = actorModel.Instance.transform;
            transModel.parent = transform.Find("Root/Panel/Img_BG/place");
            transModel.localPosition = new Vector3(0, -animCfg.HeightOffset, 0);

            transModel.rotation = Quaternion.Euler(new Vector3(0f, 180f, 0f));

            float finalScale = 160;
            QActorManager.Instance.ScaleActorWithFx(actorModel, finalScale);
            QCommon.PlayAnimation(actorModel, "idle", false, -1);
            Animation mainAnimation = actorModel.Instance.GetComponent<Animation>();
            // Lets the Animation component start its default clip by itself whenever it is
            // enabled.
            mainAnimation.playAutomatically = true;
        }

        private void OnClick_BtnFindPath(GameObject obj)
        {
            // Delegates the go-to action for battle, collect-target and dialog tasks entirely to
            // the data object.
            data.GuildTaskMove();
        }

        private void OnClick_BtnExit(GameObject obj)
        {
            // Closes this panel by its registered UI name.
            QUIManager.Instance.RemoveUIByName("UI_GuildTask");
        }

        /// <summary>
        /// The refresh cost tier is min(1 + refreshCount, number of refresh configs). For example,
        /// with 3 tiers, refreshCount 0 gives tier 1 and refreshCount 5 gives min(6, 3) = 3, so the
        /// last tier's price repeats. InitTaskValue uses the same formula for the gold label, so
        /// both must change together.
        /// </summary>
        private void OnClick_BtnRefreshGold(GameObject obj)
        {
            int MaxFreshCount = CfgManager.GetCfgItemListByStartIndex<GuildTaskRefreshCfg>(1).Count;
            int realCountNow = Mathf.Min(1 + data.refreshCount, MaxFreshCount);
            GuildTaskRefreshCfg refreshCfg = CfgManager.GetConfigById<GuildTaskRefreshCfg>(realCountNow);
            if (QCommon.IsMoneyEnough(ValuablesDefine.ValuableType_Gold, refreshCfg.NeedGold))
            {
                // The request is sent only when gold covers the tier's NeedGold; otherwise the
                // gold purchase UI opens instead.
                data.internalData.RequestRefreshGuildTask();
            }
            else
            {
                //提醒黄金够不够。
                QCommon.CreateBuyGold();
            }


        }

        /// <summary>
        /// The star-up price is Para1 of this misc config, parsed as int for the balance check and
        /// as double for the SDK purchase report.
        /// </summary>
        private void OnClickUpStarBtn(GameObject obj)
        {
            MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(230030);
            if (QCommon.IsMoneyEnough(ValuablesDefine.ValuableType_BlueDiamond, int.Parse(miscCfg.Para1)))
            {
                #region 打点
                data.internalData.RequestLevelUpTaskStar();
                // The report is sent only after the request, inside the enough-diamonds branch, so
                // a failed balance check reports nothing.
                SDKManager.Instance.SDKOnPurchase(12, double.Parse(miscCfg.Para1));
                #endregion 打点
            }
            else
            {
                QCommon.CreateQuickRechargeUI(string.Empty);
            }
        }
        private void OnClickHelpBtn(GameObject obj)
        {
            QUIManager.Instance.CreateUI("UI_GuildTaskStarUp");
        }

        private void OnClick_BtnShowPet(GameObject obj)
        {
            // The pet list opens only when the task status is FINISHED_GUILD_TASK; in any other
            // status a three-second tip is shown.
            if (data.guildTaskStatus == GuildTaskStatus.FINISHED_GUILD_TASK)
            {
                QUIManager.UI_Instance uiInstance = QUIManager.Instance.CreateUI("UI_PetList");
                QPetListUIController petListController = uiInstance.objRoot.GetComponent<QPetListUIController>();
                GuildTaskCfg cfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);
                // The first semicolon-separated entry of Para1 is taken as the pet config id whose
                // quality and name the list shows as the requirement.
                int petCfgId = int.Parse(cfg.Para1.Split(';')[0]);
                PetCfg petCfg = CfgManager.GetConfigById<PetCfg>(petCfgId);
                petListController.RequiredPetQuality = petCfg.Quality;
                petListController.RequiredPetName = QLanguage.GetLang(LangConfig.PETDESC_NAME, petCfg.PetDescId);
                // The list is narrowed by OnFifterPetist, which reads the id range from the same
                // Para1.
                petListController.filterFunc = OnFifterPetist;

            }
            else
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Task_PET_CLICK_ERROR"), 3);
            }
        }

        //显示徽章信息【徽章配置ID】
        private void ShowGoodTips(GameObject obj)
        {

            // Relies on the slot's GameObject name holding the goods config id, which
            // setRewardIcon writes; any other name makes int.Parse throw.
            QUIManager.Instance.CreateCommonGoodsTips(int.Parse(obj.name), true, from: (int)CommonTipsFrom.Form_PetList);



        }

        //奖励信息
        private void OnClick_RewardTips(GameObject obj)
        {
            // For collect-item tasks Para1 is the item config id, the same one shown by
            // rewardIcon.
            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);
            QUIManager.Instance.CreateCommonGoodsTips(int.Parse(taskCfg.Para1), true, from: (int)CommonTipsFrom.Form_Popup);
        }

        /// <summary>
        /// Acts as a deselect: calling OnChoicePetDone with null installs an empty petDict, resets
        /// the count to 0 and re-runs InitButtonState.
        /// </summary>
        private void OnClick_PetIcon(GameObject obj)
        {
            if (CheckCollectPetComplete())
            {
                petIcon.color = Color.black;
                OnChoicePetDone(null);
            }

        }

        //检测是否收集了足够的物品
        private bool CheckCollectItemComplete()
        {
            // Complete when the bag holds at least Para2 of the Para1 item; for example, Para2 5
            // with 7 in the bag gives true, and 4 in the bag gives false.
            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);
            int haveGoodCount = QYBagData.Instance.GetGoodsCountInBag(int.Parse(taskCfg.Para1));
            if (haveGoodCount >= taskCfg.Para2)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //检测是否选择了指定的宠物
        private bool CheckCollectPetComplete()
        {
            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);
            // A null petDict counts as not chosen. Because petDict holds at most one entry, only a
            // Para2 of 0 or 1 can pass.
            if (petDict != null && petDict.Count >= taskCfg.Para2)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //检测是否战斗胜利
        private bool CheckBattleComplete()
        {
            // Battle completion comes only from the task status reported in data, with no local
            // progress check.
            if (data.guildTaskStatus != GuildTaskStatus.FINISHED_GUILD_TASK)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        //检测是否采集完成
        private bool CheckCollectNpcComplete()
        {
            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);

            // Compares data.taskProgress with the Para2 goal; for example, progress 3 with Para2 3
            // is complete.
            if (data.taskProgress >= taskCfg.Para2)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //检测是否完成发言
        private bool CheckNpcDialogComplete()
        {
            // Like the battle check, this depends only on the FINISHED_GUILD_TASK status.
            if (data.guildTaskStatus != GuildTaskStatus.FINISHED_GUILD_TASK)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        //检测是否完成任务
        private bool CheckTaskComplete()
        {
            // Dispatches to the per-type check; any type not listed, such as QUICK_BATTLE, falls
            // through to false.
            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);

            switch (taskCfg.Type)
            {
                case (int)GuildTaskDefine.COLLECT_ITEM:

                    return CheckCollectItemComplete();

                case (int)GuildTaskDefine.CALL_PET:

                    return CheckCollectPetComplete();

                case (int)GuildTaskDefine.BATTLE:

                    return CheckBattleComplete();

                case (int)GuildTaskDefine.BATTLE_BEAT_BOSS:

                    return CheckBattleComplete();

                case (int)GuildTaskDefine.COLLECT_NPC:

                    return CheckCollectNpcComplete();

                case (int)GuildTaskDefine.NPC_DIALOG:

                    return CheckNpcDialogComplete();
            }

            return false;
        }

        /// <summary>
        /// Para1 is parsed as a semicolon list of task type numbers and checked for taskType; for
        /// example, "1;3;5" with type 3 gives true. A null string gives false, and an empty or
        /// non-numeric segment makes int.Parse throw.
        /// </summary>
        bool IsOneKeyComplete(string CompleteString, int taskType)
        {
            if (CompleteString != null)
            {
                string[] CompleteTypes = CompleteString.Split(';');
                for (int i = 0; i < CompleteTypes.Length; i++)
                {
                    int completeType = int.Parse(CompleteTypes[i]);
                    if (taskType == completeType)
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The one-key path needs the misc config and enough blue diamonds for Para2, and the task
        /// type must appear in Para1. A missing config or a low balance both lead to the purchase
        /// popup.
        /// </summary>
        private void OnClcickOneKey_BtnComplete(GameObject obj)
        {
            MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(230032);
            if (miscCfg != null && QCommon.IsMoneyEnough(ValuablesDefine.ValuableType_BlueDiamond, int.Parse(miscCfg.Para2)))
            {
                GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);
                if (IsOneKeyComplete(miscCfg.Para1, taskCfg.Type))
                {
                    // Sends no pet list and passes true, unlike the plain complete button, which
                    // calls the overload without arguments.
                    data.internalData.RequestCompleteGuildTask(null, true);
                }
                else
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("NO_OneKet_Complete"), 3);
                }
            }
            else
            {
                // Button labels and callbacks pair up by index: Cancel has a null callback, and OK
                // opens the recharge UI.
                List<string> GoldBtnNameList = new List<string>()
                {
                    QLanguage.GetLangCustom("Common_Cancel"),
                    QLanguage.GetLangCustom("Common_OK")
                };
                List<QCommonPopupUIController.Callback> GoldBtnClickList = new List<QCommonPopupUIController.Callback>()
                {
                    null,
                    OpenRechargeUi
                };
                QCommon.CreateCommonPopup(QLanguage.GetLangCustom("Common_Confirm_To_Purchase"), GoldBtnNameList, GoldBtnClickList);
            }
        }

        /// <summary>
        /// Serves as the OK callback of the purchase popup.
        /// </summary>
        private static void OpenRechargeUi()
        {
            QCommon.OpenRechargeUi();
        }

        //根据不同任务类型向服务器请求完成消息
        private void OnClick_BtnComplete(GameObject obj)
        {
            // Each task type re-runs its own completion check before requesting; a type missing
            // from the switch, such as QUICK_BATTLE, does nothing on click.
            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);
            switch (taskCfg.Type)
            {
                case (int)GuildTaskDefine.COLLECT_ITEM:

                    if (CheckCollectItemComplete())
                    {
                        data.internalData.RequestCompleteGuildTask();
                    }
                    else
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("TaskTips_GuildInfo_NOT_Finish"), 3);
                    }

                    break;

                case (int)GuildTaskDefine.CALL_PET:

                    if (CheckCollectPetComplete())
                    {
                        // Collects the pet_id of every selected pet, which is at most one because
                        // of the fixed key 0.
                        List<int> results = new List<int>();
                        foreach (KeyValuePair<int, PetDto> kvp in petDict)
                        {
                            results.Add(kvp.Value.pet_id);
                        }

                        data.internalData.RequestCompleteGuildTask(results);
                        // Clearing the selection makes a second click fail CheckCollectPetComplete
                        // until a new pet is chosen.
                        petDict = null;
                    }
                    else
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("TaskTips_GuildInfo_NOT_Finish"), 3);
                    }

                    break;

                case (int)GuildTaskDefine.BATTLE:
                    if (CheckBattleComplete())
                    {
                        data.internalData.RequestCompleteGuildTask();
                    }
                    else
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("TaskTips_GuildInfo_NOT_Finish"), 3);
                    }
                    break;
                case (int)GuildTaskDefine.BATTLE_BEAT_BOSS:
                    if (CheckBattleComplete())
                    {
                        data.internalData.RequestCompleteGuildTask();
                    }
                    else
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("TaskTips_GuildInfo_NOT_Finish"), 3);
                    }

                    break;

                case (int)GuildTaskDefine.COLLECT_NPC:
                    if (CheckCollectNpcComplete())
                    {
                        data.internalData.RequestCompleteGuildTask();
                    }
                    else
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("TaskTips_GuildInfo_NOT_Finish"), 3);
                    }
                    break;

                case (int)GuildTaskDefine.NPC_DIALOG:
                    if (CheckNpcDialogComplete())
                    {
                        data.internalData.RequestCompleteGuildTask();
                    }
                    else
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("TaskTips_GuildInfo_NOT_Finish"), 3);
                    }
                    break;
            }
        }





        #region 收集物品UI
        /// <summary>
        /// Shows only the item section and the item icon, then writes the bag count capped at
        /// Para2; for example, 9 owned with Para2 5 shows "5/5".
        /// </summary>
        private void InitCollectItemUI()
        {
            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);

            transBattle.gameObject.SetActive(false);
            transCollectItem.gameObject.SetActive(true);
            transCollectPet.gameObject.SetActive(false);
            labelCollectTaskDesc.gameObject.SetActive(false);
            labelDialogTaskDesc.gameObject.SetActive(false);
            setTaskInfoIcon(int.Parse(taskCfg.Para1), rewardIcon);

            UILabel labelCount = rewardIcon.Find("Count").GetComponent<UILabel>();

            int haveCount = QYBagData.Instance.GetGoodsCountInBag(int.Parse(taskCfg.Para1));
            if (haveCount > taskCfg.Para2)
            {
                haveCount = taskCfg.Para2;
            }

            labelCount.text = haveCount + "/" + taskCfg.Para2;
            labelTaskDesc.text = QLanguage.GetLang(LangConfig.GUILDTASKDESC_GOAL, taskCfg.GulidTaskDesc);
        }
        #endregion

        #region 收集目标UI
        /// <summary>
        /// Collect-target tasks reuse the battle section; the text only switches between complete
        /// and the goal text according to status, and never shows taskProgress.
        /// </summary>
        private void InitCollectUI()
        {
            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);

            transBattle.gameObject.SetActive(true);
            transCollectItem.gameObject.SetActive(false);
            transCollectPet.gameObject.SetActive(false);
            labelDialogTaskDesc.gameObject.SetActive(false);
            labelCollectTaskDesc.gameObject.SetActive(false);
            if (data.guildTaskStatus == GuildTaskStatus.FINISHED_GUILD_TASK)
            {
                labelTaskDesc.text = QLanguage.GetLangCustom("Guild_Task_Complete");
            }
            else
            {
                labelTaskDesc.text = QLanguage.GetLang(LangConfig.GUILDTASKDESC_GOAL, taskCfg.GulidTaskDesc);
            }


        }
        #endregion

        #region 对话目标UI
        /// <summary>
        /// Dialog tasks share the battle layout and the same status-based text switch.
        /// </summary>
        private void InitDialogUI()
        {
            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);

            transBattle.gameObject.SetActive(true);
            transCollectItem.gameObject.SetActive(false);
            transCollectPet.gameObject.SetActive(false);
            labelDialogTaskDesc.gameObject.SetActive(false);
            labelCollectTaskDesc.gameObject.SetActive(false);

            if (data.guildTaskStatus == GuildTaskStatus.FINISHED_GUILD_TASK)
            {
                labelTaskDesc.text = QLanguage.GetLangCustom("Guild_Task_Complete");
            }
            else
            {
                labelTaskDesc.text = QLanguage.GetLang(LangConfig.GUILDTASKDESC_GOAL, taskCfg.GulidTaskDesc);
            }


        }
        #endregion

        #region 战斗目标UI
        /// <summary>
        /// Serves both BATTLE and BATTLE_BEAT_BOSS, which InitTaskValue routes here.
        /// </summary>
        private void InitBattleUI()
        {
            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);
            transBattle.gameObject.SetActive(true);
            transCollectItem.gameObject.SetActive(false);
            transCollectPet.gameObject.SetActive(false);
            labelCollectTaskDesc.gameObject.SetActive(false);
            labelDialogTaskDesc.gameObject.SetActive(false);
            if (data.guildTaskStatus == GuildTaskStatus.FINISHED_GUILD_TASK)
            {
                labelTaskDesc.text = QLanguage.GetLangCustom("Guild_Task_Complete");
            }
            else
            {
                labelTaskDesc.text = QLanguage.GetLang(LangConfig.GUILDTASKDESC_GOAL, taskCfg.GulidTaskDesc);
            }
        }
        #endregion

        #region 收集宠物UI

        /// <summary>
        /// The first Para1 id sets the icon and quality border; a missing PetCfg leaves the
        /// previous sprites in place.
        /// </summary>
        private void InitCollectPetUI()
        {


            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);

            transBattle.gameObject.SetActive(false);
            transCollectItem.gameObject.SetActive(false);
            transCollectPet.gameObject.SetActive(true);
            labelCollectTaskDesc.gameObject.SetActive(false);
            labelDialogTaskDesc.gameObject.SetActive(false);

            int[] petIdRange = QCommon.SplitIntsBySemicolon(taskCfg.Para1);
            if (petIdRange.Length > 0)
            {
                PetCfg petCfg = CfgManager.GetConfigById<PetCfg>(petIdRange[0]);
                if (petCfg != null)
                {
                    QCommon.SetIconSprite(petIcon, petCfg.Icon, "atlas_pet_icon");
                    QCommon.SetBorderSprite(petBorderIcon, petCfg.Quality);
                }
            }

            labelTaskDesc.text = QLanguage.GetLang(LangConfig.GUILDTASKDESC_GOAL, taskCfg.GulidTaskDesc);

            // The count always resets to 0/Para2 here, whatever petDict currently holds, so a
            // task-change render hides an earlier selection from the label.
            labelPetCount.text = "0/" + taskCfg.Para2;


        }
        #endregion

        //初始化任务按钮状态
        void InitButtonState()
        {
            petIcon.color = Color.black;
            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);
            // The refresh button is re-enabled on every pass, so only the complete branch below
            // can leave it disabled.
            QCommon.SetBtnEnabled(refreshTaskBtn, true);
            if (data.guildTaskStatus == GuildTaskStatus.RECIEVED_GUILD_TASK)
            {
                btnComplete.gameObject.SetActive(false);
                btnGo.gameObject.SetActive(false);
                QCommon.SetBtnEnabled(OneKeyCompeleteTask, false);
            }
            else if (CheckTaskComplete())
            {
                btnComplete.gameObject.SetActive(true);
                btnGo.gameObject.SetActive(false);
                petIcon.color = Color.white;
                //徽章,灵兽任务没有
                if (taskCfg.Type == (int)GuildTaskDefine.COLLECT_ITEM || taskCfg.Type == (int)GuildTaskDefine.CALL_PET)
                {
                    // For item and pet tasks this only sets the refresh button active and leaves
                    // it enabled from the earlier call.
                    refreshTaskBtn.gameObject.SetActive(true);
                }
                else
                {
                    QCommon.SetBtnEnabled(refreshTaskBtn, false);
                }
                QCommon.SetBtnEnabled(OneKeyCompeleteTask, false);
            }
            //战斗 ，快捷战斗 ，对话，采集目标
            else
            {
                btnComplete.gameObject.SetActive(false);
                if (taskCfg.Type == (int)GuildTaskDefine.BATTLE || taskCfg.Type == (int)GuildTaskDefine.BATTLE_BEAT_BOSS || taskCfg.Type == (int)GuildTaskDefine.COLLECT_NPC || taskCfg.Type == (int)GuildTaskDefine.NPC_DIALOG)
                {
                    btnGo.gameObject.SetActive(true);
                }
                else
                {
                    btnGo.gameObject.SetActive(false);
                }

                if (taskCfg.Type == (int)GuildTaskDefine.BATTLE ||
                    taskCfg.Type == (int)GuildTaskDefine.BATTLE_BEAT_BOSS ||
                    taskCfg.Type == (int)GuildTaskDefine.QUICK_BATTLE ||
                    taskCfg.Type == (int)GuildTaskDefine.COLLECT_NPC ||
                    taskCfg.Type == (int)GuildTaskDefine.NPC_DIALOG)
                {
                    QCommon.SetBtnEnabled(OneKeyCompeleteTask, true);
                }
                else
                {
                    QCommon.SetBtnEnabled(OneKeyCompeleteTask, false);
                }
            }
        }



        /// <summary>
        /// The event argument is ignored. With comboMax 10 and 4 tasks finished, the left label
        /// shows 6 and the overlay stays hidden; once 10 are finished it is shown.
        /// </summary>
        private void InitTaskValue(object param)
        {


            noTaskTransform.gameObject.SetActive(false);
            int leftCount = data.comboMax - data.weekly_finishedTaskCount;
            leftTaskCount.text = QLanguage.GetLangCustom("Guild_Task_Desc").Replace("%1", leftCount.ToString());
            commiteTaskCount.text = QLanguage.GetLangCustom("GuildTaskCommit").Replace("%1", data.weekly_finishedTaskCount.ToString());
            if (data.weekly_finishedTaskCount >= data.comboMax)
            {
                noTaskTransform.gameObject.SetActive(true);
            }


            GuildTaskCfg guildTaskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);
            labelTaskTitle.text = QLanguage.GetLang(LangConfig.GUILDTASKDESC_TITLE, guildTaskCfg.GulidTaskDesc);

            labelTaskGoal.text = QLanguage.GetLang(LangConfig.GUILDTASKDESC_DESC, guildTaskCfg.GulidTaskDesc);

            // The first loop gives every star the first sprite, and the second overwrites indices
            // guildTaskStar to 4 with the other. For example, star 3 leaves indices 0 to 2 on the
            // first sprite and sets 3 and 4 to the second; star 0 sets all five to the second.
            for (int i = 0; i < 5; i++)
            {
                starSprite[i].spriteName = "ele_icon011";
            }

            for (int i = data.guildTaskStar; i < 5; i++)
            {
                starSprite[i].spriteName = "ele_icon012";
            }
            // Star-up stays clickable only below five stars.
            QCommon.SetBtnEnabled(upStarBtn,data.guildTaskStar<5);

            int MaxFreshCount = CfgManager.GetCfgItemListByStartIndex<GuildTaskRefreshCfg>(1).Count;
            int realCountNow = Mathf.Min(1 + data.refreshCount, MaxFreshCount);
            GuildTaskRefreshCfg refreshCfg = CfgManager.GetConfigById<GuildTaskRefreshCfg>(realCountNow);

            goldLabel.text = refreshCfg.NeedGold.ToString();

            MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(230030);
            blueDiamondLabel.text = miscCfg.Para1;


            // Buttons, rewards and boxes are drawn before the per-type section, which then
            // overwrites labelTaskDesc.
            InitButtonState();
            InitRewardValue();
            InitBoxValue(null);

            switch (guildTaskCfg.Type)
            {
                case (int)GuildTaskDefine.COLLECT_ITEM:

                    InitCollectItemUI();

                    break;

                case (int)GuildTaskDefine.CALL_PET:

                    InitCollectPetUI();

                    break;

                case (int)GuildTaskDefine.BATTLE:

                    InitBattleUI();

                    break;

                case (int)GuildTaskDefine.BATTLE_BEAT_BOSS:

                    InitBattleUI();

                    break;

                case (int)GuildTaskDefine.COLLECT_NPC:

                    InitCollectUI();

                    break;

                case (int)GuildTaskDefine.NPC_DIALOG:

                    InitDialogUI();

                    break;
            }
        }


        /// <summary>
        /// The star level is used directly as the GuildTaskStarCfg id. Reward1 is read as
        /// "id;count;id;count" with both counts scaled by Multiple1; for example, "100;5;200;3"
        /// with Multiple1 2 gives counts 10 and 6 and badge "guild_Multiple2". Slots 0 and 1 are
        /// never hidden here.
        /// </summary>
        void InitRewardValue()
        {
            GuildTaskStarCfg starCfg = CfgManager.GetConfigById<GuildTaskStarCfg>(data.guildTaskStar);

            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);
            string[] reward1 = taskCfg.Reward1.Split(';');
            int multipeRewardCount1 = (int.Parse(reward1[1])) * starCfg.Multiple1;

            int multipeRewardCount2 = (int.Parse(reward1[3])) * starCfg.Multiple1;

            setRewardIcon(int.Parse(reward1[0]), rewardTrans[0], multipeRewardCount1);
            setRewardIcon(int.Parse(reward1[2]), rewardTrans[1], multipeRewardCount2);

            // Both badges for slots 0 and 1 follow Multiple1 and are shown only when it is above
            // 1.
            if (starCfg.Multiple1 > 1)
            {
                rewardMultipeTrans[0].gameObject.SetActive(true);
                rewardMultipeTrans[1].gameObject.SetActive(true);
                rewardMultipeTrans[0].spriteName = "guild_Multiple" + starCfg.Multiple1;
                rewardMultipeTrans[1].spriteName = "guild_Multiple" + starCfg.Multiple1;
            }
            else
            {
                rewardMultipeTrans[0].gameObject.SetActive(false);
                rewardMultipeTrans[1].gameObject.SetActive(false);
            }
            // Reward2 is used only when the string has two or more characters, and then it is read
            // as "id;count" scaled by Multiple2. Slot 2 is shown whenever Reward2 is used and
            // hidden in the else branch; its badge is shown only when Multiple2 > 1.
            if (taskCfg.Reward2.Length >= 2)
            {
                string[] reward2 = taskCfg.Reward2.Split(';');
                int multipeRewardCount3 = (int.Parse(reward2[1])) * starCfg.Multiple2;
                setRewardIcon(int.Parse(reward2[0]), rewardTrans[2], multipeRewardCount3);
                rewardTrans[2].gameObject.SetActive(true);
                if (starCfg.Multiple2 > 1)
                {
                    rewardTrans[2].gameObject.SetActive(true);
                    rewardMultipeTrans[2].gameObject.SetActive(true);
                    rewardMultipeTrans[2].spriteName = "guild_Multiple" + starCfg.Multiple2;
                }
                else
                {
                    rewardMultipeTrans[2].gameObject.SetActive(false);
                }
            }
            else
            {
                rewardTrans[2].gameObject.SetActive(false);
                rewardMultipeTrans[2].gameObject.SetActive(false);
            }
            // The star reward fills slot 3 with a count of 1 and a badge named after the current
            // star level; a StarReward of 0 or less hides the slot.
            if (starCfg.StarReward > 0)
            {
                rewardTrans[3].gameObject.SetActive(true);
                rewardMultipeTrans[3].gameObject.SetActive(true);
                rewardMultipeTrans[3].spriteName = "guild_star" + data.guildTaskStar;
                setRewardIcon(starCfg.StarReward, rewardTrans[3], 1);
            }
            else
            {
                rewardTrans[3].gameObject.SetActive(false);
                rewardMultipeTrans[3].gameObject.SetActive(false);
            }
        }
        //设置Icon
        void setRewardIcon(int rewardId, Transform trans, int itemCount)
        {
            QGoodsIconParamStruct param = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(rewardId);
            trans.name = param.ConfigId.ToString();
            QCommon.SetCommonItemSprite(trans, param, itemCount);
            UIEventListener.Get(trans.gameObject).onClick = ShowGoodTips;
        }

        //任务完成特效
        private void OnTaskComplete_Handler(object param)
        {
            // The effect is parented to fxPos, reset to a local identity transform, scaled by 100
            // and moved to the UI layer so the UI camera draws it.
            QFxManager.FxInfo fxInfo = QFxManager.Instance.CreateFx("8_UI_SkillUpgrade", FxType.Trail, false, 0f);
            GameObject fxObj = fxInfo.fxObject;
            fxObj.transform.parent = skillFxTrans;
            fxObj.transform.LocalNormalize();
            fxObj.transform.localScale = Vector3.one * 100;
            fxObj.transform.ChangeLayerRecursively(GameConfig.LAYER_UI);

            // Passes the effect object and DestroyGameObject to a timer event so the effect is
            // removed later instead of staying under fxPos.
            QEventCenter.Instance.SendTimerHandlerEvent(QEventDefine.QEvent_Handle_FX_Game, DestroyGameObject, fxObj, 1.0f, 1);
            QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Task_Complete"), 3);
        }


        //战斗胜利开启宝箱刷新
        void InitBoxValue(object param)
        {

            IList<CfgBase> comboRewardCfgList = CfgManager.GetConfig<GuildTaskComboRewardCfg>();
            for (int index = 0; index < comboRewardCfgList.Count; ++index)
            {
                GuildTaskComboRewardCfg cfg = (GuildTaskComboRewardCfg)comboRewardCfgList[index];
                boxGoalLabel[index].text = cfg.ComboGoal.ToString();
                // The effect is turned off first on every pass, so only boxes that are still
                // unclaimed and reached end up showing it.
                Transform effect = boxTrans[index].transform.parent.Find("8_CW_fushi_01");
                effect.gameObject.SetActive(false);
                if (cfg.ComboGoal <= data.weekly_finishedTaskCount)
                {
                    boxTrans[index].color = Color.white;
                    if (data.hasClaimReward[index])
                    {
                        boxTrans[index].spriteName = "ele_001";
                    }
                    else
                    {
                        boxTrans[index].spriteName = "ele_002";
                        effect.gameObject.SetActive(true);
                    }
                }
                else
                {
                    boxTrans[index].color = Color.black;
                    boxTrans[index].spriteName = "ele_002";
                }
                // The name "1" to "5" is the only link between a box and its config; OnClickBox
                // parses it back.
                boxTrans[index].name = (index + 1).ToString();
            }
        }


        private void OnClickBox(GameObject obj)
        {
            // The parsed name is used both as the config id and, minus one, as the hasClaimReward
            // index, which assumes config ids run 1 to 5 in list order.
            int index = int.Parse(obj.name);
            GuildTaskComboRewardCfg comboRewardCfg = CfgManager.GetConfigById<GuildTaskComboRewardCfg>(index);


            QUIManager.UI_Instance uiInstance = QUIManager.Instance.CreateUI("UI_GuildTaskTips");
            QGuildTaskComboTipsUIController uIController = uiInstance.objRoot.GetComponent<QGuildTaskComboTipsUIController>();
            // The reward can be claimed only when it is unclaimed and its goal is at or below the
            // weekly finished count, the same rule InitBoxValue uses to show the effect.
            uIController.canClaim = !data.hasClaimReward[index - 1] && !(comboRewardCfg.ComboGoal > data.weekly_finishedTaskCount);

            uIController.comboRewardCfgid = index;
        }
        #region 任务信息icon
        /// <summary>
        /// Unlike setRewardIcon, this neither renames the transform nor binds a click; rewardIcon's
        /// click is bound once in InitUI.
        /// </summary>
        private void setTaskInfoIcon(int rewardId, Transform transForm)
        {
            QGoodsIconParamStruct param = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(rewardId);
            QCommon.SetCommonItemSprite(transForm, param, 1);
        }
        #endregion

        #region 选择宠物回调
        /// <summary>
        /// Raised by the pet list with the chosen PetDto, or called with null to clear the choice.
        /// It rebuilds petDict, updates the text and the count label (for example, one pet with
        /// Para2 1 shows "1/1" and the complete text), then recomputes the buttons.
        /// </summary>
        private void OnChoicePetDone(object param)
        {

            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);
            petDict = new Dictionary<int, PetDto>();
            if (param != null)
            {
                petDict.Add(0, (PetDto)param);
            }


            if (CheckCollectPetComplete())
            {
                labelTaskDesc.text = QLanguage.GetLangCustom("Guild_Task_Complete");
            }
            else
            {
                labelTaskDesc.text = QLanguage.GetLang(LangConfig.GUILDTASKDESC_GOAL, taskCfg.GulidTaskDesc);
            }

            labelPetCount.text = petDict.Count + "/" + taskCfg.Para2;


            InitButtonState();
        }
        #endregion

        #region 选择宠物的过滤器
        /// <summary>
        /// Keeps pets whose cfg_id lies in the inclusive range given by the first two Para1 entries
        /// and that QPetData allows in the list; for example, "1001;1005" admits ids 1001 to 1005.
        /// Para1 needs at least two entries here.
        /// </summary>
        private List<PetDto> OnFifterPetist(List<PetDto> petList)
        {
            GuildTaskCfg taskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId);
            int[] petIdRange = QCommon.SplitIntsBySemicolon(taskCfg.Para1);
            List<PetDto> result = new List<PetDto>();

            for (int i = 0; i < petList.Count; i++)
            {
                PetDto item = petList[i];
                if (item.cfg_id >= petIdRange[0] && item.cfg_id <= petIdRange[1] && QPetData.Instance.AllowShowInList(item))
                {
                    result.Add(item);
                }
            }

            return result;
        }
        #endregion
    }
}
