/*
 * Holds game-wide client state and handles several unrelated server messages: world level, top-up
 * results, quick purchases, level-up reactions, and a player-to-player duel ("compare notes")
 * request flow. The singleton registers its handlers in RegisterMsgHandler, and Destroy
 * unregisters them before dropping the instance. Outgoing requests go through QMessageService. The
 * matching *_Handler methods then update QYPlayerInfoData, fire QEventCenter events or show tips
 * when responses and pushes arrive. Incoming duel requests are queued by the push handler and
 * shown one at a time in a popup by CheckCompareNotesRemind, whose buttons either drop or accept
 * the head of the queue, while outgoing requests are rate-limited per target player.
 */
namespace MELVERIX
{
    using pb = global::ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;
    using System.Globalization;
    [ExportToLua]
    public class QCommonData : QBaseData
    {
        /// <summary>
        /// Minimum seconds between two outgoing duel requests to the same player, compared against
        /// Time.time in AddHasRequestedPlayer.
        /// </summary>
        private const float TOO_OFTEN_TIME = 10f;
        /// <summary>
        /// Most incoming duel requests kept in the queue at once. Past this the oldest one not
        /// shown in the popup is dropped.
        /// </summary>
        private const int MAX_CACHED_REQUEST = 10;
        /// <summary>
        /// Seconds an incoming duel request stays queued before CheckCompareNotesRemind purges it.
        /// The one shown in the popup stays until it is answered.
        /// </summary>
        private const float EXPIRATION_TIME = 30f;

        /// <summary>
        /// Created lazily by Instance and set back to null by Destroy.
        /// </summary>
        private static QCommonData instance = null;

        /// <summary>
        /// Set only by GetWorldLevelInfoResponse_Handler; it stays 0 until the first response
        /// arrives, so before that GetWorldLevelInfo compares against the player's level alone.
        /// </summary>
        [ExportToLua]
        public int WorldLevel;    // 全服平均等级

        public QCommonData()
        {
        }

        [ExportToLua]
        static public QCommonData Instance
        {
            get
            {
                if (instance == null) instance = new QCommonData();
                return instance;
            }
        }

        protected override void DoInit()
        {
        }

        public override void Cleanup()
        {
        }

        /// <summary>
        /// Handlers are removed before the reference is dropped, so the message service and event
        /// center keep no delegates bound to the discarded object; the next Instance call builds a
        /// fresh one.
        /// </summary>
        static public void Destroy()
        {
            if (instance != null)
            {
                instance.UnregisterMsgHandler();
                instance.Cleanup();
                instance = null;
            }
        }

        /// <summary>
        /// Every registration here has a matching removal in UnregisterMsgHandler with the same
        /// delegate; a new handler must be added in both places, or the old object keeps receiving
        /// messages after Destroy.
        /// </summary>
        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(Message.MSG_LOGIC_S2C_QUICKLY_BUY_RESPONSE, QuicklyBuyResponse_Handler);
            QMessageService.Instance.RegisterMsg(Message.MSG_LOGIC_PUSH_TOPUP_RESULT, PushTopUpResult_handler);
            QMessageService.Instance.RegisterMsg(Message.MSG_LOGIC_S2C_GET_WORLDLEVEL_INFO_RESPONSE, GetWorldLevelInfoResponse_Handler);
            QMessageService.Instance.RegisterMsg(Message.MSG_LOGIC_S2C_COMPARE_NOTES_PUSH, CompareNotesPush_Handler);
            QMessageService.Instance.RegisterMsg(Message.MSG_LOGIC_S2C_REPLY_TO_COMPARE_NOTES_RESPONSE, ReplyToCompareNotesResponse_Handler);
            QMessageService.Instance.RegisterMsg(Message.MSG_LOGIC_S2C_REPLY_TO_COMPARE_NOTES_PUSH, ReplyToCompareNotesPush_Handler);
            QMessageService.Instance.RegisterMsg(Message.MSG_LOGIC_PUSH_COMPARE_NOTES_RESULT, SyncCompareNotesResult_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.LevelUp, Levelup_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(Message.MSG_LOGIC_S2C_QUICKLY_BUY_RESPONSE, QuicklyBuyResponse_Handler);
            QMessageService.Instance.UnregisterMsg(Message.MSG_LOGIC_PUSH_TOPUP_RESULT, PushTopUpResult_handler);
            QMessageService.Instance.UnregisterMsg(Message.MSG_LOGIC_S2C_GET_WORLDLEVEL_INFO_RESPONSE, GetWorldLevelInfoResponse_Handler);
            QMessageService.Instance.UnregisterMsg(Message.MSG_LOGIC_S2C_COMPARE_NOTES_PUSH, CompareNotesPush_Handler);
            QMessageService.Instance.UnregisterMsg(Message.MSG_LOGIC_S2C_REPLY_TO_COMPARE_NOTES_RESPONSE, ReplyToCompareNotesResponse_Handler);
            QMessageService.Instance.UnregisterMsg(Message.MSG_LOGIC_S2C_REPLY_TO_COMPARE_NOTES_PUSH, ReplyToCompareNotesPush_Handler);
            QMessageService.Instance.UnregisterMsg(Message.MSG_LOGIC_PUSH_COMPARE_NOTES_RESULT, SyncCompareNotesResult_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.LevelUp, Levelup_Handler);
        }

