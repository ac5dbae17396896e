/*
 * Holds client-side guild fight state as a lazily created singleton shared with Lua. DoInit reads
 * point values and the weekly schedule from misc config, and GetRivalInfoTypeByPeriod compares the
 * current weekday and time against that schedule. Server messages and activity-state events record
 * which side the player's guild is on, whether the activity is open, and the weekly top guild.
 * When the activity closes, the player is sent out of the guild fight scene, and start or end
 * notices are broadcast. Destroy unregisters the handlers and drops the instance, so the next
 * access builds a fresh one.
 */
using ProtoBuf;
using System.Collections.Generic;
using System;
using UnityEngine;

namespace MELVERIX
{
    [ExportToLua]
    public partial class QGuildFightData : QBaseData
    {
        #region
        private const int WARMUP_RIVAL_INFO = 1;
        private const int NORMAL_RIVAL_INFO = 2;
        private const int RESULT_INFO = 3;

        public int ADD_POINT_WIN; //夺魁赛获取积分
        public int ADD_POINT_LOSE; //夺魁赛被击杀扣除积分

        //预热赛报名信息 活动时间
        private int warmupRivalInfoDay;
        private int warmupRivalInfoTime;

        //预热赛报名截至时间
        private int warmupRivalEndDay;
        private int normalRivalEndDay;
        private int warmupRivalEndTime;
        private int normalRivalEndTime;

        public int Top1GuildId;

        private static QGuildFightData instance = null;
        #endregion

        #region
        [ExportToLua]
        public static QGuildFightData Instance { get { return (instance != null ? instance : instance = new QGuildFightData()); } }

        /// <summary>
        /// 是否开启
        /// </summary>
        private bool isOpen = false;
        /// <summary>
        /// Every assignment, even of an unchanged value, also pushes the guild fight red-dot
        /// reminder with the new state.
        /// </summary>
        [ExportToLua]
        public bool IsOpen
        {
            get { return isOpen; }
            set
            {
                isOpen = value;

                //红点
                QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam() { type = QRemindType.GUILD_FIGHT, hasNew = isOpen });
            }
        }

        //进入夺魁赛后返回 true host地上为自己， false guest地上为自己
        [ExportToLua]
        public bool IsHost = false;

        /// <summary>
        /// 夺魁赛的状态
        /// </summary>
        [ExportToLua]
        public int GuildFightState = (int)GuildFightInfo.GuildFightState.PREPARE_FOR_NORMAL_BATTLE; 

        //我的团组group1  组group2
        [ExportToLua]
        public int MyGuildGroup = -1;

        [ExportToLua]
        public int WinGuildId = 0;

        //用来判断是否存在进入夺魁赛场景，点击了关闭按钮
        [ExportToLua]
        public bool ClickExit = false;

        public bool GameStart = true;
        #endregion

        /// <summary>
        /// Set only when a close push needs the normal-end notice. The top guild info response
        /// shows that notice only while this is true and then clears it, so responses to other
        /// requests show nothing.
        /// </summary>
        private bool NeedShowNotice; //是否需要显示预热赛结束公告
        #region
        /// <summary>
        /// Para2 times are read as HHMM and turned into seconds of the day: 2030 gives 20*3600 +
        /// 30*60 = 73800. Config 690001's Para3 holds two comma-separated weekdays, the first for
        /// the warmup end and the second for the normal end. Both ends share the single time from
        /// 690006.
        /// </summary>
        protected override void DoInit()
        {
            MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(690015);
            ADD_POINT_WIN = int.Parse(miscCfg.Para1);
            ADD_POINT_LOSE = int.Parse(miscCfg.Para2);

            miscCfg = CfgManager.GetConfigById<MiscCfg>(690014);
            warmupRivalInfoDay = int.Parse(miscCfg.Para1);
            warmupRivalInfoTime = int.Parse(miscCfg.Para2) / 100 * 3600 + int.Parse(miscCfg.Para2) % 100 * 60;

            miscCfg = CfgManager.GetConfigById<MiscCfg>(690001);
            warmupRivalEndDay = int.Parse(miscCfg.Para3.Split(',')[0]);
            normalRivalEndDay = int.Parse(miscCfg.Para3.Split(',')[1]);

            miscCfg = CfgManager.GetConfigById<MiscCfg>(690006);//Para1是视图显示最早时间， Para2是视图开启时间
            warmupRivalEndTime = normalRivalEndTime = int.Parse(miscCfg.Para2) / 100 * 3600 + int.Parse(miscCfg.Para2) % 100 * 60; 
        }

