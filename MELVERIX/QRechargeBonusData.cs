/*
 * Client-side state for recharge bonus activities. It caches the server's per-activity recharge
 * amounts and claimed reward ids, sends claim and info requests, and decides whether the recharge
 * bonus reminder should light. Server responses reach it through QMessageService handlers and
 * local events through QEventCenter, and most paths end in NewRemindState, which re-runs
 * IsShowEffect against the config tables and the current server time. A nested InternalData object
 * owns the rank, open-check and open-activity handlers and is reference-counted through
 * CreateInternalData and DestroyInternalData. Its teardown runs 5 seconds after the last release,
 * so a quick re-create cancels the teardown and reuses the object.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using System;

namespace MELVERIX
{
    public class QRechargeBonusData : QBaseData
    {
        /// <summary>
        /// Set true when the weekly info response arrives and reset by Cleanup, so callers can tell
        /// whether the status list below holds server data yet.
        /// </summary>
        public bool IsRequested = false;

        #region Private Attribure
        /// <summary>
        /// Null until CreateInternalData runs, and null again once the delayed destroy or Cleanup
        /// has run; every holder of a reference shares this one object.
        /// </summary>
        public InternalData internalData;

        private static QRechargeBonusData _instance = null;

        /// <summary>
        /// Singleton
        /// </summary>
        [ExportToLuaAttribute]
        public static QRechargeBonusData Instance
        {
            get
            {
                // Lazy creation with no locking; after the static Destroy clears the field, the
                // next access builds a fresh object.
                return _instance ?? (_instance = new QRechargeBonusData());
            }
        }

        /// <summary>
        /// Each call adds one reference and must be balanced by one DestroyInternalData. The first
        /// call constructs the object, which registers its handlers. A later call cancels any
        /// pending delayed destroy, so an object already counted down to zero is kept and reused
        /// instead of being torn down under its new holder.
        /// </summary>
        [ExportToLuaAttribute]
        public void CreateInternalData()
        {
            if (internalData == null)
            {
                internalData = new InternalData();
            }
            else
            {
                QEventCenter.Instance.RemoveTimerEvent(EventID.RechargeBonus_InternalData_Destroy);
            }
            internalData.ReferenceCount++;
        }

        /// <summary>
        /// Example: two creates give a count of 2. The first destroy leaves 1 and schedules
        /// nothing. The second reaches 0 and starts the 5 second timer, and a create within that
        /// window removes the timer and brings the count back to 1.
        /// </summary>
        [ExportToLuaAttribute]
        public void DestroyInternalData()
        {
            if (internalData != null)
            {
                internalData.ReferenceCount--;

                if (internalData.ReferenceCount <= 0)
                {
                    QEventCenter.Instance.SendTimerHandlerEvent(EventID.RechargeBonus_InternalData_Destroy,
                            new QEventCenter.Event_Handler((o) =>
                            {
                                // The lambda reads the field when the timer fires, not when it was
                                // scheduled, so it destroys whatever object is stored at that
                                // moment.
                                internalData.Destroy();
                                internalData = null;
                            }),
                            null,
                            5.0f);
                }
            }
        }

        /// <summary>
        /// Holds one status entry per activity, with activity_cfg_id, recharge_amount and the list
        /// of claimed reward ids. The weekly info response replaces it wholesale. It starts empty,
        /// so before that response RewardIsClaim answers false and getRechargeAmountByActivityId
        /// answers 0.
        /// </summary>
        private List<RechargeActivityWeekyRewardStatusDto> mRechargeActivityRewardStatusDto = new List<RechargeActivityWeekyRewardStatusDto>();

        /// <summary>
        /// Time from now to the next activity start or finish boundary, or -1 before any is found.
        /// GetRefreshTime writes it only when a future boundary exists, so otherwise the previous
        /// value stands.
        /// </summary>
        private int mRefreshTime = -1;

        #endregion

        #region MessageHandler
        protected override void DoInit()
        {

        }

        /// <summary>
        /// Cleanup destroys InternalData immediately, regardless of its reference count, and
        /// cancels the refresh timer and a pending delayed destroy.
        /// </summary>
        public override void Cleanup()
        {
            QEventCenter.Instance.RemoveTimerEvent(EventID.Activiy_TimeChange_Check_TimeOut);
            mRechargeActivityRewardStatusDto.Clear();
            mRefreshTime = -1;
            IsRequested = false;
            // The pending delayed destroy is cancelled first because its lambda calls Destroy on
            // the field, which is nulled just below; if the timer fired afterwards, that call
            // would hit a null reference.
            QEventCenter.Instance.RemoveTimerEvent(EventID.RechargeBonus_InternalData_Destroy);
            if (internalData != null)
            {
                internalData.Destroy();
                internalData = null;
            }
        }

        /// <summary>
        /// Instance builds an object when none exists, so this check always passes. Handlers are
        /// unregistered before Cleanup, and _instance is cleared last so the next Instance access
        /// starts from a clean object.
        /// </summary>
        public static void Destroy()
        {
            if (Instance != null)
            {
                Instance.UnregisterMsgHandler();
                Instance.Cleanup();
                _instance = null;
            }
        }

        /// <summary>
        /// Three server messages and three local events. UnregisterMsgHandler removes the same
        /// pairs with the same method groups, so any handler added here must also be added there
        /// for removal to match.
        /// </summary>
        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg((ushort)CSID.ClaimRechargeActivityRewardResponse, ClaimRechargeActivityReward_Handler);
            QMessageService.Instance.RegisterMsg((ushort)CSID.GetWeeklyRechargeActivityResponse, GetWeeklyRechargeActivetyResponse_Handler);

            QMessageService.Instance.RegisterMsg((ushort)CSID.PushMonthCardDay, PushMonthCardDay_Handler);

            QEventCenter.Instance.RegisterEvent(EventID.Activiy_TimeChange_Check_TimeOut, TickRechargeCActivityountDown_Handler);
            QEventCenter.Instance.RegisterEvent(EventID.UPDATE_CHONGZHI, UpdateChongzhi_Handler);
            QEventCenter.Instance.RegisterEvent(EventID.GOT_VIPReward_FROM_SERVER, VipRewardResopnse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg((ushort)CSID.ClaimRechargeActivityRewardResponse, ClaimRechargeActivityReward_Handler);
            QMessageService.Instance.UnregisterMsg((ushort)CSID.GetWeeklyRechargeActivityResponse, GetWeeklyRechargeActivetyResponse_Handler);

            QMessageService.Instance.UnregisterMsg((ushort)CSID.PushMonthCardDay, PushMonthCardDay_Handler);

            QEventCenter.Instance.UnregisterEvent(EventID.Activiy_TimeChange_Check_TimeOut, TickRechargeCActivityountDown_Handler);
            QEventCenter.Instance.UnregisterEvent(EventID.UPDATE_CHONGZHI, UpdateChongzhi_Handler);
            QEventCenter.Instance.UnregisterEvent(EventID.GOT_VIPReward_FROM_SERVER, VipRewardResopnse_Handler);
        }

        /// <summary>
        /// Fire-and-forget; the outcome arrives in ClaimRechargeActivityReward_Handler and nothing
        /// is recorded locally until then.
        /// </summary>
        [ExportToLuaAttribute]
        public void RequestClaimRechargeActivityReward(int RechargeActivityCfgID, int RewardCfgId)
        {
            ClaimRechargeActivityRewardRequest request = new ClaimRechargeActivityRewardRequest();
            request.activity_cfg_id = RechargeActivityCfgID;
            request.reward_cfg_id = RewardCfgId;
            QMessageService.Instance.SendLogicMsg((ushort)CSID.ClaimRechargeActivityRewardRequest, request);
        }

        /// <summary>
        /// On Succeed the reward is recorded locally, so RewardIsClaim turns true without
        /// refetching, and the UI gets the activity id. The three known failures show a localized
        /// tip. Any other result shows nothing, but the reminder is still re-evaluated afterwards.
        /// </summary>
        private void ClaimRechargeActivityReward_Handler(QProtoMessage msg)
        {
            var responseInfo = (ClaimRechargeActivityRewardResponse)msg.Msg;
            switch (responseInfo.result)
            {

                case ClaimRechargeActivityRewardResponse.RESULT.Succeed:
                    {
                        Instance.AddClaimRechargeActivityRewardDto(responseInfo.activity_cfg_id, responseInfo.reward_cfg_id);
                        QEventCenter.Instance.SendEvent(EventID.WeekyRecharge_CliamBtn_CliamSucceed, responseInfo.activity_cfg_id);
                        break;
                    }

                case ClaimRechargeActivityRewardResponse.RESULT.Rewarded:
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Have_To_Receive"), 3, ItemTipManager.InfoType.Normal);
                        break;
                    }

                case ClaimRechargeActivityRewardResponse.RESULT.ConditionsNotSatisfied:
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Conditions_Are_Not_Natisfied"), 3, ItemTipManager.InfoType.Normal);
                        break;
                    }
                case ClaimRechargeActivityRewardResponse.RESULT.ActivityOverdue:
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Activity_To_Overdue"), 3, ItemTipManager.InfoType.Normal);
                        break;
                    }
            }
            NewRemindState();
        }

        private void UpdateChongzhi_Handler(object param)
        {
            // The weekly info is refetched only when the recharge function is unlocked, so a
            // recharge before unlock leaves the cached status as it was.
            if (QTaskDataNew.IsFunctionUnlock((int)FunctionUnLock.eFuncId.Recharge, 0, 0, QTaskDataNew.UnlockType.OnlyId))
            {
                RequestGetRechargeActivityInfo();
            }
        }

        private void VipRewardResopnse_Handler(object param)
        {
            // The direct cast throws if param has another type, while a null param passes the
            // cast, which is why the null check follows.
            ClaimVipRewardResponse msg = (ClaimVipRewardResponse)param;
            if (msg != null)
            {
                var costCfg = CfgManager.GetConfigById<MiscCfg>(520003);
                // Para1 of MiscCfg 520003 is read as a VIP level here and in the VIP branches
                // below; int.Parse throws if it is not numeric.
                int LevelTopBuy = int.Parse(costCfg.Para1);
                if (msg.vip_level == LevelTopBuy)
                {
                    NewRemindState();
                    QEventCenter.Instance.SendEvent(EventID.UPDATE_NEW_REMIND_STATE);
                }
            }
        }

        /// <summary>
        /// The window is half-open, [open, close). Example with open 1000 and close 2000: time 999
        /// gives false, 1000 and 1999 give true, and 2000 gives false.
        /// </summary>
        public bool CheckActivityNowOpen(RechargeActivityCfg cfg, int serverTimeSec)
        {
            int open = QCommon.ActivityOpenDate2TimeStamp(cfg.Start);
            if (serverTimeSec < open)
            {
                return false;
            }
            int close = QCommon.ActivityOpenDate2TimeStamp(cfg.Finish);
            if (serverTimeSec >= close)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The reply is handled by GetWeeklyRechargeActivetyResponse_Handler, which replaces the
        /// cached status list.
        /// </summary>
        [ExportToLuaAttribute]
        public void RequestGetRechargeActivityInfo()
        {
            GetWeeklyRechargeActivityInfoRequest request = new GetWeeklyRechargeActivityInfoRequest();
            QMessageService.Instance.SendLogicMsg((ushort)CSID.GetWeeklyRechargeActivityInfoRequest, request);
        }

        /// <summary>
        /// The list object from the response is stored directly as the new status list. The
        /// reminder is then recomputed before UPDATE_NEW_REMIND_STATE and WeekRechage_Enter go out,
        /// so listeners read the new state.
        /// </summary>
        private void GetWeeklyRechargeActivetyResponse_Handler(QProtoMessage msg)
        {
            IsRequested = true;
            var responseInfo = (GetWeeklyRechargeActivityInfoResponse)msg.Msg;
            mRechargeActivityRewardStatusDto = responseInfo.reward;
            NewRemindState();
            QEventCenter.Instance.SendEvent(EventID.UPDATE_NEW_REMIND_STATE);
            QEventCenter.Instance.SendEvent(EventID.WeekRechage_Enter);
        }

        private void PushMonthCardDay_Handler(QProtoMessage msg)
        {
            MonthCardDayPush info = (MonthCardDayPush)msg.Msg;
            // IsShowEffect's MonthCard branch reads this day value, so it is written before the
            // reminder is recomputed.
            QYPlayerInfoData.Instance.PlayerInfo.month_card_info.day = info.day;
            NewRemindState();
        }

        /// <summary>
        /// Every data change in this class ends here, pushing the current IsShowEffect result to
        /// the remind manager under the RECHARGEBONUS type.
        /// </summary>
        public void NewRemindState()
        {
            bool isShowEffect = IsShowEffect();
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam() { type = QRemindType.RECHARGEBONUS, hasNew = isShowEffect });
        }

        public bool IsShowIcon()
        {
            return true;
        }

        /// <summary>
        /// Collects the start and finish of every config that has both, sorts them, and keeps the
        /// first boundary strictly later than now. Example: boundaries 100, 500 and 900 with the
        /// current time at 600 give 900 - 600 = 300. At exactly 900 that boundary is not later, so
        /// the next one is taken.
        /// </summary>
        private void  GetRefreshTime()
        {
            List<int> timeList = new List<int>();
            var cfgs = CfgManager.GetConfig<RechargeActivityCfg>();
            for (int i = 0; i < cfgs.Count; i++)
            {
                RechargeActivityCfg cfg = cfgs[i] as RechargeActivityCfg;
                if (cfg != null && !string.IsNullOrEmpty(cfg.Start) && !string.IsNullOrEmpty(cfg.Finish))
                {
                    int open = QCommon.ActivityOpenDate2TimeStamp(cfg.Start);
                    int close = QCommon.ActivityOpenDate2TimeStamp(cfg.Finish);
                    timeList.Add(open);
                    timeList.Add(close);
                }
            }
            timeList.Sort();
            var currTime = QYGlobalData.Instance.GetCurrTime();
            for (var j = 0; j < timeList.Count; j++)
            {
                if (timeList[j] > currTime)
                {
                    mRefreshTime = timeList[j] - currTime;
                    break;
                }

            }
        }

        /// <summary>
        /// Only the VIP activity type can return true. It is open when its window is current and
        /// the item for the configured VIP level has not been bought; every other type returns
        /// false.
        /// </summary>
        public bool SpecialByActivityType(RechargeActivityCfg cfg)
        {
            bool isOpen = false;
            switch (cfg.ActivityType)
            {
                ///will only appear after buy vip level more till 3
                case (int)GMActivityType.VIP:
                    {
                        var costCfg = CfgManager.GetConfigById<MiscCfg>(520003);
                        // True when the item for the VIP level read from MiscCfg 520003 has
                        // already been bought, which keeps the activity closed.
                        var isVaiable = QVipData.Instance.VipLevelItemIsBuy(int.Parse(costCfg.Para1));
                        //has start and finisth time
                        if (!string.IsNullOrEmpty(cfg.Start) && !string.IsNullOrEmpty(cfg.Finish))
                        {
                            //need buy lignting and time in range
                            if (CheckActivityNowOpen(cfg, QYGlobalData.Instance.GetCurrTime()) && !isVaiable)
                            {
                                isOpen = true;
                            }
                        }
                        else//no start finish time
                        {
                            if (CheckActivityNowOpen(cfg, QYGlobalData.Instance.GetCurrTime()) && !isVaiable)
                            {
                                isOpen = true;
                            }
                        }
                    }
                    break;
            }
            return isOpen;
        }

        /// <summary>
        /// Arms the boundary timer that TickRechargeCActivityountDown_Handler listens for. If no
        /// boundary was ever found and the field is still -1, no timer is set.
        /// </summary>
        public void SetRechargeActivityTimeEvent()
        {
            GetRefreshTime();
            if (mRefreshTime != -1)
            {
                QEventCenter.Instance.SendTimerEvent(EventID.Activiy_TimeChange_Check_TimeOut, null, mRefreshTime);
            }
        }

        /// <summary>
        /// Runs when a boundary timer fires. It works out the next boundary, arms the timer again
        /// and recomputes the reminder, so the reminder follows activities as they open and close.
        /// </summary>
        [Obsolete("Still need it?")]
        private void TickRechargeCActivityountDown_Handler(object param)
        {
            GetRefreshTime();
            if (mRefreshTime < 0)
            {
                QEventCenter.Instance.RemoveTimerEvent(EventID.Activiy_TimeChange_Check_TimeOut);
            }
            QEventCenter.Instance.SendTimerEvent(EventID.Activiy_TimeChange_Check_TimeOut, null, mRefreshTime);
            NewRemindState();
            QEventCenter.Instance.SendEvent(EventID.UPDATE_NEW_REMIND_STATE);
        }

        /// <summary>
        /// Answers from the first status entry for the activity whose reward list is not null, and
        /// skips entries with a null list. Example with entry {activity 7, rewards [3, 5]}: (7, 5)
        /// gives true, (7, 4) gives false, and (8, 5) gives false because no entry matches.
        /// </summary>
        public bool RewardIsClaim(int RechargeActivityCfgID, int RechargeRewardCfgID)
        {
            for (int i = 0; i < mRechargeActivityRewardStatusDto.Count; i++)
            {
                RechargeActivityWeekyRewardStatusDto info = mRechargeActivityRewardStatusDto[i];
                if (info.activity_cfg_id == RechargeActivityCfgID)
                {
                    if (info.reward_cfg_id != null)
                    {
                        for (int j = 0; j < info.reward_cfg_id.Count; j++)
                        {
                            if (info.reward_cfg_id[j] == RechargeRewardCfgID)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Appends to the first status entry for the activity. When no entry exists, nothing is
        /// recorded, and RewardIsClaim stays false until the next weekly info response.
        /// </summary>
        private void AddClaimRechargeActivityRewardDto(int activity_cfg_id, int reward_cfg_id)
        {
            RechargeActivityWeekyRewardStatusDto tInfo = null;
            for (int i = 0; i < mRechargeActivityRewardStatusDto.Count; i++)
            {
                if (activity_cfg_id == mRechargeActivityRewardStatusDto[i].activity_cfg_id)
                {
                    tInfo = mRechargeActivityRewardStatusDto[i];
                    break;
                }
            }
            if (tInfo != null)
            {
                tInfo.reward_cfg_id.Add(reward_cfg_id);
            }

        }
        #endregion 

        #region MyRegion
        /// <summary>
        /// While true, IsShowEffect returns true without reading any config; this class never sets
        /// it to false.
        /// </summary>
        public bool IsFirstShowEffect = true;
        /// <summary>
        /// Scans each config whose window is current and returns true on the first reason to
        /// remind. Example for a recharge bonus: with 300 recharged and rewards needing 100
        /// (claimed) and 300 (unclaimed), the second reward makes it true. Configs outside their
        /// window and other activity types are ignored.
        /// </summary>
        private bool IsShowEffect()
        {
            if (IsFirstShowEffect)
            {
                return true;
            }

            int currentTime = QYGlobalData.Instance.GetCurrTime();
            var rewardInfoCfg = CfgManager.GetConfig<RechargeActivityCfg>();

            for (int i = 0; i < rewardInfoCfg.Count; i++)
            {
                RechargeActivityCfg rewardInfo = rewardInfoCfg[i] as RechargeActivityCfg;
                if (rewardInfo != null)
                {
                    if (!CheckActivityNowOpen(rewardInfo, currentTime))
                    {
                        continue;
                    }
                    switch (rewardInfo.ActivityType)
                    {
                        case (int)GMActivityType.Recharege_Bonus:
                            //here group
                            var rewardDataList = GetCfgByGroup(rewardInfo.Group, GMActivityType.Recharege_Bonus);
                            for (int j = 0; j < rewardDataList.Count; j++)
                            {
                                var data = rewardDataList[j] as RechargeRewardCfg;
                                if (data != null)
                                {
                                    // Gives 0 when no status entry exists, so before server data
                                    // arrives only rewards needing 0 or less count as reachable.
                                    int rechargeAmount = getRechargeAmountByActivityId(rewardInfo.Id);
                                    if ((rechargeAmount >= data.NeedMoney)
                                        && !RewardIsClaim(rewardInfo.Id, data.Id))
                                    {
                                        return true;
                                    }
                                }
                            }
                            break;
                        case (int)GMActivityType.VIP:
                            // The VIP branch reminds when the player's level has reached the
                            // configured level and the detail for that level shows its item not
                            // yet bought.
                            int vip_level = int.Parse(CfgManager.GetConfigById<MiscCfg>(520003).Para1);
                            if (QYPlayerInfoData.Instance.VipLevel >= vip_level)
                            {
                                var vipLevelInfo = QVipData.Instance.getVipDetailDtoByVIPLevel(vip_level);
                                // A missing detail for the level gives no reminder from this
                                // branch.
                                if (vipLevelInfo != null && !vipLevelInfo.buy_item)
                                {
                                    return true;
                                }
                            }
                            break;
                        case (int)GMActivityType.MonthCard:
                            int hasOpenMonthCard = 0;
                            // Para1 of MiscCfg 500003 equal to 1 turns the month card branch off.
                            // When the entry is missing, the value stays 0 and the branch runs.
                            var monthCardMisc = CfgManager.GetConfigById<MiscCfg>(500003);
                            if (monthCardMisc != null)
                            {
                                hasOpenMonthCard = int.Parse(monthCardMisc.Para1);
                            }
                            if (hasOpenMonthCard == 1)
                            {
                                break;
                            }
                            // Reminds when month card info exists, its day is 0 or more, and it is
                            // not signed; the day is kept current by PushMonthCardDay_Handler.
                            if (QYPlayerInfoData.Instance.PlayerInfo.month_card_info != null
                                && QYPlayerInfoData.Instance.PlayerInfo.month_card_info.day >= 0
                                && !QYPlayerInfoData.Instance.PlayerInfo.month_card_info.sign)
                            {
                                return true;
                            }
                            break;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns a new list on each call. Only Recharege_Bonus is handled, selecting
        /// RechargeRewardCfg rows whose Group matches, so any other type gives an empty list.
        /// </summary>
        public List<CfgBase> GetCfgByGroup(int Group, GMActivityType type)
        {
            List<CfgBase> temp = new List<CfgBase>();
            switch (type)
            {
                //rechange
                case GMActivityType.Recharege_Bonus:
                    {
                        IList<CfgBase> rechargeCfgI = CfgManager.GetConfig<RechargeRewardCfg>();
                        for (int i = 0; i < rechargeCfgI.Count; i++)
                        {
                            RechargeRewardCfg rechargeCfg = rechargeCfgI[i] as RechargeRewardCfg;
                            if ((rechargeCfg != null) && (rechargeCfg.Group == Group))
                            {
                                temp.Add(rechargeCfg);
                            }
                        }
                    }
                    break;

            }
            return temp;
        }

        /// <summary>
        /// Returns the recharge_amount of the first status entry for the activity, or 0 when none
        /// matches or the list is still empty.
        /// </summary>
        [ExportToLuaAttribute]
        public int getRechargeAmountByActivityId(int ActivityId)
        {
            for (int i = 0; i < mRechargeActivityRewardStatusDto.Count; i++)
            {
                if (mRechargeActivityRewardStatusDto[i].activity_cfg_id == ActivityId)
                {
                    return mRechargeActivityRewardStatusDto[i].recharge_amount;
                }
            }
            return 0;
        }

        [ExportToLuaAttribute]
        public RechargeActivityDto GetExtraRechargeActivityDtoByID(int actiID)
        {
            // Returns null before CreateInternalData is called, before the open activities have
            // come or after the delayed destroy has run.
            if (internalData == null || internalData.openedActivities == null)
            {
                return null;
            }

            for (int i = 0; i < internalData.openedActivities.Count; i++)
            {
                var act = internalData.openedActivities[i];
                if (act.activity_id == actiID)
                {
                    return act;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the Group of the first config of the given type whose window is current, or -1
        /// when none is open.
        /// </summary>
        public int IsOpenActivity(GMActivityType type)
        {
            var acs = CfgManager.GetConfig<RechargeActivityCfg>();
            for (int i = 0; i < acs.Count; i++)
            {
                RechargeActivityCfg cfg = acs[i] as RechargeActivityCfg;
                if (cfg != null && cfg.ActivityType == (int)type)
                {
                    bool isOpen = false;
                    isOpen = CheckActivityNowOpen(cfg, QYGlobalData.Instance.GetCurrTime());
                    if (isOpen)
                    {
                        return cfg.Group;
                    }
                }
            }
            return -1;
        }
        #endregion

        #region InternalData
        /// <summary>
        /// Its constructor registers the rank, open-check and open-activity handlers plus
        /// UPDATE_COLLECT_CARD. They stay registered until Destroy runs, which the outer class
        /// calls through the delayed destroy or Cleanup.
        /// </summary>
        public class InternalData
        {
            /// <summary>
            /// Changed only by the outer CreateInternalData and DestroyInternalData; the delayed
            /// destroy is scheduled when it reaches zero or below.
            /// </summary>
            public int ReferenceCount;

            public InternalData()
            {
                RegisterMsgHandler();
            }

            /// <summary>
            /// Null until the open-activities response arrives, then replaced by each new response;
            /// GetExtraRechargeActivityDtoByID searches it.
            /// </summary>
            public List<RechargeActivityDto> openedActivities;
            /// <summary>
            /// Maps activity id to rank and is written only through SetMyRankByActivityID.
            /// </summary>
            private Dictionary<int, int> _myRanks = new Dictionary<int, int>();

            #region Lifetime
            private void RegisterMsgHandler()
            {
                QMessageService.Instance.RegisterMsg((ushort)CSID.GetRechargeActivityRankInfoResponse, RechargeRankListResponse_Handler);
                QMessageService.Instance.RegisterMsg((ushort)CSID.AskRechargeActivityIsOpenResponse, VerifyActivityResponse_Handler);
                QMessageService.Instance.RegisterMsg((ushort)CSID.GetOpenRechargeActivitiesResponse, GetOpenExtraRechargeActivitiesResponse_Handler);
                QEventCenter.Instance.RegisterEvent(EventID.UPDATE_COLLECT_CARD, GetMonthCardReward_Handler);
            }

            private void UnregisterMsgHandler()
            {
                QMessageService.Instance.UnregisterMsg((ushort)CSID.GetRechargeActivityRankInfoResponse, RechargeRankListResponse_Handler);
                QMessageService.Instance.UnregisterMsg((ushort)CSID.AskRechargeActivityIsOpenResponse, VerifyActivityResponse_Handler);
                QMessageService.Instance.UnregisterMsg((ushort)CSID.GetOpenRechargeActivitiesResponse, GetOpenExtraRechargeActivitiesResponse_Handler);
                QEventCenter.Instance.UnregisterEvent(EventID.UPDATE_COLLECT_CARD, GetMonthCardReward_Handler);
            }

            /// <summary>
            /// Lets a month card collect re-evaluate the singleton's reminder, but only while this
            /// object exists and its handlers are registered.
            /// </summary>
            private void GetMonthCardReward_Handler(object param)
            {
                QRechargeBonusData.Instance.NewRemindState();
            }
            #endregion
            /// <summary>
            /// The reply is forwarded as QUERY_REPRESENTFUND_OPEN_STATE carrying is_open.
            /// </summary>
            public void RequestVerifyActivity(int cfgID)
            {
                AskRechargeActivityIsOpenRequest request = new AskRechargeActivityIsOpenRequest();
                request.activity_cfg_id = cfgID;
                QMessageService.Instance.SendLogicMsg((ushort)CSID.AskRechargeActivityIsOpenRequest, request);
            }

            private void VerifyActivityResponse_Handler(QProtoMessage msg)
            {
                AskRechargeActivityIsOpenResponse response = (AskRechargeActivityIsOpenResponse)msg.Msg;
                QEventCenter.Instance.SendEvent(EventID.QUERY_REPRESENTFUND_OPEN_STATE, response.is_open);
            }

            /// <summary>
            /// The reply is forwarded as GET_RECHARGE_RANK_INFO carrying the response's
            /// recharge_player data.
            /// </summary>
            public void RequestRechargeRankList(int cfgID)
            {
                GetRechargeActivityRankInfoRequest request = new GetRechargeActivityRankInfoRequest();
                request.activity_cfg_id = cfgID;
                QMessageService.Instance.SendLogicMsg((ushort)CSID.GetRechargeActivityRankInfoRequest, request);
            }

            private void RechargeRankListResponse_Handler(QProtoMessage msg)
            {
                GetRechargeActivityRankInfoResponse response = (GetRechargeActivityRankInfoResponse)msg.Msg;
                QEventCenter.Instance.SendEvent(EventID.GET_RECHARGE_RANK_INFO, response.recharge_player);
            }

            public void RequestGetExtraOpenRechargeActivities()
            {
                GetOpenRechargeActivitiesRequest request = new GetOpenRechargeActivitiesRequest();
                QMessageService.Instance.SendLogicMsg((ushort)CSID.GetOpenRechargeActivitiesRequest, request);
            }

            /// <summary>
            /// The list is stored before DataReady_TimeToShowExtraIcons is sent, so listeners that
            /// look up activities by id find the new data.
            /// </summary>
            private void GetOpenExtraRechargeActivitiesResponse_Handler(QProtoMessage msg)
            {
                GetOpenRechargeActivitiesResponse response = (GetOpenRechargeActivitiesResponse)msg.Msg;
                openedActivities = response.acitivity;
                QEventCenter.Instance.SendEvent(EventID.DataReady_TimeToShowExtraIcons);
            }

            public int GetMyRankByActivityID(int id)
            {
                int rank = -1;
                // On a miss TryGetValue sets rank to 0, the default for int, so -1 is assigned
                // again to mark an unknown rank.
                if (!_myRanks.TryGetValue(id, out rank))
                {
                    rank = -1;
                }
                return rank;
            }

            public void SetMyRankByActivityID(int id, int rank)
            {
                // Adds or overwrites, so a repeated id keeps only the latest rank.
                _myRanks[id] = rank;
            }

            /// <summary>
            /// Clears the ranks and unregisters every handler from the constructor;
            /// openedActivities is left as it is, though the outer class nulls its reference
            /// afterwards.
            /// </summary>
            public void Destroy()
            {
                _myRanks.Clear();
                UnregisterMsgHandler();
            }
        } 
        #endregion
    }
}