        /// <summary>
        /// Builds one WorldLevelInfo per MiscCfg row found in ids 540002 to 540008, skipping
        /// missing rows, and sorts them by LevelDifference ascending. It returns the first bracket
        /// whose LevelDifference is at least the player's level minus WorldLevel. If the difference
        /// is above every bracket, the largest one is returned, and null only when no row exists.
        /// Example: with brackets -10, 0 and 10, player level 45 and WorldLevel 50 give -5, so the
        /// 0 bracket is chosen; a difference of 15 falls back to the 10 bracket.
        /// </summary>
        [ExportToLua]
        public WorldLevelInfo GetWorldLevelInfo()
        {
            List<WorldLevelInfo> worldLevelList = new System.Collections.Generic.List<WorldLevelInfo>();
            for (int miscId = 540002; miscId <= 540008; miscId++)
            {
                MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(miscId);
                if (miscCfg != null)
                {
                    WorldLevelInfo worldLevelInfo = new WorldLevelInfo();
                    // Int32.Parse and float.Parse throw if Para1 or Para2 is not a number.
                    worldLevelInfo.LevelDifference = Int32.Parse(miscCfg.Para1);
                    worldLevelInfo.AddRatio = float.Parse(miscCfg.Para2, CultureInfo.InvariantCulture);
                    worldLevelInfo.DescContent = QLanguage.GetLang(LangConfig.MISC_DESC1, miscCfg.Id);
                    worldLevelList.Add(worldLevelInfo);
                }
            }
            // Ascending order is required because the loop below takes the first bracket that
            // matches.
            worldLevelList.Sort((WorldLevelInfo LevelStruct1, WorldLevelInfo LevelStruct2) => (LevelStruct1.LevelDifference - LevelStruct2.LevelDifference));
            // Negative when the player is below the world level.
            int levelDiff = QYPlayerInfoData.Instance.Level - WorldLevel;
            for (int i = 0; i < worldLevelList.Count; ++i)
            {
                if (worldLevelList[i].LevelDifference >= levelDiff)
                {
                    return worldLevelList[i];
                }
            }
            if (worldLevelList.Count > 0)
            {
                return worldLevelList[worldLevelList.Count - 1];
            }
            return null;
        }


        /// <summary>
        /// The reply arrives later in GetWorldLevelInfoResponse_Handler; GetWorldLevelInfo uses
        /// whatever WorldLevel holds at the moment it is called.
        /// </summary>
        public void RequestGetWorldLevelInfo()
        {
            ProtoBuf.GetWorldLevelInfoRequest request = new ProtoBuf.GetWorldLevelInfoRequest();
            QMessageService.Instance.SendLogicMsg(Message.MSG_LOGIC_C2S_GET_WORLDLEVEL_INFO_REQUEST, request);
        }
        private void GetWorldLevelInfoResponse_Handler(QProtoMessage msg)
        {
            ProtoBuf.GetWorldLevelInfoResponse response = (ProtoBuf.GetWorldLevelInfoResponse)msg.Msg;
            WorldLevel = response.world_level;
        }