        /// <summary>
        /// Converts now and each boundary into seconds since the start of the week (day * 86400 +
        /// seconds of day). With day 3 at 01:00, now is 3*86400 + 3600 = 262800. From the warmup
        /// start up to the warmup end gives WARMUP_RIVAL_INFO, and from there up to the normal end
        /// gives NORMAL_RIVAL_INFO. Every other moment, before the start or after the end, gives
        /// RESULT_INFO.
        /// </summary>
        [ExportToLua]
        public int GetRivalInfoTypeByPeriod()
        {
            int day = QCommon.GetDayOfWeek(QYGlobalData.Instance.GetCurrDateTime());
            int time = QYGlobalData.Instance.GetCurrSeconds();

            int second = day * 24 * 3600 + time;
            int warmupInfoStartTime = warmupRivalInfoDay * 24 * 3600 + warmupRivalInfoTime;
            int warmupInfoEndTime = warmupRivalEndDay * 24 * 3600 + warmupRivalEndTime;
            int normalInfoEndTime = normalRivalEndDay * 24 * 3600 + normalRivalEndTime;

            if (second >= warmupInfoStartTime && second < warmupInfoEndTime)
            {
                return WARMUP_RIVAL_INFO;
            }
            else if (second >= warmupInfoEndTime && second < normalInfoEndTime)
            {
                return NORMAL_RIVAL_INFO;
            }
            else 
            {
                return RESULT_INFO;
            }
        }

        public override void Cleanup()
        {

        }

        /// <summary>
        /// GameStart is cleared, and the handlers are unregistered before the instance is dropped,
        /// so no callback reaches the discarded object.
        /// </summary>
        public static void Destroy()
        {
            if (instance != null)
            {
                instance.GameStart = false;
                instance.UnregisterMsgHandler();
                instance.Cleanup();
                instance = null;
            }
        }
        #endregion