        // ------ 升级逻辑 Begin ------

        private void Levelup_Handler(object param)
        {
            // Runs on each LevelUp event. It refreshes the task-level flag, the daily task icon,
            // level-up activity rewards and the signet reminder, and opens the level-up UI with a
            // sound.
            QTaskDataNew.Instance.IsLevelEnough = QTaskDataNew.Instance.IsTaskLevelEnough();
            QUIManager.Instance.CreateUI("UI_Levelup");
            //检测日常活动是否已经开启
            QDailyTaskData.Instance.IsNeedShowTaskIcon();
            QSoundManager.Instance.PlaySfx(11012);
            //检查是否有可以领取的等级活动
            if (!QActivityData.Instance.IsAllRewardClaimed())
            {
                // Only checked while some activity reward is still unclaimed.
                QActivityData.Instance.CheckHaveNew_ClaimLvUpActivity();
            }
            //徽章
            QSignetData.instance.CheckReminderWhenLevelUp();
        }

        // ------ 升级逻辑 Done ------

        // ------ 充值相关 Begin ------

        private void PushTopUpResult_handler(QProtoMessage msg)
        {
            // Server values replace the stored totals and VIP level rather than being added to
            // them; both events are sent afterwards, so listeners read the new values.
            ProtoBuf.TopUpResultPush data = (ProtoBuf.TopUpResultPush)msg.Msg;
            QYPlayerInfoData.Instance.chongzhirmb = data.total_rmb;
            QYPlayerInfoData.Instance.VipLevel = data.vip_level;
            QYPlayerInfoData.Instance.Today_rmb = data.today_rmb;
            QEventCenter.Instance.SendEvent(QEventId.TopUpVipUpdate);
            QEventCenter.Instance.SendEvent(QEventId.TopUpPush);
            QVipData.Instance.CheckFirstPurchaseRemind();
        }

        // ------ 充值相关 Done ------

        public void RequestQuicklyBuy(int type, int param=0)
        {
            // param is written only when positive, so 0 or a negative value leaves the field
            // unassigned in the request.
            ProtoBuf.QuicklyBuyRequest request = new ProtoBuf.QuicklyBuyRequest();
            request.buy_type = type;
            if (param > 0)
            {
                request.param = param;
            }
            QMessageService.Instance.SendLogicMsg(Message.MSG_LOGIC_C2S_QUICKLY_BUY_REQUEST, request);
        }

        void QuicklyBuyResponse_Handler(QProtoMessage msg)
        {
            ProtoBuf.QuicklyBuyResponse rsp = (ProtoBuf.QuicklyBuyResponse)msg.Msg;
            // Physical power, magic key and guild token counts are incremented locally on each
            // success, while the city ruins key count is copied from the server's new_value. Other
            // buy types change no counter but still get the success tip below.
            switch (rsp.buy_type)
            {
                case (int)ProtoBuf.QuicklyBuyType.QBT_PHYSICAL_POWER:
                    QYPlayerInfoData.Instance.DailyBuyPhysicalPowerCount++;
                    break;
                case (int)ProtoBuf.QuicklyBuyType.QBT_MAGIC_KEY:
                    QYPlayerInfoData.Instance.DailyBuyMagicKeyCount++;
                    break;
                case (int)ProtoBuf.QuicklyBuyType.QBT_CITY_RUINS_KEY:
                    QYPlayerInfoData.Instance.DailyBuyCityRuinsKeyCount = rsp.new_value;
                    break;
                case (int)ProtoBuf.QuicklyBuyType.QBT_GUILD_FIGHT_TOKEN:
                    QYPlayerInfoData.Instance.DailyBuyGuildFightToken++;
                    // The VIP config is read at VipLevel + 1, so VIP 0 reads row 1.
                    VipCfg vipCfg = CfgManager.GetConfigById<VipCfg>(QYPlayerInfoData.Instance.VipLevel + 1);
                    int buy_times = QYPlayerInfoData.Instance.DailyBuyGuildFightToken;
                    // Example: a limit of 5 after 3 buys sends a remainder of 2; at 5 buys the
                    // buy-token window is closed instead. SendQuickBuySuccess fires only for this
                    // buy type.
                    if (buy_times < vipCfg.TokenBuyLimit)
                    {
                        int remainder = vipCfg.TokenBuyLimit - buy_times;
                        QEventCenter.Instance.SendEvent(QEventId.SendQGuildFightBuyTokenRemainder, remainder);
                    }
                    else
                    {
                        QUIManager.Instance.RemoveUIByName("UI_GuildFightBuyToken");
                    }
                    QEventCenter.Instance.SendEvent(QEventId.SendQuickBuySuccess, rsp);
                    break;
            }
            // Shown for every response, including types not in the switch; %1 becomes the display
            // name of the bought item.
            String langContent = QLanguage.GetLangCustom("QUICK_BUY_Success");
            langContent = langContent.Replace("%1", QCommon.GetQuickBuyName((ProtoBuf.QuicklyBuyType)rsp.buy_type));
            QCommon.CreateAutoTips(langContent);
            QSoundManager.Instance.PlaySfx(12102);
        }

        /// <summary>
        /// Maps target player id to the Time.time of the last outgoing request. It is created on
        /// first use and cleared by an OK reply response or a reply push, which lifts the cooldown
        /// for every target.
        /// </summary>
        private System.Collections.Generic.SortedList<int, float> CachedHasRequestedPlayerList = null;

        /// <summary>
        /// Only maps whose config has CompareNotesMap &gt; 0 allow a request; elsewhere a tip is
        /// shown and nothing is sent.
        /// </summary>
        public void LaunchCompareNotes(int player_id)
        {
            int mapId = QYGlobalData.Instance.CurrentMapId;
            MapCfg mapcfg = CfgManager.GetConfigById<MapCfg>(mapId);
            if (mapcfg.CompareNotesMap > 0)
                RequestCompareNotes(player_id);
            else
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("CompareNotes_Forbidden"));
        }

        /// <summary>
        /// Returns false and shows a tip when the same player was requested less than
        /// TOO_OFTEN_TIME seconds ago; otherwise it stores the current time and returns true. A
        /// refused call keeps the old stamp, so a request at t=100 refuses t=105 but allows t=110.
        /// </summary>
        public bool AddHasRequestedPlayer(int player_id)
        {
            bool ret=true;
            float time = Time.time;
            if (CachedHasRequestedPlayerList == null)
            {
                CachedHasRequestedPlayerList = new System.Collections.Generic.SortedList<int, float>();
            }
            if (CachedHasRequestedPlayerList.ContainsKey(player_id))
            {
                if ((time - CachedHasRequestedPlayerList[player_id]) < TOO_OFTEN_TIME)
                {
                    ret = false;
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("CompareNotes_TooOften"));
                }
                else
                {
                    CachedHasRequestedPlayerList[player_id] = time;
                }
            }
            else
            {
                CachedHasRequestedPlayerList.Add(player_id, time);
            }
            return ret;
        }

        /// <summary>
        /// Queue of incoming requests in arrival order; index 0 is the one shown in the popup while
        /// IsWatingForCompareNotesRequestHandle is true.
        /// </summary>
        private List<QCachedCompareNotesParam> CachedCompareNotesRequestList = null;
        public void AddCompareNotesRequest(ProtoBuf.CompareNotesPlayerDto player_dto)
        {
            // Requests are dropped without notice when the game mode forbids duels or the player
            // has turned the feature off.
            if (!QGameModeManager.Instance.CanCompareNotes || QYPlayerInfoData.Instance.IsCompareNotesClosed)
                return;
            bool added = true;
            if (CachedCompareNotesRequestList == null)
            {
                CachedCompareNotesRequestList = new System.Collections.Generic.List<QCachedCompareNotesParam>();
            }
            for (int i = 0; i < CachedCompareNotesRequestList.Count; ++i)
            {
                // A repeat request from a player already queued only refreshes its timestamp,
                // keeping its place and playing no sound.
                if (player_dto.id == CachedCompareNotesRequestList[i].player.id)
                {
                    CachedCompareNotesRequestList[i].time = Time.time;
                    added = false;
                    break;
                }
            }
            if (added)
            {
                if (CachedCompareNotesRequestList.Count >= MAX_CACHED_REQUEST)
                {
                    // When the queue is full, the oldest entry is evicted, but index 0 is skipped
                    // while it is on screen because the popup callbacks act on index 0. Example:
                    // with ten queued and the popup open, index 1 is removed.
                    CachedCompareNotesRequestList.RemoveAt(IsWatingForCompareNotesRequestHandle ? 1 : 0);
                }
                QSoundManager.Instance.PlaySfx(11017);
                CachedCompareNotesRequestList.Add(new QCachedCompareNotesParam() { time = Time.time, player = player_dto });
            }
        }

        /// <summary>
        /// True from the moment CheckCompareNotesRemind opens the popup until one of its buttons
        /// runs. While true, index 0 is protected from expiry and eviction, and no second popup
        /// opens.
        /// </summary>
        private bool IsWatingForCompareNotesRequestHandle = false;
        /// <summary>
        /// Cancel callback: drops the shown request without replying to the server, so the next
        /// CheckCompareNotesRemind can show the next one.
        /// </summary>
        private void RemoveCachedCompareNotesRequest()
        {
            if (CachedCompareNotesRequestList != null)
            {
                if (CachedCompareNotesRequestList.Count > 0)
                {
                    CachedCompareNotesRequestList.RemoveAt(0);
                }
            }
            IsWatingForCompareNotesRequestHandle = false;
        }

        /// <summary>
        /// OK callback: sends an agreed reply for the head request and then removes it. The player
        /// must be read from index 0 before RemoveCachedCompareNotesRequest shifts the list.
        /// </summary>
        private void DoRequestReplyToCompareNotes()
        {
            if (CachedCompareNotesRequestList != null)
            {
                if (CachedCompareNotesRequestList.Count > 0)
                {
                    ProtoBuf.CompareNotesPlayerDto player_dto = CachedCompareNotesRequestList[0].player;
                    RequestReplyToCompareNotes(player_dto.id, true);
                    RemoveCachedCompareNotesRequest();
                }
            }
            IsWatingForCompareNotesRequestHandle = false;
        }

        /// <summary>
        /// Each call purges requests older than EXPIRATION_TIME, then opens a popup for the head of
        /// the queue if none is on screen. It never advances the queue itself; the popup callbacks
        /// do that.
        /// </summary>
        public void CheckCompareNotesRemind()
        {
            if (CachedCompareNotesRequestList != null)
            {
                if (CachedCompareNotesRequestList.Count > 0)
                {
                    float now = Time.time;
                    // The index advances only when nothing was removed, because RemoveAt shifts
                    // the later items down.
                    for (int i = 0; i < CachedCompareNotesRequestList.Count;)
                    {
                        if (!(i == 0 && IsWatingForCompareNotesRequestHandle) && (now - CachedCompareNotesRequestList[i].time) > EXPIRATION_TIME)
                        {
                            CachedCompareNotesRequestList.RemoveAt(i);
                        }
                        else
                        {
                            ++i;
                        }
                    }
                    if (CachedCompareNotesRequestList.Count <= 0)
                        return;

                    if (!IsWatingForCompareNotesRequestHandle)
                    {
                        IsWatingForCompareNotesRequestHandle = true;
                        ProtoBuf.CompareNotesPlayerDto player_dto = CachedCompareNotesRequestList[0].player;
                        // detail_profession is split into a ProfessionCfg id (value / 10000) and a
                        // talent index (value % 10000). For example, 30002 reads config 3 and
                        // talent 2. Talent 1 picks the first talent name and any other value picks
                        // the second.
                        ProfessionCfg profession_cfg = CfgManager.GetConfigById<ProfessionCfg>(player_dto.detail_profession / 10000);
                        string talentname = QLanguage.GetLang((player_dto.detail_profession % 10000) == 1 ? LangConfig.PROFESSION_PROTALENTNAME1 : LangConfig.PROFESSION_PROTALENTNAME2, profession_cfg.Id);
                        String lang_content = QLanguage.GetLangCustom("CompareNotes_Remind");
                        lang_content = lang_content.Replace("%1", player_dto.name);
                        lang_content = lang_content.Replace("%2", player_dto.level.ToString());
                        lang_content = lang_content.Replace("%3", talentname);
                        List<string> list1 = new List<string>() { QLanguage.GetLangCustom("Common_Cancel"), QLanguage.GetLangCustom("Common_OK") };
                        // The callbacks pair by index with the labels above: Cancel runs
                        // RemoveCachedCompareNotesRequest and OK runs
                        // DoRequestReplyToCompareNotes. Both reset the waiting flag.
                        List<QCommonPopupUIController.Callback> list2 = new List<QCommonPopupUIController.Callback>() { RemoveCachedCompareNotesRequest, DoRequestReplyToCompareNotes };
                        QCommon.CreateCommonPopup(lang_content, list1, list2);
                    }
                }
            }
        }

        /// <summary>
        /// Sends only when the per-target cooldown allows it; the success tip appears on sending,
        /// before any server reply.
        /// </summary>
        public void RequestCompareNotes(int _to_player_id)
        {
            if (AddHasRequestedPlayer(_to_player_id))
            {
                ProtoBuf.CompareNotesRequest request = new ProtoBuf.CompareNotesRequest();
                request.to_player_id = _to_player_id;
                QMessageService.Instance.SendLogicMsg(Message.MSG_LOGIC_C2S_COMPARE_NOTES_REQUEST, request);
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("CompareNotes_RequestSuccess"));
            }
        }

        /// <summary>
        /// An incoming request is only queued here; the popup waits for the next
        /// CheckCompareNotesRemind.
        /// </summary>
        void CompareNotesPush_Handler(QProtoMessage msg)
        {
            ProtoBuf.CompareNotesPush push = (ProtoBuf.CompareNotesPush)msg.Msg;
            AddCompareNotesRequest(push.player);
        }

        public void RequestReplyToCompareNotes(int _player_id, bool _agreed)
        {
            ProtoBuf.ReplyToCompareNotesRequest request = new ProtoBuf.ReplyToCompareNotesRequest();
            request.player_id = _player_id;
            request.agreed = _agreed;
            QMessageService.Instance.SendLogicMsg(Message.MSG_LOGIC_C2S_REPLY_TO_COMPARE_NOTES_REQUEST, request);
        }

        void ReplyToCompareNotesResponse_Handler(QProtoMessage msg)
        {
            ProtoBuf.ReplyToCompareNotesResponse response = (ProtoBuf.ReplyToCompareNotesResponse)msg.Msg;
            // OK clears every outgoing cooldown; every other result, including unknown values,
            // shows the same failure tip.
            switch (response.result)
            {
                case ProtoBuf.ReplyToCompareNotesResponse.Result.OK:
                    {
                        if (CachedHasRequestedPlayerList != null)
                        {
                            CachedHasRequestedPlayerList.Clear();
                        }
                    }
                    break;
                case ProtoBuf.ReplyToCompareNotesResponse.Result.PLAYER_IS_OFFLINE:
                case ProtoBuf.ReplyToCompareNotesResponse.Result.OPPOSITE_TO_START:
                default:
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("CompareNotes_ReceiveFail"));
                    }
                    break;
            }
        }

        /// <summary>
        /// Clears every outgoing cooldown, the same as an OK reply response.
        /// </summary>
        void ReplyToCompareNotesPush_Handler(QProtoMessage msg)
        {
            if (CachedHasRequestedPlayerList != null)
            {
                CachedHasRequestedPlayerList.Clear();
            }
        }

        [ExportToLua]
        public void RequestCloseCompareNotes(bool _is_refused)
        {
            ProtoBuf.CloseCompareNotesRequest request = new ProtoBuf.CloseCompareNotesRequest();
            request.is_refused = _is_refused;
            QMessageService.Instance.SendLogicMsg(Message.MSG_LOGIC_C2S_CLOSE_COMPARE_NOTES_REQUEST, request);
        }

        /// <summary>
        /// The result is stored on QYGlobalData before ShowCompareNotes is raised, so listeners can
        /// read it from the event argument or from there.
        /// </summary>
        void SyncCompareNotesResult_Handler(QProtoMessage msg)
        {
            QYGlobalData.Instance.CachedCompareNotesResult = (ProtoBuf.SyncCompareNotesResultPush)msg.Msg;
            QEventCenter.Instance.SendEvent(QEventId.ShowCompareNotes, QYGlobalData.Instance.CachedCompareNotesResult);
        }
    }
}