        #region
        /// <summary>
        /// Each pair is undone in UnregisterMsgHandler. The two activity-state handlers come
        /// through the event center rather than the message service.
        /// </summary>
        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QMessageTable.GET_GUILD_FIGHT_TOP_GUILD_INFO, GuildFightTopGuildInfo_Handler);
            QMessageService.Instance.RegisterMsg(QMessageTable.GET_GUILD_FIGHT_RIVAL_INFO, GuildFightRivalInfo_Handler);

            QMessageService.Instance.RegisterMsg(QMessageTable.GET_GUILD_FIGHT_FIRST_GUILD_ID, GuildFightWeeklyTop1Response_Handler);
            QMessageService.Instance.RegisterMsg(QMessageTable.SEND_GUILD_FIGHT_FIRST_GUILD_ID_PUSH, GuildFightWeeklyTop1Push_Handler);

            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GET_TIME_OPEN_ACTIVITY_STATE, GuildFightOpenStateResponse_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_PUSH_TIME_OPEN_ACTIVITY_STATE, GuildFightOpenStatePush_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QMessageTable.GET_GUILD_FIGHT_TOP_GUILD_INFO, GuildFightTopGuildInfo_Handler);
            QMessageService.Instance.UnregisterMsg(QMessageTable.GET_GUILD_FIGHT_RIVAL_INFO, GuildFightRivalInfo_Handler);

            QMessageService.Instance.UnregisterMsg(QMessageTable.GET_GUILD_FIGHT_FIRST_GUILD_ID, GuildFightWeeklyTop1Response_Handler);
            QMessageService.Instance.UnregisterMsg(QMessageTable.SEND_GUILD_FIGHT_FIRST_GUILD_ID_PUSH, GuildFightWeeklyTop1Push_Handler);

            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GET_TIME_OPEN_ACTIVITY_STATE, GuildFightOpenStateResponse_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_PUSH_TIME_OPEN_ACTIVITY_STATE, GuildFightOpenStatePush_Handler);
        }
        #endregion

        public void RequestGuildFightRivalInfo()
        {
            GetGuildFightRivalInfoRequest req = new GetGuildFightRivalInfoRequest();
            QMessageService.Instance.SendLogicMsg(QMessageTable.GET_GUILD_FIGHT_RIVAL_INFO, req);
        }

        /// <summary>
        /// Takes is_host from the first rival entry whose guild_id matches the player's guild; if
        /// none matches, IsHost keeps its previous value.
        /// </summary>
        private void GuildFightRivalInfo_Handler(QProtoMessage msg)
        {
            GetGuildFightRivalInfoResponse rsp = (GetGuildFightRivalInfoResponse)msg.Msg;
            if (rsp == null) return;
            int guildID = QYPlayerInfoData.Instance.GuildId;
            for (int i = 0; i < rsp.rival.Count; i++)
            {
                GuildFightRivalDto dto = rsp.rival[i];
                if (dto != null && dto.guild_id == guildID)
                {
                    IsHost = dto.is_host;
                    break;
                }
            }
        }

        /// <summary>
        /// The payload's open_activity_type list decides IsOpen through UpdateOpenState.
        /// </summary>
        private void GuildFightOpenStateResponse_Handler(object param)
        {
            GetTimeOpenActivityStateResponse rsp = (GetTimeOpenActivityStateResponse)param;
            UpdateOpenState(rsp.open_activity_type);
        }

        private void GuildFightOpenStatePush_Handler(object param)
        {
            TimeOpenActivityStatePush push = (TimeOpenActivityStatePush)param;
            // Pushes for other activity types are ignored.
            if (push.activity_type == (int)TimeOpenActivityType.GUILDRIVALBATTLE) 
            {
                // Setting IsOpen updates the reminder, and OutGuildFightScene then leaves the
                // scene if the activity has just closed.
                IsOpen = push.is_opened;
                OutGuildFightScene();

                string content;
                if (IsOpen) 
                {
                    if (GetRivalInfoTypeByPeriod() == WARMUP_RIVAL_INFO)
                    {
                        content = QLanguage.GetLangCustom("GuildFight_Notice_Warmup_Start");
                    }
                    else 
                    {
                        content = QLanguage.GetLangCustom("GuildFight_Notice_Normal_Start");
                    }
                    QEventCenter.Instance.SendEvent(QEventType.EVENT_GET_NOTICE, content);
                }
                else 
                {
                    // On the warmup end weekday, the warmup-end notice is shown at once. On any
                    // other day, the normal-end notice needs the top guild's name, so it waits
                    // until the IS_RIVAL top guild info arrives.
                    int day = QCommon.GetDayOfWeek(QYGlobalData.Instance.GetCurrDateTime());
                    if (warmupRivalEndDay == day)
                    {
                        content = QLanguage.GetLangCustom("GuildFight_Notice_Warmup_End");
                        QEventCenter.Instance.SendEvent(QEventType.EVENT_GET_NOTICE, content);
                    }
                    else 
                    {
                        NeedShowNotice = true;
                        RequestGuildFightTopGuildInfo((int)GuildFightInfo.GuildFightInfo.IS_RIVAL);
                    }
                }
            }
        }

        /// <summary>
        /// Resets IsOpen to false and sets it true only if GUILDRIVALBATTLE is in the list, so an
        /// empty list closes the activity.
        /// </summary>
        private void UpdateOpenState(List<int> open_activity_type)
        {
            IsOpen = false;
            for (int i = 0; i < open_activity_type.Count; i++)
            {
                if ((int)TimeOpenActivityType.GUILDRIVALBATTLE == open_activity_type[i])
                {
                    IsOpen = true;
                    break;
                }
            }
            OutGuildFightScene();
        }

        private void OutGuildFightScene()
        {
            // Leaves only when the activity is closed, the player is in the guild fight scene and
            // no battle has been encountered; it then changes to SCENE_MAP.
            if (!IsOpen && QYGlobalData.Instance.IsInGuildFightScene && !QYGlobalData.Instance.encounteredBattle)
            {
                //进入帮会场景
                QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_MAP); //无奈写死，没办法
            }
        }

        /// <summary>
        /// The config row id is today's purchase count plus one, so with no purchases yet, row 1
        /// gives the price. TokenCount reads the amount from the same row.
        /// </summary>
        public int TokenCost
        {
            get
            {
                int count = QYPlayerInfoData.Instance.DailyBuyGuildFightToken;
                int cost = CfgManager.GetConfigById<QuickBuyCfg>(count + 1).TokenPrice;

                return cost;
            }
        }

        public int TokenCount
        {
            get
            {
                int typeCount = QYPlayerInfoData.Instance.DailyBuyGuildFightToken;
                int quickBuyCount = CfgManager.GetConfigById<QuickBuyCfg>(typeCount + 1).TokenNum;

                return quickBuyCount;
            }
        }

        public void RequestGuildFightWeeklyTop1()
        { 
            GetGuildFightFirstGuildIdRequest req = new GetGuildFightFirstGuildIdRequest();
            QMessageService.Instance.SendLogicMsg(QMessageTable.GET_GUILD_FIGHT_FIRST_GUILD_ID, req);
        }

        /// <summary>
        /// The response and the push both just overwrite Top1GuildId.
        /// </summary>
        private void GuildFightWeeklyTop1Response_Handler(QProtoMessage msg)
        {
            GetGuildFightFirstGuildIdResponse rsp = (GetGuildFightFirstGuildIdResponse)msg.Msg;
            Top1GuildId = rsp.guildId;
        }

        private void GuildFightWeeklyTop1Push_Handler(QProtoMessage msg)
        {
            SendGuildFightFirstGuildIdPush push = (SendGuildFightFirstGuildIdPush)msg.Msg;
            Top1GuildId = push.guildId;
        }

        //请求预热赛和冠亚军进度
        private void RequestGuildFightTopGuildInfo(int type)
        { 
            GetGuildFightTopGuildInfoRequest req = new GetGuildFightTopGuildInfoRequest();
            req.type = type;
            QMessageService.Instance.SendLogicMsg(QMessageTable.GET_GUILD_FIGHT_TOP_GUILD_INFO, req);
        }

        private void GuildFightTopGuildInfo_Handler(QProtoMessage msg)
        {
            GetGuildFightTopGuildInfoResponse rsp = (GetGuildFightTopGuildInfoResponse)msg.Msg;

            // Only IS_RIVAL responses with at least one guild and a pending notice are used; the
            // first guild's name replaces %1 in the normal-end text.
            if (rsp.type == (int)GuildFightInfo.GuildFightInfo.IS_RIVAL && rsp.guild_info.Count > 0 && NeedShowNotice)
            {
                string content = QLanguage.GetLangCustom("GuildFight_Notice_Normal_End");
                content = content.Replace("%1", rsp.guild_info[0].guild_name);
                QEventCenter.Instance.SendEvent(QEventType.EVENT_GET_NOTICE, content);
                NeedShowNotice = false;
            }
        }
    }
}
