/*
 * Keeps the client's copy of the player's guild state and reacts to guild messages: guild and
 * member info, join invites, merge notices, the guild task, red-packet popups and campfire
 * effects. One lazily built instance registers handlers with QMessageService and QEventCenter.
 * Public Request methods send protobuf requests, and the matching handlers write the replies into
 * fields, then raise QEventCenter events that the UI listens to. The nested InternalData holds the
 * heavier list, shop and event data plus its own handlers. Callers create and release it through
 * CreateInternalData and DestroyInternalData, and it is torn down five seconds after the last
 * release. Static Destroy unregisters everything before clearing state, so no handler runs on a
 * half-cleared instance.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// One shared instance, reached through Instance. Handlers in the nested InternalData reach
    /// back through QGuildData.Instance, so both layers read and write the same fields.
    /// </summary>
    public class QGuildData : QBaseData
    {
        public const int GUILD_NAME_INPUT_LIMIT = 15;
        /// <summary>
        /// Null until CreateInternalData is first called. Cleanup cancels any pending delayed
        /// destroy before destroying it and setting it back to null.
        /// </summary>
        public InternalData internalData;
        /// <summary>
        /// 工会申请加入成员链表
        /// </summary>
        public QPartitionList applyMember;
        /// <summary>
        /// 工会申请加入优克林链表
        /// </summary>
        public QPartitionList applyTraineer;
        /// <summary>
        /// 工会成员链表
        /// </summary>
        public QPartitionList memberList;
        /// <summary>
        /// 工会会长
        /// </summary>
        private GuildMemberBasicDto _masterDto;
        /// <summary>
        /// 工会邀请链表
        /// </summary>
        public List<InviteStruct> inviteList;
        /// <summary>
        /// 公会成员拥有者信息
        /// </summary>
        public GuildMemberDto myselfDto;
        /// <summary>
        /// Set from the guild reply's update_status_time, or stamped with the current time whenever
        /// ChangeGuildStatus syncs. GetGuildBreakTime counts down from it, and a value of 0 or less
        /// makes it return int.MaxValue.
        /// </summary>
        public int guildChangeStatusTime;
        /// <summary>
        /// 当前工会任务Id
        /// </summary>
        public int taskId;
        /// <summary>
        /// 每周已完成工会任务个数
        /// </summary>
        public int weekly_finishedTaskCount;
        /// <summary>
        /// 当前工会任务久进度
        /// </summary>
        public int taskProgress;
        /// <summary>
        /// 刷新次数
        /// </summary>
        public int refreshCount;
        /// <summary>
        /// 工会任务星级
        /// </summary>
        public int guildTaskStar;
        /// <summary>
        /// 最大连击次数
        /// </summary>
        public int comboMax;
        /// <summary>
        /// 四个星级奖励是否领取
        /// </summary>
        public bool[] hasClaimReward;

        /// <summary>
        /// Backing field for guildTaskStatus. Writes should go through the property so that the
        /// task-status event fires.
        /// </summary>
        private GuildTaskStatus _guildTaskStatus;

        /// <summary>
        /// Created on first read of Instance. After the static Destroy nulls it, the next read
        /// builds a fresh object.
        /// </summary>
        static QGuildData instance;
        public static QGuildData Instance
        {
            get { return instance ?? (instance = new QGuildData()); }
        }

        /// <summary>
        /// Resets all guild and task state. Both apply lists use ListType.GUILD_APPLY_MEMBER; they
        /// are told apart later only by applyMemberType (1 for members, 2 for trainees), set in
        /// GetGuildInfo_Handler. Assigning guildTaskStatus through its property already fires
        /// PLAYER_GUILD_TASK_STATUS_UPDATE here.
        /// </summary>
        protected override void DoInit()
        {
            applyMember = new QPartitionList(ListType.GUILD_APPLY_MEMBER);
            applyTraineer = new QPartitionList(ListType.GUILD_APPLY_MEMBER);
            guildDto = null;
            memberList = new QPartitionList(ListType.GUILD_MEMBER);
            inviteList = new List<InviteStruct>();
            guildChangeStatusTime = 0;
            taskId = 0;
            taskProgress = 0;
            refreshCount = 0;
            guildTaskStar = 0;
            guildTaskStatus = GuildTaskStatus.NEW_GUILD_TASK;
            weekly_finishedTaskCount = 0;
            // Five slots, indexed by a 1-based reward number minus one. Reward number 3 maps to
            // slot 2. Slots only ever change from false to true until the next DoInit.
            hasClaimReward = new bool[5];
            hasClaimReward[0] = false;
            hasClaimReward[1] = false;
            hasClaimReward[2] = false;
            hasClaimReward[3] = false;
            hasClaimReward[4] = false;
            // comboMax is the ComboGoal of the last row of GuildTaskComboRewardCfg, so row order
            // in that config decides the maximum. The config needs at least one row, or the index
            // Count - 1 becomes -1.
            IList<CfgBase> cfgs = CfgManager.GetConfig<GuildTaskComboRewardCfg>();
            comboMax = ((GuildTaskComboRewardCfg)cfgs[cfgs.Count - 1]).ComboGoal;
        }

        /// <summary>
        /// Frees the lists and internal data but keeps the QPartitionList objects referenced. The
        /// pending PREPARE_DESTROY_INTERNAL_DATA timer is removed before internalData is nulled,
        /// because its callback would otherwise call Destroy on a field that is already null.
        /// </summary>
        public override void Cleanup()
        {
            guildDto = null;
            if (memberList != null)
            {
                memberList.Destroy();
            }
            if (applyMember != null)
            {
                applyMember.Destroy();
            }
            if (applyTraineer != null)
            {
                applyTraineer.Destroy();
            }
            if(internalData !=null)
            {
                QEventCenter.Instance.RemoveTimerEvent(QEventId.PREPARE_DESTROY_INTERNAL_DATA);
                internalData.Destroy();
                internalData = null;
            }
        }

        /// <summary>
        /// Unregisters every handler first so that no message reaches a half-cleaned object. It
        /// then cleans up and drops the instance, so the next Instance read starts over. Calling it
        /// when no instance exists does nothing.
        /// </summary>
        public static void Destroy()
        {
            if (null != instance)
            {
                instance.UnregisterMsgHandler();
                instance.Cleanup();
                instance = null;
            }
        }

        /// <summary>
        /// Registers 13 server messages and 2 local events. UnregisterMsgHandler must pass the same
        /// message ids and method groups, entry for entry, or a handler will stay attached after
        /// Destroy.
        /// </summary>
        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QMessage.GET_GUILD_INFO, GetGuildInfo_Handler);
            QMessageService.Instance.RegisterMsg(QMessage.INVITE_JOIN_GUILD, InviteJoinGuild_Handler);
            QMessageService.Instance.RegisterMsg(QMessage.GET_GUILD_TASK_INFO, GetGuildTaskInfo_Handler);
            QMessageService.Instance.RegisterMsg(QMessage.CHANLLENGE_COMBAT_GUILD_TASK, ChallengeCombatGuildTaskResponse_Handler);
            QMessageService.Instance.RegisterMsg(QMessage.COLLECT_NPC_ITEM, ResponseCollectNpc_Handler);
            QMessageService.Instance.RegisterMsg(QMessage.INVITED_JOIN_GUILD, InvitedJoinGuild_PushHandler);
            QMessageService.Instance.RegisterMsg(QMessage.GUILD_STATUS_UPDATE, OnGuildStatusUpdate_Handler);
            QMessageService.Instance.RegisterMsg(QMessage.MERGE_GUILD_PUSH, MergeGuildPush_Handler);
            QMessageService.Instance.RegisterMsg(QMessage.CREATE_GUILD_REDPACKET_PUSH, CreateGuildRedPacketPush_Handler);
            QMessageService.Instance.RegisterMsg(QMessage.RENAME_GUILD, GetRenameGuildResult_Handler);
            QMessageService.Instance.RegisterMsg(QMessage.GUILD_RENAME_PUSH, GetPushRenameGuild_Handler);
            QMessageService.Instance.RegisterMsg(QMessage.GET_CAMPFIRE_INFO, GetCampFire_Handler);
            QMessageService.Instance.RegisterMsg(QMessage.GUILD_CAMPFIRE_PUSH, GetCampFirePush_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.PLAYER_AUTO_MOVE_END, PlayerAutoMoveEnd_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.GUILD_RED_PACKET_DISAPPEAR, GetRedPacketDisappear_Handler);
        }

        /// <summary>
        /// Mirror of RegisterMsgHandler, covering the same set in a different order. Keep both
        /// lists in step when adding a handler.
        /// </summary>
        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QMessage.GET_GUILD_INFO, GetGuildInfo_Handler);
            QMessageService.Instance.UnregisterMsg(QMessage.GET_GUILD_TASK_INFO, GetGuildTaskInfo_Handler);
            QMessageService.Instance.UnregisterMsg(QMessage.INVITE_JOIN_GUILD, InviteJoinGuild_Handler);
            QMessageService.Instance.UnregisterMsg(QMessage.CHANLLENGE_COMBAT_GUILD_TASK, ChallengeCombatGuildTaskResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QMessage.COLLECT_NPC_ITEM, ResponseCollectNpc_Handler);
            QMessageService.Instance.UnregisterMsg(QMessage.INVITED_JOIN_GUILD, InvitedJoinGuild_PushHandler);
            QMessageService.Instance.UnregisterMsg(QMessage.GUILD_STATUS_UPDATE, OnGuildStatusUpdate_Handler);
            QMessageService.Instance.UnregisterMsg(QMessage.MERGE_GUILD_PUSH, MergeGuildPush_Handler);
            QMessageService.Instance.UnregisterMsg(QMessage.CREATE_GUILD_REDPACKET_PUSH, CreateGuildRedPacketPush_Handler);
            QMessageService.Instance.UnregisterMsg(QMessage.RENAME_GUILD, GetRenameGuildResult_Handler);
            QMessageService.Instance.UnregisterMsg(QMessage.GUILD_RENAME_PUSH, GetPushRenameGuild_Handler);
            QMessageService.Instance.UnregisterMsg(QMessage.GET_CAMPFIRE_INFO, GetCampFire_Handler);
            QMessageService.Instance.UnregisterMsg(QMessage.GUILD_CAMPFIRE_PUSH, GetCampFirePush_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.PLAYER_AUTO_MOVE_END, PlayerAutoMoveEnd_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.GUILD_RED_PACKET_DISAPPEAR, GetRedPacketDisappear_Handler);
        }

        /// <summary>
        /// Only one red-packet popup is open at a time. If none is open, this packet is shown at
        /// once with the time left of its lifetime from MaterialCfg.Para3 since its create_time.
        /// If one is already open, the packet is queued with its create_time so its remaining time
        /// can be worked out later. Para3 goes through int.Parse, so a non-numeric value throws.
        /// </summary>
        private void CreateGuildRedPacketPush_Handler(QProtoMessage msg)
        {
            QUIManager.UI_Instance instance2;
            CreateGuildRedPacketPush temp = (CreateGuildRedPacketPush)msg.Msg;
            // Looks up an existing popup by name. A non-null result means one is already showing,
            // and the new packet goes to the queue instead.
            instance2 = QUIManager.Instance.GetUIByName("UI_RedPacket");
            if (instance2 == null)
            {
                // If CreateUI, the QRedPacketUIController component or the MaterialCfg lookup
                // yields null, this packet is neither shown nor queued.
                instance2 = QUIManager.Instance.CreateUI("UI_RedPacket");
                if (instance2 != null)
                {
                    QRedPacketUIController component = instance2.objRoot.GetComponent<QRedPacketUIController>();
                    if (component != null)
                    {
                        MaterialCfg cfg;
                        cfg = CfgManager.GetConfigById<MaterialCfg>(temp.red_packet_id, false);
                        if (cfg != null)
                        {
                            // Remaining seconds are the lifetime minus the time elapsed since
                            // creation. For example, with Para3 "60", a current time of 1000 and
                            // create_time 970, the result is 60 - 30 = 30. An already expired
                            // packet gives a negative number, which is passed through as it is.
                            int time=int.Parse(cfg.Para3) - (QYGlobalData.Instance.GetCurrTime() - temp.create_time);
                            component.SetInfo(temp.uuid, temp.sender_name, temp.red_packet_id,time);
                        }
                    }
                }
            }
            else
            {
                RedPacketInfo tempinfo = new RedPacketInfo { uuid = temp.uuid, sender_name = temp.sender_name, red_packet_id = temp.red_packet_id, create_time = temp.create_time };
                // Appended at the end. GetRedPacketDisappear_Handler always takes index 0, so
                // queued packets are shown oldest first.
                mRedPacket.Add(tempinfo);
            }
            // Runs whether the packet was shown, queued or dropped. When the local player is the
            // sender, a tip shows the InitGlamour of the RedPacketCfg found through
            // MaterialCfg.Para1, with that number replacing "%1" in the text.
            if (temp.sender_name.Equals(QYPlayerInfoData.Instance.Name))
            {
                MaterialCfg cfg = CfgManager.GetConfigById<MaterialCfg>(temp.red_packet_id, false);
                if (cfg!=null)
                {
                    RedPacketCfg cfg1 = CfgManager.GetConfigById<RedPacketCfg>(cfg.Para1, false);
                    if (cfg1!=null)
                    {
                        string tip = QLanguage.GetLangCustom("RED_PACKET_MEILI");
                        if (tip != null)
                        {

                            tip = tip.Replace("%1", cfg1.InitGlamour.ToString());
                            QCommon.CreateAutoTips(tip, 3, 1, 0);
                        }
                    }     
                }
            }
        }
        /// <summary>
        /// Queue of packet pushes that arrived while a popup was open. GetQuitGuild_Handler clears
        /// it.
        /// </summary>
        private List<RedPacketInfo> mRedPacket = new List<RedPacketInfo>();
        /// <summary>
        /// Copy of one push's fields. create_time is kept so that the remaining time can be
        /// computed at the moment the packet is finally shown.
        /// </summary>
        class RedPacketInfo
        {
	        public string uuid; 
	        public string sender_name; 
	        public int red_packet_id;
	        public int create_time; 
            public RedPacketInfo() { }
        }
        /// <summary>
        /// Pops entries from the front until one can be shown. Entries whose MaterialCfg is
        /// missing, or whose elapsed time has reached Para3, are dropped. For example, with Para3
        /// "60", create_time 900 and now 1000, the elapsed 100 is at least 60, so the entry is
        /// skipped. The next entry, with create_time 980, has elapsed 20 and opens with 40 left. If
        /// CreateUI or the component fails, that entry is lost and the loop goes on. The loop stops
        /// after the first popup opens.
        /// </summary>
        void GetRedPacketDisappear_Handler(System.Object param)
        {
            while (mRedPacket.Count > 0)
            {
                RedPacketInfo item = mRedPacket[0];
                mRedPacket.Remove(item);
                MaterialCfg cfg = CfgManager.GetConfigById<MaterialCfg>(item.red_packet_id, false);
                if (cfg != null && QYGlobalData.Instance.GetCurrTime() - item.create_time < int.Parse(cfg.Para3))
                {
                    QUIManager.UI_Instance instance2 = QUIManager.Instance.CreateUI("UI_RedPacket");
                    if (instance2 != null)
                    {
                        QRedPacketUIController component = instance2.objRoot.GetComponent<QRedPacketUIController>();
                        if (component != null)
                        {
                            component.SetInfo(item.uuid, item.sender_name, item.red_packet_id, int.Parse(cfg.Para3) - (QYGlobalData.Instance.GetCurrTime() - item.create_time));
                            break;
                        }
                    }
                }
            }
            // param is an optional tip text shown after the queue is handled. It must be a string
            // or null, because casting any other object type to string throws.
            if (param != null)
            {
                string str =(string)param;
                if (str != null)
                {
                    QCommon.CreateAutoTips(str, 3, 1, 0);
                }
            }
        }

        /// <summary>
        /// Marks the guild remind badge as new and appends the proposing guild.
        /// RequestResponseMerge always answers mergedDto[0], so merge proposals are answered oldest
        /// first. The list is cleared only after a successful response.
        /// </summary>
        private void MergeGuildPush_Handler(QProtoMessage msg)
        {
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam
            {
                type = QRemindType.GUILD,
                hasNew = true
            });
            MergeGuildPush MergeGuildPushResponse = (MergeGuildPush)msg.Msg;
            mergedDto.Add(MergeGuildPushResponse.guild_info);
        }

        public List<GuildBasicInfoDto> mergedDto = new List<GuildBasicInfoDto>();

        /// <summary>
        /// Reference-counted creation: each caller that needs guild lists calls this once and later
        /// calls DestroyInternalData once. If a delayed destroy is pending, removing its timer
        /// keeps the same object alive with its cached data. For example, the count goes 1 → 0 and
        /// a timer starts; a Create within five seconds removes the timer, and the count is back at
        /// 1 with nothing lost.
        /// </summary>
        public void CreateInternalData()
        {
            if (internalData == null)
            {
                internalData = new InternalData();
            }
            else
            {
                QEventCenter.Instance.RemoveTimerEvent(QEventId.PREPARE_DESTROY_INTERNAL_DATA);
            }
            internalData.ReferenceCount++;
        }

        /// <summary>
        /// Does not destroy right away. When the count drops to zero or below, it schedules a timer
        /// with a 5.0f delay. When the timer fires, it unregisters InternalData's handlers and
        /// nulls the field. CreateInternalData and Cleanup both cancel that timer by its id.
        /// </summary>
        public void DestroyInternalData()
        {
            if (internalData != null)
            {
                internalData.ReferenceCount--;
                if (internalData.ReferenceCount <= 0)
                {
                    QEventCenter.Instance.SendTimerHandlerEvent(QEventId.PREPARE_DESTROY_INTERNAL_DATA, (object _) =>
                    {
                        internalData.Destroy();
                        internalData = null;
                    }, null, 5.0f);
                }
            }
        }

        /// <summary>
        /// Null means no guild info is loaded. GetGuildInfo_Handler uses that null state to detect
        /// the first load and post the manifesto notice. Most InternalData event handlers return
        /// early while it is null.
        /// </summary>
        public GuildDto guildDto
        {
            get;
            set;
        }

        /// <summary>
        /// Assigning through the setter fires PLAYER_GUILD_MASTER_UPDATE. OnChangePosition changes
        /// masterDto.position directly instead, so it sends that event itself.
        /// </summary>
        public GuildMemberBasicDto masterDto
        {
            get { return _masterDto; }
            set
            {
                _masterDto = value;
                QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_MASTER_UPDATE);
            }
        }

        /// <summary>
        /// Every assignment fires PLAYER_GUILD_TASK_STATUS_UPDATE, even when the value does not
        /// change.
        /// </summary>
        public GuildTaskStatus guildTaskStatus
        {
            get { return _guildTaskStatus; }
            set
            {
                _guildTaskStatus = value;
                QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_TASK_STATUS_UPDATE);
            }
        }

        /// <summary>
        /// 请求工会
        /// </summary>
        /// <param name="guildId"></param>
        public void RequestGuildInfo(int guildId)
        {
            // The member list is emptied before sending, so listeners see it empty until
            // GetGuildInfo_Handler refills it.
            memberList.guildMemberList.Clear();
            GetGuildInfoRequest request = new GetGuildInfoRequest
            {
                guild_id = guildId
            };
            QMessageService.Instance.SendLogicMsg(QMessage.GET_GUILD_INFO, request);
        }
        /// <summary>
        /// 返回工会请求
        /// </summary>
        /// <param name="msg"></param>
        void GetGuildInfo_Handler(QProtoMessage msg)
        {
            GetGuildInfoResponse getGuildInfoResponse = (GetGuildInfoResponse)msg.Msg;

            // Replies for any guild other than the player's current GuildId are ignored. This is
            // why ResponseMergeGuild_Handler sets the new GuildId before it requests info.
            if (getGuildInfoResponse.guild.basic_info.id != QYPlayerInfoData.Instance.GuildId)
            {
                return;
            }

            QYPlayerInfoData.Instance.GuildStatus = getGuildInfoResponse.guild.guild_status;
            QYPlayerInfoData.Instance.GuildId = getGuildInfoResponse.guild.basic_info.id;
            string name = getGuildInfoResponse.guild.basic_info.name;
            // The position enum is stored as an int in public_info, which the head display reads.
            // The player's own head info is refreshed only when a map and a player object exist.
            int position = ((int)getGuildInfoResponse.guild.my_guild_info.member_basic_info.position);
            QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_name = name;
            QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_position = position;
            QMapController map = QYGlobalData.Instance.CurrentMap;
            if (map != null && map.player != null)
            {
                map.player.HeadInfo.UpdateHeadInfo();
            }

            // Only on the first load (guildDto still null) is a non-empty manifesto posted to the
            // guild channel as a notice the player sends to themself. Later reloads stay quiet.
            if (guildDto == null)
            {
                if (!string.IsNullOrEmpty(getGuildInfoResponse.guild.basic_info.manifesto))
                {
                    string str = QLanguage.GetLangCustom("Chat_Guild_Announcement").Replace("%1", getGuildInfoResponse.guild.basic_info.manifesto);
                    QChatService.Instance.SendSelfNotice(ChannelType.CHANNEL_GUILD, str);
                }
            }

            guildDto = getGuildInfoResponse.guild;
            // The block is skipped only when the status equals GUILD_STATUS_CREATED and its
            // numeric value is also 0. The events at the end of the method fire either way.
            if (QYPlayerInfoData.Instance.GuildStatus != GuildStatus.GUILD_STATUS_CREATED || (int)QYPlayerInfoData.Instance.GuildStatus != 0)
            {
                memberList.memberTotalLength = getGuildInfoResponse.guild.basic_info.member_num;
                myselfDto = guildDto.my_guild_info;
                // Sorts guildDto.member with CompareFunc: the local player first, then by
                // ascending position value.
                guildDto.member.Sort(CompareFunc);
                guildChangeStatusTime = getGuildInfoResponse.guild.update_status_time;
                // Both apply lists are emptied. Only a president or vice president re-fetches
                // them, 30 entries per list, with type 1 for member applicants and type 2 for
                // trainee applicants.
                applyMember.applyGuildMemberList.Clear();
                applyTraineer.applyGuildMemberList.Clear();
                if ((myselfDto.member_basic_info.position == GuildPosition.GUILD_POSITION_PRESIDENT) || (myselfDto.member_basic_info.position == GuildPosition.GUILD_POSITION_VICE_PRESIDENT))
                {
                    applyMember.applyMemberType = 1;
                    applyTraineer.applyMemberType = 2;
                    applyMember.GetNextMemberdata(30);
                    applyTraineer.GetNextMemberdata(30);
                }
                // Anew, so two answers in a row (the guild screen and a status push each ask) list the player once.
                memberList.guildMemberList.Clear();
                memberList.guildMemberList.Add(getGuildInfoResponse.guild.my_guild_info.member_basic_info);
            }

            QEventCenter.Instance.SendEvent(QEventId.UI_EVNET_GUILD_MAIN_UI);
            QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_MEMBER_INFO_UPDATE);
        }

        /// <summary>
        /// 请求邀请加入工会
        /// </summary>
        /// <param name="guildId"></param>
        /// <param name="playerId"></param>
        public void RequestInviteJoinGuild(int guildId, int playerId)
        {
            // The reply is only used to close the invite UI. InviteJoinGuild_Handler does not read
            // the response contents.
            InviteJoinGuildRequest request = new InviteJoinGuildRequest
            {
                guild_id = guildId,
                invitee_id = playerId
            };
            QMessageService.Instance.SendLogicMsg(QMessage.INVITE_JOIN_GUILD, request);
        }

        /// <summary>
        /// 回复加入工会
        /// </summary>
        /// <param name="msg"></param>
        void InviteJoinGuild_Handler(QProtoMessage msg)
        {
            QEventCenter.Instance.SendEvent(QEventId.UI_EVNET_CLOSE_GUILD_INVITE_MEMBER);
        }

        /// <summary>
        /// 请求工会任务
        /// </summary>
        public void RequestGuildTaskInfo()
        {
            // A non-zero taskId means the task data is already loaded, so only the UI events are
            // re-fired. Otherwise a request is sent only when the player has a guild id above 0
            // and a numeric guild status above 1, the same guard used in CheckCanInviteJoinGuild
            // and ChangeGuildStatus.
            if (taskId != 0)
            {
                QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_TASK_UI_UPDATE);
                QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_TASK_INFO_UPDATE);
            }
            else
            {
                if (QYPlayerInfoData.Instance.GuildId > 0 && (int)QYPlayerInfoData.Instance.GuildStatus > 1)
                {
                    GetGuildTaskInfoRequest request = new GetGuildTaskInfoRequest();
                    QMessageService.Instance.SendLogicMsg(QMessage.GET_GUILD_TASK_INFO, request);
                }
            }
        }

        void GetGuildTaskInfo_Handler(QProtoMessage msg)
        {
            GetGuildTaskInfoResponse getGuildTaskInfoResponse = (GetGuildTaskInfoResponse)msg.Msg;
            taskId = getGuildTaskInfoResponse.guild_task_id;
            GuildTaskCfg cfg = CfgManager.GetConfigById<GuildTaskCfg>(taskId);
            taskProgress = 0;
            // For type 7 tasks, Para1 is a semicolon list of dialog location ids, and the server
            // reports the id last reached. taskProgress becomes that id's index plus one. For
            // example, with Para1 "101;205;309" and progress 205, taskProgress is 2, so
            // GetCurrentDialogNpcId next returns 309. No match leaves taskProgress at 0. A
            // non-numeric entry throws in int.Parse.
            if (cfg.Type == 7)
            {
                string[] dialogLocIds = cfg.Para1.Split(';');
                for (int i = 0; i < dialogLocIds.Length; ++i)
                {
                    if (getGuildTaskInfoResponse.task_progress == int.Parse(dialogLocIds[i]))
                    {
                        taskProgress = i + 1;
                    }
                }
            }
            else
            {
                taskProgress = getGuildTaskInfoResponse.task_progress;
            }
            guildTaskStatus = getGuildTaskInfoResponse.guild_status;
            weekly_finishedTaskCount = getGuildTaskInfoResponse.weekly_finished_count;
            // refreshCount takes the response's refresh_countdown field.
            // GetRefreshGuildTask_Handler then increments it locally after each refresh.
            refreshCount = getGuildTaskInfoResponse.refresh_countdown;
            guildTaskStar = getGuildTaskInfoResponse.guild_star;
            // Each entry is a 1-based reward number. Value 3 sets hasClaimReward[2]. A value of 0
            // or above 5 falls outside the five-slot array. Slots are only ever set to true here,
            // never cleared.
            for (int i = 0; i < getGuildTaskInfoResponse.guild_count_reward.Count; i++)
            {
                hasClaimReward[getGuildTaskInfoResponse.guild_count_reward[i] - 1] = true;
            }
            QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_TASK_UI_UPDATE);
            QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_TASK_INFO_UPDATE);
        }

        /// <summary>
        /// 检测是否可以邀请成员
        /// </summary>
        /// <returns></returns>
        public bool CheckCanInviteJoinGuild()
        {
            if (QYPlayerInfoData.Instance.GuildId > 0 && (int)QYPlayerInfoData.Instance.GuildStatus > 1)
            {
                GuildLevelCfg levelCfg = CfgManager.GetConfigById<GuildLevelCfg>(guildDto.basic_info.level);
                int normalMember = guildDto.basic_info.member_num - guildDto.basic_info.trainee_num;
                if (normalMember >= levelCfg.MemberLimit)
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("InviteGuildMemberMax"), 3, 1);
                    return false;
                }
                GuildPermissionCfg positionCfg = CfgManager.GetConfigById<GuildPermissionCfg>((int)Instance.myselfDto.member_basic_info.position);
                if (positionCfg.Invite == 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 自动移动到任务NPC
        /// </summary>
        public void GuildTaskMove()
        {
            if (guildTaskStatus == GuildTaskStatus.UNFINISHED_GUILD_TASK)
            {
                GuildTaskCfg cfg = CfgManager.GetConfigById<GuildTaskCfg>(taskId);
                int mapId, x, z, npcId;
                if (cfg.Type == 6)
                {
                    int collectionNpcId = int.Parse(cfg.Para1);
                    CollectionNpcCfg npcCfg = CfgManager.GetConfigById<CollectionNpcCfg>(collectionNpcId);
                    string refreshLocation = npcCfg.RefreshLocations.Contains(";") ? npcCfg.RefreshLocations.Split(';')[0] : npcCfg.RefreshLocations;
                    int refreshLocationId = int.Parse(refreshLocation);
                    mapId = npcCfg.MapId;
                    x = refreshLocationId;
                    npcId = npcCfg.NpcId;
                }
                else if (cfg.Type == 7)
                {
                    // The location id packs map and x as map * 10000 + x. For example, 1230045
                    // gives map 123 and x 45. When GetCurrentDialogNpcId returns -1, C# integer
                    // division gives map 0 and x -1.
                    int currentDialogId = GetCurrentDialogNpcId();
                    mapId = currentDialogId / 10000;
                    x = currentDialogId % 10000;
                    npcId = currentDialogId;
                }
                else
                {
                    int[] npcPosition = QCommon.SplitIntsBySemicolon(cfg.NpcPosition);
                    mapId = npcPosition[0];
                    x = npcPosition[1];
                    npcId = 0;
                }
                QYGlobalData.Instance.IsTalkingToNpc = true;
                QDialogData.Instance.SetTargetNpcInfo(mapId, x, npcId);
                QCommonFindPathController.Instance.StartMove(mapId, x, QCommonFindPathController.AutoFindPathType.GuildTaskType);
            }
        }

        /// <summary>
        /// 工会任务挑战NPC的返回
        /// </summary>
        /// <param name="msg"></param>
        void ChallengeCombatGuildTaskResponse_Handler(QProtoMessage msg)
        {
            // Only a guild-task combat with fail_type 0 enters combat. Any other combat type or
            // failure is ignored here.
            ChallengeCombatResponse temp = (ChallengeCombatResponse)msg.Msg;
            if (temp.combat_type == CombatType.COMBAT_GUILD_TASK && (int)temp.fail_type == 0)
            {
                QMapData.Instance.EnterCombat(temp.combat_type, temp.combat, temp.combat_stage_count, temp.combat_cfg_id, true, 0, default(Vector3));
            }
        }

        /// <summary>
        /// 收集Npc
        /// </summary>
        void ResponseCollectNpc_Handler(QProtoMessage msg)
        {
            // A successful collect counts toward the task only when the current task is type 6 and
            // the collected npc's cfg_id equals Para1. The status becomes FINISHED once the
            // progress reaches Para2. For example, with Para2 5, the fifth matching collect
            // finishes it. A failed collect asks QCollectionNpcData to refresh that npc.
            CollectNpcResponse temp = (CollectNpcResponse)msg.Msg;
            if (temp.ok)
            {
                if (taskId <= 0)
                    return;
                GuildTaskCfg cfg = CfgManager.GetConfigById<GuildTaskCfg>(taskId, true);
                if (cfg == null || cfg.Type != 6 || temp.npc.cfg_id != int.Parse(cfg.Para1))
                    return;
                taskProgress++;
                if (cfg.Type == 6)
                {
                    guildTaskStatus = taskProgress >= cfg.Para2 ? GuildTaskStatus.FINISHED_GUILD_TASK : GuildTaskStatus.UNFINISHED_GUILD_TASK;
                }
            }
            else
            {
                QCollectionNpcData.Instance.CollectionNpcRefresh(temp.npc);
            }
        }

        /// <summary>
        /// param carries the boxed path type. Arriving with GuildTaskType starts a combat request
        /// for task types 3 and 4 only; other types do nothing here. Arriving with GuildTaskNPCType
        /// goes to QCommon.CanOpenGuildTaskUI.
        /// </summary>
        void PlayerAutoMoveEnd_Handler(object param)
        {
            QCommonFindPathController.AutoFindPathType type = (QCommonFindPathController.AutoFindPathType)(int)param;
            if (type == QCommonFindPathController.AutoFindPathType.GuildTaskType)
            {
                GuildTaskCfg cfg = CfgManager.GetConfigById<GuildTaskCfg>(Instance.taskId);
                switch (cfg.Type)
                {
                    case 3:
                    case 4:
                        RequestChallengeCombatGuildTask();
                        break;
                }
            }
            else if (type == QCommonFindPathController.AutoFindPathType.GuildTaskNPCType)
            {
                QCommon.CanOpenGuildTaskUI();
            }
        }

        public void RequestChallengeCombatGuildTask()
        {
            // challenge_cfg_id is the current taskId. The reply comes back to
            // ChallengeCombatGuildTaskResponse_Handler.
            ChallengeCombatRequest request = new ChallengeCombatRequest
            {
                combat_type = CombatType.COMBAT_GUILD_TASK,
                challenge_cfg_id = Instance.taskId,
            };
            QMessageService.Instance.SendLogicMsg(QMessage.CHANLLENGE_COMBAT_GUILD_TASK, request);
        }

        /// <summary>
        /// True only when the current task is type 6 and both the map and the npc id match the
        /// CollectionNpcCfg named by Para1. A missing config gives false.
        /// </summary>
        public bool IsGuildTaskCollectNpc(int mapId, int npcId)
        {
            GuildTaskCfg cfg = CfgManager.GetConfigById<GuildTaskCfg>(Instance.taskId, true);
            if (null != cfg && cfg.Type == 6)
            {
                int cfgId = int.Parse(cfg.Para1);
                CollectionNpcCfg npcCfg = CfgManager.GetConfigById<CollectionNpcCfg>(cfgId, true);
                if (npcCfg != null && mapId == npcCfg.MapId && npcId == npcCfg.NpcId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the Para1 entry at index taskProgress, or -1 once progress has passed the end or
        /// the task config is missing. For example, with Para1 "101;205", progress 1 gives 205 and
        /// progress 2 gives -1. OnGuildTaskDialogEnd relies on that -1 to detect completion.
        /// </summary>
        private int GetCurrentDialogNpcId()
        {
            GuildTaskCfg cfg = CfgManager.GetConfigById<GuildTaskCfg>(Instance.taskId);
            if (cfg != null)
            {
                string[] ids = cfg.Para1.Split(';');
                if (Instance.taskProgress >= ids.Length)
                {
                    return -1;
                }
                return int.Parse(ids[Instance.taskProgress]);
            }
            return -1;
        }

        /// <summary>
        /// The map is checked through the packed location id divided by 10000, and the npc through
        /// the NpcLocationCfg row for that id. It applies to type 7 tasks only.
        /// </summary>
        public bool IsGuildTaskDialogNpc(int mapId, int npcId)
        {
            GuildTaskCfg cfg = CfgManager.GetConfigById<GuildTaskCfg>(Instance.taskId, true);
            if (null != cfg && cfg.Type == 7)
            {
                int currentNpcLocation = GetCurrentDialogNpcId();
                NpcLocationCfg cfg1 = CfgManager.GetConfigById<NpcLocationCfg>(currentNpcLocation, true);
                if (null != cfg1 && mapId == currentNpcLocation / 10000 && npcId == cfg1.NpcId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Expects a current dialog location to exist, because the NpcLocationCfg lookup result is
        /// used without a null check.
        /// </summary>
        public int GetGuildDialogNpcId()
        {
            int currentId = GetCurrentDialogNpcId();
            return CfgManager.GetConfigById<NpcLocationCfg>(currentId).NpcId;
        }

        /// <summary>
        /// Reads the four condition strings of the current dialog npc in order. A later match
        /// overwrites an earlier one, so Condition4 wins when several contain the task id. No match
        /// passes dialog id 0 on.
        /// </summary>
        public List<int> GetGuildDialogIdList()
        {
            int currentId = GetCurrentDialogNpcId();
            int npcId = CfgManager.GetConfigById<NpcLocationCfg>(currentId).NpcId;
            NpcCfg cfg = CfgManager.GetConfigById<NpcCfg>(npcId);
            int id = 0;
            string taskId = Instance.taskId.ToString();
            if (cfg.Condition1.Contains(taskId))
            {
                id = cfg.Dialog1;
            }
            if (cfg.Condition2.Contains(taskId))
            {
                id = cfg.Dialog2;
            }
            if (cfg.Condition3.Contains(taskId))
            {
                id = cfg.Dialog3;
            }
            if (cfg.Condition4.Contains(taskId))
            {
                id = cfg.Dialog4;
            }
            return CfgManager.GetDialogIdList(id, true);
        }

        /// <summary>
        /// Builds the NPC_DIALOG request before taskProgress++, so it reports the location just
        /// talked to. For example, with Para1 "101;205": the first end sends 101, progress becomes
        /// 1 and the player moves on to 205. The next end sends 205, progress becomes 2, the next
        /// id is -1, and the task is marked FINISHED.
        /// </summary>
        public void OnGuildTaskDialogEnd()
        {
            NpcDialogRequest request = new NpcDialogRequest
            {
                npc_location = GetCurrentDialogNpcId(),
            };
            QMessageService.Instance.SendLogicMsg(QMessage.NPC_DIALOG, request);
            Instance.taskProgress++;
            int nextNpc = GetCurrentDialogNpcId();
            if (nextNpc > 0)
            {
                Instance.guildTaskStatus = GuildTaskStatus.UNFINISHED_GUILD_TASK;
                Instance.GuildTaskMove();
            }
            else
            {
                Instance.guildTaskStatus = GuildTaskStatus.FINISHED_GUILD_TASK;
            }

            QDialogData.Instance.m_GuildDialog = false;
        }

        /// <summary>
        /// Sort order: the local player always comes first, then lower position values come before
        /// higher ones. Equal positions return 1 rather than 0.
        /// </summary>
        private int CompareFunc(GuildMemberBasicDto a, GuildMemberBasicDto b)
        {
            if (a.player_id == QYPlayerInfoData.Instance.PlayerId)
            {
                return -1;
            }
            if (b.player_id == QYPlayerInfoData.Instance.PlayerId)
            {
                return 1;
            }
            if (a.position > b.position)
            {
                return 1;
            }
            else if (a.position < b.position)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Each push adds one entry to inviteList, even if it repeats an earlier one. The push also
        /// marks the guild remind badge, shows a tip with the inviter's name in place of "%1", and
        /// fires GUILD_AGREE_INVITE. A successful accept clears the whole list.
        /// </summary>
        void InvitedJoinGuild_PushHandler(QProtoMessage msg)
        {
            InviteJoinGuildPush pushDto = (InviteJoinGuildPush)msg.Msg;
            InviteStruct inviteInfo = new InviteStruct
            {
                invitedGuildId = pushDto.guild_id,
                invitedGuildName = pushDto.guild_name,
                invitedPlayerName = pushDto.inviter_name
            };
            inviteList.Add(inviteInfo);
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam
            {
                type = QRemindType.GUILD,
                hasNew = true
            });

            QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_SomeOneInvite").Replace("%1", pushDto.inviter_name), 3, 1);
            QEventCenter.Instance.SendEvent(QEventId.GUILD_AGREE_INVITE);
        }

        //公会状态改变
        void OnGuildStatusUpdate_Handler(QProtoMessage msg)
        {
            GuildStatusPush pushDto = (GuildStatusPush)msg.Msg;
            ChangeGuildStatus(pushDto.guild_id, pushDto.status);
        }

        /// <summary>
        /// Applies a status push to the local player only when the transition is accepted. NO_GUILD
        /// syncs unless the player is in CREATED, and it always clears the map player's status and
        /// the player's own head info. CREATED syncs only from numeric status 0. FINISHED, UNREPAIR
        /// and BREAK_UP always sync. BREAK_FINISHED syncs only from BREAK_UP. Any other status does
        /// nothing. For example, a BREAK_FINISHED push while the player is FINISHED is ignored.
        /// </summary>
        private void ChangeGuildStatus(int guildId, GuildStatus status)
        {
            bool isNeedSync = false;
            switch (status)
            {
                case GuildStatus.GUILD_STATUS_NO_GUILD:
                    if (QYPlayerInfoData.Instance.GuildStatus != GuildStatus.GUILD_STATUS_CREATED)
                    {
                        // Both the id and guildDto are cleared, so the sync below writes guild id
                        // 0 and the next guild info load counts as a first load.
                        guildId = 0;
                        Instance.guildDto = null;
                        isNeedSync = true;
                    }
                    if (null != QYGlobalData.Instance.CurrentMap)
                    {
                        QYGlobalData.Instance.CurrentMap.player.GuildStatus = 0;
                    }
                    ChangeGuildHeadInfo(QYPlayerInfoData.Instance.PlayerId, string.Empty, GuildPosition.GUILD_POSITION_MEMBER);
                    break;
                case GuildStatus.GUILD_STATUS_CREATED:
                    if ((int)QYPlayerInfoData.Instance.GuildStatus == 0)
                    {
                        isNeedSync = true;
                    }
                    break;
                case GuildStatus.GUILD_STATUS_FINISHED:
                    isNeedSync = true;
                    break;
                case GuildStatus.GUILD_STATUS_UNREPAIR:
                    isNeedSync = true;
                    break;
                case GuildStatus.GUILD_STATUS_BREAK_UP:
                    isNeedSync = true;
                    break;
                case GuildStatus.GUILD_STATUS_BREAK_FINISHED:
                    if (QYPlayerInfoData.Instance.GuildStatus == GuildStatus.GUILD_STATUS_BREAK_UP)
                    {
                        isNeedSync = true;
                    }
                    break;
            }
            // A sync stores the id and status and stamps the change time that GetGuildBreakTime
            // counts from. It then fires PLAYER_GUILD_STATUS_CHANGE, reloads guild info for an
            // active guild (id above 0, status above 1), and always refreshes mail.
            if (isNeedSync)
            {
                QYPlayerInfoData.Instance.GuildId = guildId;
                QYPlayerInfoData.Instance.GuildStatus = status;
                Instance.guildChangeStatusTime = QYGlobalData.Instance.GetCurrTime();
                QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_STATUS_CHANGE);
                if (QYPlayerInfoData.Instance.GuildId > 0 && (int)QYPlayerInfoData.Instance.GuildStatus > 1)
                {
                    Instance.RequestGuildInfo(QYPlayerInfoData.Instance.GuildId);
                }
                QMailData.Instance.RequestMailInfo();
            }
        }

        /// <summary>
        /// For the local player, public_info is written and the head is redrawn directly. For any
        /// other player, the change goes out as a MAP_ACTOR_SHOW_CHANGE event for the map actor to
        /// apply.
        /// </summary>
        private void ChangeGuildHeadInfo(int playerId, string guildName, GuildPosition guildPosition)
        {
            if (QYPlayerInfoData.Instance.IsSelf(playerId))
            {
                QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_name = guildName;
                QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_position = (int)guildPosition;
                if (null != QYGlobalData.Instance.CurrentMap)
                {
                    QYGlobalData.Instance.CurrentMap.player.HeadInfo.UpdateHeadInfo();
                }
            }
            else
            {
                QActorHeadInfo.HeadInfoStuct param = new QActorHeadInfo.HeadInfoStuct
                {
                    playerId = playerId,
                    guildName = guildName,
                    guildPosition = guildPosition
                };
                QEventCenter.Instance.SendEvent(QEventId.MAP_ACTOR_SHOW_CHANGE, param);
            }
        }

        public bool IsInSameGuild(int guild_id)
        {
            // Reads public_info.guild_id, not QYPlayerInfoData.GuildId. A guild id of 0 or less
            // always gives false, so two players without a guild never count as the same guild.
            return QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_id > 0 && QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_id == guild_id;
        }

        void GetRenameGuildResult_Handler(QProtoMessage msg)
        {
            RenameGuildResponse response = (RenameGuildResponse)msg.Msg;
            // Result codes 1 to 4 each show their own tip, and only code 1 also fires
            // PLAYER_GUILD_STATUS_CHANGE. Any other code shows nothing.
            switch (response.result)
            {
                case 1:
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Rename_Guild_Success"), 3, 1);
                    QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_STATUS_CHANGE);
                    break;
                case 2:
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Rename_Guild_Has_Used"), 3, 1);
                    break;
                case 3:
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Rename_Guild_Name_Illegal"), 3, 1);
                    break;
                case 4:
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Rename_Guild_Not_Count"), 3, 1);
                    break;
            }
        }

        void GetPushRenameGuild_Handler(QProtoMessage msg)
        {
            // The whole push object is forwarded as the GUILD_CHANGE_NAME event argument for
            // listeners to read.
            RenameGuildPush responseMove = (RenameGuildPush)msg.Msg;
            QEventCenter.Instance.SendEvent(QEventId.GUILD_CHANGE_NAME, responseMove);
        }

        void GetCampFire_Handler(QProtoMessage msg)
        {
            GetCampfireInfoResponse response = (GetCampfireInfoResponse)msg.Msg;
            // Only a reply to RequesetCampFireInfo is processed. The flag is cleared at once, so a
            // second or unrequested reply is ignored. The campfire counts as open only when it is
            // open for the day and left_time is above 0.
            if (isNeedUpdate)
            {
                isNeedUpdate = false;
                if (response.is_daily_open &&response.left_time > 0)
                {
                    isOpenCampFire = true;
                }
                else
                {
                    isOpenCampFire = false;
                }
                campFireLevel = response.level;
                UpdateCampFireExpReward();
                UpadateCampFireShow();
            }
        }

        public void RequesetCampFireInfo()
        {
            // The flag is set before sending, so that GetCampFire_Handler accepts the reply.
            isNeedUpdate = true;
            GetCampfireInfoRequest request = new GetCampfireInfoRequest
            {

            };
            QMessageService.Instance.SendLogicMsg(QMessage.GET_CAMPFIRE_INFO, request);
        }

        /// <summary>
        /// Only while the campfire is open and the current map id is 400. The MiscCfg id is 860000
        /// plus the level (level 3 gives 860003), and its Para2 names the AutoGainExpCfg row. Any
        /// existing CAMP_FIRE_EXP timer is removed before a new one starts at that row's Frequency.
        /// Outside that state the timer is only removed.
        /// </summary>
        void UpdateCampFireExpReward()
        {
            if (isOpenCampFire && QYGlobalData.Instance.CurrentMapId == 400)
            {
                MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(860000 + campFireLevel);
                AutoGainExpCfg cfg1 = CfgManager.GetConfigById<AutoGainExpCfg>(int.Parse(cfg.Para2));
                QEventCenter.Instance.RemoveTimerEvent(QEventId.CAMP_FIRE_EXP);
                QEventCenter.Instance.SendTimerActionEvent(QEventId.CAMP_FIRE_EXP, delegate (object newValue) { QFallenWelfareData.Instance.RequestGetFallenWelfareExp(); }, null, cfg1.Frequency, false);

                // Sends whether exp gain should be shown (ShowType 1) and the timer interval, for
                // listeners of IN_CAMP_FIRE_UPDATE_EXP.
                Dictionary<string, object> dic = new Dictionary<string, object>
                {
                    { "is_show", cfg1.ShowType == 1 },
                    { "duration", cfg1.Frequency },
                };
                QEventCenter.Instance.SendEvent(QEventId.IN_CAMP_FIRE_UPDATE_EXP, dic);
            }
            else
            {
                QEventCenter.Instance.RemoveTimerEvent(QEventId.CAMP_FIRE_EXP);
            }
        }

        /// <summary>
        /// Effects are rebuilt only when the level differs from lastCampFireLevel. Each level from
        /// 1 up to the current one creates an effect whose name ends in that number, unless an
        /// object with that name is already found in the scene. Level 3 gives suffixes 1, 2 and 3.
        /// Those effects are placed at Root/CampPoint and tracked in fxList.
        /// </summary>
        void UpadateCampFireShow()
        {
            if (isOpenCampFire && QYGlobalData.Instance.CurrentMapId == 400)
            {
                if (lastCampFireLevel != campFireLevel)
                {
                    lastCampFireLevel = campFireLevel;
                    QMapController map = QYGlobalData.Instance.CurrentMap;
                    Transform trans = map.transform.Find("Root/CampPoint");
                    QFxManager.FxInfo fxInfoTemp = QFxManager.Instance.CreateFx("2_GongHui_huo_6", QFxManager.QFxType.DONGTAI, true);
                    if (fxInfoTemp != null && fxInfoTemp.fxObject != null && trans != null)
                    {
                        fxInfoTemp.fxObject.transform.position = trans.position;
                    }
                    for (int i = 1; i <= campFireLevel; i++)
                    {
                        string fxName = "2_GongHui_huo_" + i;
                        GameObject obj = GameObject.Find(fxName);
                        if (obj != null)
                            continue;
                        QFxManager.FxInfo fxInfo = QFxManager.Instance.CreateFx(fxName, QFxManager.QFxType.DONGTAI);
                        if (fxInfo != null && fxInfo.fxObject != null)
                        {
                            if (trans != null)
                            {
                                fxInfo.fxObject.transform.position = trans.position;
                            }
                            fxList.Add(fxInfo);
                        }
                    }
                }
            }
            else
            {
                foreach(QFxManager.FxInfo info in fxList)
                {
                    QFxManager.Instance.ReleaseFx(info);
                }
                fxList.Clear();
                lastCampFireLevel = 0;
            }
        }

        void GetCampFirePush_Handler(QProtoMessage msg)
        {
            GuildCampfirePush pushDto = (GuildCampfirePush)msg.Msg;
            // Event type 1 opens and 3 closes the campfire. On map 400 each of these re-requests
            // the full info and reports an INSIDE state; elsewhere it only reports an OUTSIDE
            // state. Type 2 applies the new level directly without a request. Other event types
            // are ignored.
            switch (pushDto.event_type)
            {
                case 1://打开
                    if (QYGlobalData.Instance.CurrentMapId == 400)
                    {
                        RequesetCampFireInfo();
                        QEventCenter.Instance.SendEvent(QEventId.UPDATE_CAMP_FIRE_STATE, CampFireRemind.INSIDE_GUILD_OPEN);
                    }
                    else
                    {
                        QEventCenter.Instance.SendEvent(QEventId.UPDATE_CAMP_FIRE_STATE, CampFireRemind.OUTSIDE_GUILD_OPEN);
                    }
                    break;
                case 3://关闭
                    if (QYGlobalData.Instance.CurrentMapId == 400)
                    {
                        RequesetCampFireInfo();
                        QEventCenter.Instance.SendEvent(QEventId.UPDATE_CAMP_FIRE_STATE, CampFireRemind.INSIDE_GUILD_END);
                    }
                    else
                    {
                        QEventCenter.Instance.SendEvent(QEventId.UPDATE_CAMP_FIRE_STATE, CampFireRemind.OUTSIDE_GUILD_END);
                    }
                    break;
                case 2://升级
                    campFireLevel = pushDto.level;
                    UpdateCampFireExpReward();
                    UpadateCampFireShow();
                    break;
            }
        }

        public ProtoBuf.GetCampfireInfoResponse campFireResponse=null;

        /// <summary>
        /// Set only from GetCampFire_Handler. UpdateCampFireExpReward and UpadateCampFireShow both
        /// check it together with the map id.
        /// </summary>
        public bool isOpenCampFire = false;
        private bool isNeedUpdate = false;
        /// <summary>
        /// The level whose effects are currently built. 0 means none are built.
        /// </summary>
        public int lastCampFireLevel;
        private int campFireLevel = 1;

        List<QFxManager.FxInfo> fxList = new List<QFxManager.FxInfo>();

        /// <summary>
        /// Passed as the argument of UPDATE_CAMP_FIRE_STATE by GetCampFirePush_Handler: INSIDE
        /// values on map 400, OUTSIDE values elsewhere.
        /// </summary>
        public enum CampFireRemind
        {
            INSIDE_GUILD_OPEN = 1,
            INSIDE_GUILD_END = 2,
            OUTSIDE_GUILD_OPEN = 3,
            OUTSIDE_GUILD_END = 4,
        }

        #region InternalData
        /// <summary>
        /// 当玩家有需要看工会相关内容时才会实例化
        /// </summary>
        public class InternalData
        {
            /// <summary>
            /// Changed only by QGuildData.CreateInternalData and DestroyInternalData. Nothing
            /// inside this class reads it.
            /// </summary>
            public int ReferenceCount;

            /// <summary>
            /// 工会列表
            /// </summary>
            public List<GuildBasicInfoDto> guildList;

            /// <summary>
            /// 专为创建中和响应中的工会设定的
            /// </summary>
            public List<NotFinishedGuildDto> guildPrepareList;

            /// <summary>
            /// 工会商店中玩家购买过的物品列表
            /// </summary>
            private Dictionary<int, GuildShopItemDto> buyShopItemDict;
            /// <summary>
            /// 仅在动态界面打开时使用的列表
            /// </summary>
            public List<GuildEventDto> guildEventList;

            /// <summary>
            /// Set after the first full event fetch. From then on RequestGuildEvent sends nothing,
            /// and pushes keep guildEventList current. A new InternalData starts with it false.
            /// </summary>
            private bool hasGotGuildEventInfo;

            /// <summary>
            /// Registering in the constructor ties the handlers' lifetime to this object. Destroy
            /// is the only place they are removed.
            /// </summary>
            public InternalData()
            {
                Init();
                RegisterMsgHandler();
            }

            private void Init()
            {
                guildList = new List<GuildBasicInfoDto>();
                guildPrepareList = new List<NotFinishedGuildDto>();
                // Null means the shop has not been fetched yet. RequestGuildShopInfo uses that to
                // decide whether to ask the server.
                buyShopItemDict = null;
                guildEventList = new List<GuildEventDto>();
            }

            /// <summary>
            /// Destroy removes these through UnregisterMsgHandler, which lists the same handlers in
            /// the same order. Keep the two lists matched.
            /// </summary>
            private void RegisterMsgHandler()
            {
                QMessageService.Instance.RegisterMsg(QMessage.CREATE_GUILD, GetCreateGuild_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.GET_GUILD_LIST, GetGuildList_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.RESPONSE_TO_GUILD, GetResponedCreateGuild_Hadler);
                QMessageService.Instance.RegisterMsg(QMessage.APPLY_JOIN_GUILD, GetApplyJoinGuild_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.KICK_GUILD_MEMBER, GetKickOutGuild_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.QUIT_GUILD, GetQuitGuild_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.AGREE_APPLY_JOIN_GUILD, GetAgreeApplyGuild_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.AGREE_INVITE_JOIN_GUILD, AgreeInviteJoinGuild_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.CHANG_GUILD_MANIFESTO, ChangeGuildMainfesto_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.GUILD_EVENT_PUSH, PushGuildEvent_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.DISMISS_GUILD, BreakUpGuild_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.MERGE_GUILD, MergeGuild_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.CANCEL_DISMISS_GUILD, CancleGuildBreakUp_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.RESPOND_MERGE_GUILD, ResponseMergeGuild_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.GET_GUILD_SHOP_INFO, GetGuildShopInfo_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.BUY_GUILD_SHOP_ITEM, BuyGuildShopItem_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.CONTRIBUTE_TO_GUILD, GuildDonationSuccess_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.BLESS_GUILD, GuildBlessSuccess_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.GET_GUILD_EVENT, GetGuildEventResponse_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.LEVEL_UP_GUILD_SCIENCE, GuildScienceLevelUp_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.LEVEL_UP_MEMBER_SCIENCE, GuildMemberScienceLevelUp_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.COMPLETE_GUILD_TASK, GetCompleteGuildTask_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.REFRESH_GUILD_TASK, GetRefreshGuildTask_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.GUILD_TASK_LEVEL_UP_STAR, ResponseLevelUpTaskStar_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.RECEIVE_GUILD_COUNT_REWARD, ClaimGuildTaskCountReward_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.GET_GUILD_BASIC_INFO, GetGuildBasicInfo_Handler);
                QMessageService.Instance.RegisterMsg(QMessage.IMPEACH_PRESIDENT, ImpeachPresident_Handler);
            }

            private void UnregisterMsgHandler()
            {
                QMessageService.Instance.UnregisterMsg(QMessage.CREATE_GUILD, GetCreateGuild_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.GET_GUILD_LIST, GetGuildList_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.RESPONSE_TO_GUILD, GetResponedCreateGuild_Hadler);
                QMessageService.Instance.UnregisterMsg(QMessage.APPLY_JOIN_GUILD, GetApplyJoinGuild_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.KICK_GUILD_MEMBER, GetKickOutGuild_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.QUIT_GUILD, GetQuitGuild_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.AGREE_APPLY_JOIN_GUILD, GetAgreeApplyGuild_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.AGREE_INVITE_JOIN_GUILD, AgreeInviteJoinGuild_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.CHANG_GUILD_MANIFESTO, ChangeGuildMainfesto_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.GUILD_EVENT_PUSH, PushGuildEvent_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.DISMISS_GUILD, BreakUpGuild_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.MERGE_GUILD, MergeGuild_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.CANCEL_DISMISS_GUILD, CancleGuildBreakUp_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.RESPOND_MERGE_GUILD, ResponseMergeGuild_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.GET_GUILD_SHOP_INFO, GetGuildShopInfo_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.BUY_GUILD_SHOP_ITEM, BuyGuildShopItem_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.CONTRIBUTE_TO_GUILD, GuildDonationSuccess_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.BLESS_GUILD, GuildBlessSuccess_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.GET_GUILD_EVENT, GetGuildEventResponse_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.LEVEL_UP_GUILD_SCIENCE, GuildScienceLevelUp_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.LEVEL_UP_MEMBER_SCIENCE, GuildMemberScienceLevelUp_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.COMPLETE_GUILD_TASK, GetCompleteGuildTask_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.REFRESH_GUILD_TASK, GetRefreshGuildTask_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.GUILD_TASK_LEVEL_UP_STAR, ResponseLevelUpTaskStar_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.RECEIVE_GUILD_COUNT_REWARD, ClaimGuildTaskCountReward_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.GET_GUILD_BASIC_INFO, GetGuildBasicInfo_Handler);
                QMessageService.Instance.UnregisterMsg(QMessage.IMPEACH_PRESIDENT, ImpeachPresident_Handler);
            }

            /// <summary>
            /// Only detaches the handlers. The lists stay, but the owner drops its reference right
            /// after.
            /// </summary>
            public void Destroy()
            {
                UnregisterMsgHandler();
            }

            public void RequestPrepareCreateGuild(string guildName, int peopleCount, int goldCount, string guildDesc)
            {
                // peopleCount goes to required_respond and goldCount to required_gold.
                CreateGuildRequest request = new CreateGuildRequest
                {
                    guild_name = guildName,
                    required_respond = peopleCount,
                    required_gold = goldCount,
                    manifesto = guildDesc
                };
                QMessageService.Instance.SendLogicMsg(QMessage.CREATE_GUILD, request);
            }

            /// <summary>
            /// 创建一个新的工会，需要锟斤拷应
            /// </summary>
            /// <param name="msg"></param>
            void GetCreateGuild_Handler(QProtoMessage msg)
            {
                CreateGuildResponse temp = (CreateGuildResponse)msg.Msg;
                // On result 0, the new guild joins the prepare list and the list is re-sorted so
                // the player's own guild stays first. Any other code picks a tip key by appending
                // the number, so code 3 reads "Guild_CreateError3".
                if ((int)temp.result == 0)
                {
                    guildPrepareList.Add(temp.guild);
                    guildPrepareList.Sort(PrepareListCompareFunc);
                    QEventCenter.Instance.SendEvent(QEventId.UPDATE_PREPARE_GUILD_UI);
                    QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_LIST_INFO_UPDATE);
                }
                else
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_CreateError" + (int)temp.result),3, 1);
                }
            }

            /// <summary>
            /// 请求可加入的工会
            /// </summary>
            public void RequestGetGuildList()
            {
                // Type 0 here and type 1 in RequestPrepareGuildList share one reply handler, which
                // fills either list from whichever part of the response is non-empty.
                GetGuildListRequest request = new GetGuildListRequest
                {
                    type = 0
                };
                QMessageService.Instance.SendLogicMsg(QMessage.GET_GUILD_LIST, request);
            }

            /// <summary>
            /// 接受工会列表
            /// </summary>
            /// <param name="msg"></param>
            void GetGuildList_Handler(QProtoMessage msg)
            {
                // A list is replaced only when its part of the response is non-empty. An empty
                // part leaves the old list and fires no update event. The replacing list is the
                // response's own List object.
                GetGuildListResponse temp = (GetGuildListResponse)msg.Msg;
                if (temp.finished_guild.Count > 0)
                {
                    guildList = temp.finished_guild;
                    QEventCenter.Instance.SendEvent(QEventId.UPDATE_GUILD_LIST);
                }
                if (temp.not_finished_guild.Count > 0)
                {
                    guildPrepareList = temp.not_finished_guild;
                    guildPrepareList.Sort(PrepareListCompareFunc);
                    QEventCenter.Instance.SendEvent(QEventId.UPDATE_PREPARE_GUILD_UI);
                }
            }

            /// <summary>
            /// 获取准备状态的工会列表
            /// </summary>
            public void RequestPrepareGuildList()
            {
                GetGuildListRequest request = new GetGuildListRequest
                {
                    type = 1
                };
                QMessageService.Instance.SendLogicMsg(QMessage.GET_GUILD_LIST, request);
            }

            /// <summary>
            /// 锟斤拷应创建工会
            /// </summary>
            /// <param name="guildId"></param>
            public void RequestResponedCreateGuild(int guildId)
            {
                RespondToGuildRequest request = new RespondToGuildRequest
                {
                    guild_id = guildId
                };
                QMessageService.Instance.SendLogicMsg(QMessage.RESPONSE_TO_GUILD, request);
            }

            /// <summary>
            /// 返回锟斤拷应创建工会
            /// </summary>
            /// <param name="msg"></param>
            void GetResponedCreateGuild_Hadler(QProtoMessage msg)
            {
                RespondToGuildResponse temp = (RespondToGuildResponse)msg.Msg;
                // Same pattern as creation: result 0 fires UPDATE_RESPOND_GUILD, and any other
                // code becomes a "Guild_ResponseError" key with the number appended.
                if ((int)temp.result == 0)
                {
                    QEventCenter.Instance.SendEvent(QEventId.UPDATE_RESPOND_GUILD);
                }
                else
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_ResponseError" + (int)temp.result),3, 1);
                }
            }

            /// <summary>
            /// 申请加入工会
            /// </summary>
            /// <param name="guildId"></param>
            public void RequestApplyJoinGuild(int guildId)
            {
                ApplyJoinGuildRequest request = new ApplyJoinGuildRequest
                {
                    guild_id = guildId
                };
                QMessageService.Instance.SendLogicMsg(QMessage.APPLY_JOIN_GUILD, request);
            }

            /// <summary>
            /// 返回申请加入工会
            /// </summary>
            /// <param name="msg"></param>
            void GetApplyJoinGuild_Handler(QProtoMessage msg)
            {
                // Result 0 fires JOIN_GUILD. A leave-time cooldown opens a popup with the
                // remaining time in place of "@time" and one OK button with no callback. Both
                // failure paths then reload the prepare list.
                ApplyJoinGuildResponse temp = (ApplyJoinGuildResponse)msg.Msg;
                if ((int)temp.result == 0)
                {
                    QEventCenter.Instance.SendEvent(QEventId.JOIN_GUILD);
                }
                else if (temp.result == ApplyJoinGuildResult.APPLY_JOIN_GUILD_LEAVE_TIME)
                {
                    QCountDownLabelController controller = new QCountDownLabelController();
                    string timeStr = controller.transtime(temp.leave_guild_left_time);
                    string content = QLanguage.GetLangCustom("Rank_Guild_Cooling").Replace("@time", timeStr);
                    List<string> btnNameList = new List<string> { QLanguage.GetLangCustom("Common_OK") };
                    List<QCommonPopupUIController.Callback> callbackList = new List<QCommonPopupUIController.Callback> { null };
                    QCommon.CreateCommonPopup(content, btnNameList, callbackList);

                    RequestPrepareGuildList();
                }
                else
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildApplyMemberFail"), 3, 1);
                    RequestPrepareGuildList();
                }
            }

            public void RequestGuildBasicInfo(int guildId)
            {
                GetGuildBasicInfoRequest request = new GetGuildBasicInfoRequest
                {
                    guild_id = guildId
                };
                QMessageService.Instance.SendLogicMsg(QMessage.GET_GUILD_BASIC_INFO, request);
            }

            /// <summary>
            /// The response object itself is the event argument for GET_GUILD_BASIC_INFO.
            /// </summary>
            void GetGuildBasicInfo_Handler(QProtoMessage msg)
            {
                GetGuildBasicInfoResponse temp = (GetGuildBasicInfoResponse)msg.Msg;
                QEventCenter.Instance.SendEvent(QEventId.GET_GUILD_BASIC_INFO, temp);
            }

            /// <summary>
            /// 踢出工会
            /// </summary>
            /// <param name="playerId"></param>
            public void RequestKickOutGuild(int playerId)
            {
                // guild_id is the player's own current guild. The reply only fires a refresh event
                // with argument 1 and is not read.
                KickOutGuildMemberRequest request = new KickOutGuildMemberRequest
                {
                    player_id = playerId,
                    guild_id = QYPlayerInfoData.Instance.GuildId
                };
                QMessageService.Instance.SendLogicMsg(QMessage.KICK_GUILD_MEMBER, request);
            }

            /// <summary>
            /// 返回踢出工会
            /// </summary>
            /// <param name="msg"></param>
            void GetKickOutGuild_Handler(QProtoMessage msg)
            {
                QEventCenter.Instance.SendEvent(QEventId.UI_EVENT_GUILD_REFRESH, 1);
            }

            /// <summary>
            /// 自己退出工会
            /// </summary>
            public void RequestQuitGuild()
            {
                QuitGuildRequest request = new QuitGuildRequest();
                QMessageService.Instance.SendLogicMsg(QMessage.QUIT_GUILD, request);
            }

            /// <summary>
            /// Only the displayed guild name and the queued red packets are cleared here. GuildId
            /// and GuildStatus are left to other code.
            /// </summary>
            void GetQuitGuild_Handler(QProtoMessage msg)
            {
                QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_name = string.Empty;
                QGuildData.Instance.mRedPacket.Clear();
                QEventCenter.Instance.SendEvent(QEventId.QUIT_GUILD);
            }

            /// <summary>
            /// 处理玩家请求申请
            /// </summary>
            /// <param name="playerId"></param>
            /// <param name="isAgree"></param>
            public void RequestAgreeApplyGuild(int playerId, bool isAgree,int index,bool isMember)
            {
                AgreeApplyJoinGuildRequest request = new AgreeApplyJoinGuildRequest
                {
                    applicant_id = playerId,
                    agree = isAgree
                };
                QMessageService.Instance.SendLogicMsg(QMessage.AGREE_APPLY_JOIN_GUILD, request);

                if (isMember)
                {
                    QGuildData.Instance.applyMember.applyGuildMemberList.RemoveAt(index);
                }
                else
                {
                    QGuildData.Instance.applyTraineer.applyGuildMemberList.RemoveAt(index);
                }

            }

            /// <summary>
            /// 处理玩家请求申请
            /// </summary>
            /// <param name="playerId"></param>
            /// <param name="isAgree"></param>
            public void RequestAgreeApplyGuild(int playerId, bool isAgree)
            {
                AgreeApplyJoinGuildRequest request = new AgreeApplyJoinGuildRequest
                {
                    applicant_id = playerId,
                    agree = isAgree
                };
                QMessageService.Instance.SendLogicMsg(QMessage.AGREE_APPLY_JOIN_GUILD, request);              
            }

            /// <summary>
            /// 返回玩家请求申请
            /// </summary>
            /// <param name="msg"></param>
            void GetAgreeApplyGuild_Handler(QProtoMessage msg)
            {
                // Success fires GUILD_AGREE_APPLY with the result. HAD_JOIN and every other
                // failure show different tips.
                AgreeApplyJoinGuildResponse temp = (AgreeApplyJoinGuildResponse)msg.Msg;
                if (temp.result == AgreeApplyJoinGuildResult.AGREE_APPLY_JOIN_GUILD_SUCCESS)
                {
                    QEventCenter.Instance.SendEvent(QEventId.GUILD_AGREE_APPLY, temp.result);
                }
                else if (temp.result == AgreeApplyJoinGuildResult.AGREE_APPLY_JOIN_GUILD_HAD_JOIN)
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildApplyMemberFail"),3, 1);
                }
                else
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildApplyMemberFailWithTime"),3, 1);
                }
            }

            /// <summary>
            /// 玩家回复工会邀请
            /// </summary>
            /// <param name="msg"></param>
            void AgreeInviteJoinGuild_Handler(QProtoMessage msg)
            {
                // Success clears every pending invite, since the player has now joined, and fires
                // GUILD_AGREE_INVITE. A failure that is not HAD_JOIN shows the remaining leave
                // cooldown, formatted by Sec2TimeString, in place of "%1".
                AgreeInviteJoinGuildResponse temp = (AgreeInviteJoinGuildResponse)msg.Msg;
                if ((int)temp.result == 0)
                {
                    QGuildData.Instance.inviteList.Clear();
                    QEventCenter.Instance.SendEvent(QEventId.GUILD_AGREE_INVITE);
                }
                else if (temp.result == AgreeInviteJoinGuildResult.AGREE_INVITE_JOIN_GUIL_HAD_JOIN)
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildAgreeInviteFail"),3, 1);
                }
                else
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildApplyMemberFailWithTime").Replace("%1", QCommon.Sec2TimeString(temp.leave_guild_left_time)),3, 1);
                }
            }

            /// <summary>
            /// 修改公告请求
            /// </summary>
            /// <param name="changeGuildMainfesto"></param>
            public void RequestChangeGuildMainfesto(string changeGuildMainfesto)
            {
                ChangeGuildManifestoRequest request = new ChangeGuildManifestoRequest
                {
                    new_manifesto = changeGuildMainfesto
                };
                // The local manifesto is changed before sending, so the UI shows the new text at
                // once. The reply handler only shows a tip. guildDto must already be loaded.
                QGuildData.Instance.guildDto.basic_info.manifesto = changeGuildMainfesto;
                QMessageService.Instance.SendLogicMsg(QMessage.CHANG_GUILD_MANIFESTO, request);
            }

            void ChangeGuildMainfesto_Handler(QProtoMessage msg)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_ChangeMainFestio"),3, 1);
            }

            public void RequestChangePosition(int playerToChangeId, GuildPosition position)
            {
                ChangePositionRequest request = new ChangePositionRequest
                {
                    player_id = playerToChangeId,
                    positon = position
                };
                QMessageService.Instance.SendLogicMsg(QMessage.CHANGE_POSITION, request);
            }

            /// <summary>
            /// toStatus is the status to move the guild to. guild_id is always the player's current
            /// guild.
            /// </summary>
            public void RequestBreakUpGuild(GuildStatus status)
            {
                DismissGuildRequest request = new DismissGuildRequest
                {
                    toStatus = status,
                    guild_id = QYPlayerInfoData.Instance.GuildId,
                };
                QMessageService.Instance.SendLogicMsg(QMessage.DISMISS_GUILD, request);
            }

            void BreakUpGuild_Handler(QProtoMessage msg)
            {
                // The break-up UI closes only if the player's status is FINISHED by the time the
                // reply arrives.
                if (QYPlayerInfoData.Instance.GuildStatus == GuildStatus.GUILD_STATUS_FINISHED)
                {
                    QEventCenter.Instance.SendEvent(QEventId.UI_EVENT_CLOSE_GUILD_BREAK_UP);
                }
            }

            public void RequestMergeGuild(int guildId)
            {
                MergeGuildRequest request = new MergeGuildRequest
                {
                    my_guild_id = QYPlayerInfoData.Instance.GuildId,
                    to_merge_guild_id = guildId
                };
                QMessageService.Instance.SendLogicMsg(QMessage.MERGE_GUILD, request);
            }

            void MergeGuild_Handler(QProtoMessage msg)
            {
                // Result 0 shows a tip and closes the merge UI. Two specific failures get their
                // own tips, and any other result shows nothing.
                MergeGuildResponse temp = (MergeGuildResponse)msg.Msg;
                if ((int)temp.result == 0)
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildMergeSuccess"),3, 1);
                    QEventCenter.Instance.SendEvent(QEventId.UI_EVENT_CLOSE_GUILD_MERGE);
                }
                else if (temp.result == MergeGuildResult.MERGE_GUILD_NOT_ON_LINE)
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildMasterNotOnline"),3, 1);
                }
                else if (temp.result == MergeGuildResult.MERGE_GUILD_MERGE_NUM)
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildMergeFailMemberNum"),3, 1);
                }
            }

            public void RequestCanclGuildBreakUp()
            {
                CancelDismissGuildRequest request = new CancelDismissGuildRequest
                {
                    guild_id = QYPlayerInfoData.Instance.GuildId
                };
                QMessageService.Instance.SendLogicMsg(QMessage.CANCEL_DISMISS_GUILD, request);
            }

            void CancleGuildBreakUp_Handler(QProtoMessage msg)
            {
                QEventCenter.Instance.SendEvent(QEventId.UI_EVENT_CLOSE_GUILD_BREAK_UP);
            }

            public void RequestResponseMerge(int agree)
            {
                // No answer is sent while guild_fight_sign is set. Otherwise the answer goes to
                // the oldest pending proposal, mergedDto[0], so the list must not be empty. agree
                // is passed through unchanged.
                if (QGuildData.Instance.guildDto.basic_info.guild_fight_sign)
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildFight_Tip9"), 3, 1);
                    return;
                }
                RespondMergeGuildRequest request = new RespondMergeGuildRequest
                {
                    guild_id = QGuildData.Instance.mergedDto[0].id,
                    agree = agree
                };
                QMessageService.Instance.SendLogicMsg(QMessage.RESPOND_MERGE_GUILD, request);
            }

            void ResponseMergeGuild_Handler(QProtoMessage msg)
            {
                RespondMergeGuildResponse temp = (RespondMergeGuildResponse)msg.Msg;
                // On success, all pending proposals are dropped and the new guild id is stored
                // before RequestGuildInfo is called, so the id check in GetGuildInfo_Handler
                // accepts the reply.
                if ((int)temp.result == 0)
                {
                    QGuildData.Instance.mergedDto.Clear();
                    QYPlayerInfoData.Instance.GuildId = temp.new_guild_id;
                    QGuildData.Instance.RequestGuildInfo(QYPlayerInfoData.Instance.GuildId);
                    QEventCenter.Instance.SendEvent(QEventId.APPLY_GUILD_MERGE);
                }
                else if (temp.result == RespondMergeGuildResult.RESPOND_MERGE_GUILD_FAIL)
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Merge_Failed"), 3, 1);
                }
            }

            public void RequestImpeachPresent()
            {
                ImpeachPresidentRequest request = new ImpeachPresidentRequest();
                QMessageService.Instance.SendLogicMsg(QMessage.IMPEACH_PRESIDENT, request);
            }

            /// <summary>
            /// Fires the refresh event with argument 1 without reading the reply.
            /// </summary>
            void ImpeachPresident_Handler(QProtoMessage msg)
            {
                QEventCenter.Instance.SendEvent(QEventId.UI_EVENT_GUILD_REFRESH, 1);
            }

            public void RequestGuildShopInfo()
            {
                // The shop is fetched once per InternalData. After that the cached purchases are
                // reused and only UPDATE_GUILD_SHOP is fired.
                if (null == buyShopItemDict)
                {
                    GetGuildShopInfoRequest request = new GetGuildShopInfoRequest();
                    QMessageService.Instance.SendLogicMsg(QMessage.GET_GUILD_SHOP_INFO, request);
                }
                else
                {
                    QEventCenter.Instance.SendEvent(QEventId.UPDATE_GUILD_SHOP);
                }
            }

            /// <summary>
            /// Creates the dictionary on the first reply. Dictionary.Add throws on a cfg_id already
            /// present, so a second reply listing the same items would throw partway through.
            /// </summary>
            void GetGuildShopInfo_Handler(QProtoMessage msg)
            {
                if (null == buyShopItemDict)
                {
                    buyShopItemDict = new Dictionary<int, GuildShopItemDto>();
                }
                GetGuildShopInfoResponse temp = (GetGuildShopInfoResponse)msg.Msg;
                List<GuildShopItemDto> infoList = temp.guild_shop_item;
                for (int i = 0; i < infoList.Count; ++i)
                {
                    GuildShopItemDto item = infoList[i];
                    buyShopItemDict.Add(item.cfg_id, item);
                }
                QEventCenter.Instance.SendEvent(QEventId.UPDATE_GUILD_SHOP);
            }

            /// <summary>
            /// Only the latest purchase request is remembered. If two purchases are in flight, both
            /// replies apply the second request's item and count.
            /// </summary>
            int buyItemid;
            int buyItemCount;
            public void RequestBuyGuildShopItem(int itemId, int itemCount)
            {
				// A full bag stops the purchase before anything is sent or remembered.
				if (QYBagData.Instance.IsAnyBagFull())
				{
					QCommon.CreateBagFullTipsUI();
					return ;
				}
                buyItemid = itemId;
                buyItemCount = itemCount;
                BuyGuildShopItemRequest request = new BuyGuildShopItemRequest
                {
                    shop_item_id = itemId,
                    shop_item_num = itemCount,
                };
                QMessageService.Instance.SendLogicMsg(QMessage.BUY_GUILD_SHOP_ITEM, request);
            }

            /// <summary>
            /// The reply contents are not read. The remembered count is added to the cached
            /// purchase, or a new record is made for it. The item's SpendContribution is then
            /// subtracted from the player's contribution and both update events fire.
            /// </summary>
            void BuyGuildShopItem_Handler(QProtoMessage msg)
            {
                if (null != buyShopItemDict)
                {
                    GuildShopItemDto dto;
                    if (buyShopItemDict.TryGetValue(buyItemid, out dto))
                    {
                        dto.had_buy_num += buyItemCount;
                    }
                    else
                    {
                        dto = new GuildShopItemDto
                        {
                            cfg_id = buyItemid,
                            had_buy_num = buyItemCount,
                        };
                        buyShopItemDict.Add(buyItemid, dto);
                    }
                }
                GuildShopCfg cfg = CfgManager.GetConfigById<GuildShopCfg>(buyItemid);
                QGuildData.Instance.myselfDto.member_basic_info.contribution -= cfg.SpendContribution;
                QEventCenter.Instance.SendEvent(QEventId.GUILD_UPDATA_myselfInfo);
                QEventCenter.Instance.SendEvent(QEventId.BUY_SUCCESS);
            }

            /// <summary>
            /// Remembered so that the reply handler knows which GuildDonationCfg rewards to apply.
            /// </summary>
            int tempDonationItemCfgId = 0;
            public void RequestGuildDonationBuyItem(int cfgId)
            {
                ContributeToGuildRequest request = new ContributeToGuildRequest
                {
                    id = cfgId
                };
                tempDonationItemCfgId = cfgId;
                QMessageService.Instance.SendLogicMsg(QMessage.CONTRIBUTE_TO_GUILD, request);
            }

            /// <summary>
            /// ContributionReward is added to the current, total and weekly contribution.
            /// BuildDegreeReward is added to the total and weekly build degree. The values come
            /// from the remembered config, not from the reply.
            /// </summary>
            void GuildDonationSuccess_Handler(QProtoMessage msg)
            {
                GuildDonationCfg cfg = CfgManager.GetConfigById<GuildDonationCfg>(tempDonationItemCfgId);
                QGuildData.Instance.myselfDto.member_basic_info.contribution += cfg.ContributionReward;
                QGuildData.Instance.myselfDto.member_basic_info.total_contribution += cfg.ContributionReward;
                QGuildData.Instance.myselfDto.weekly_contribution += cfg.ContributionReward;
                QGuildData.Instance.myselfDto.member_basic_info.total_guild_build_degree += cfg.BuildDegreeReward;
                QGuildData.Instance.myselfDto.member_basic_info.weekly_get_build_degree += cfg.BuildDegreeReward;
                QEventCenter.Instance.SendEvent(QEventId.BUY_DONATION, cfg);
                QEventCenter.Instance.SendEvent(QEventId.GUILD_UPDATA_myselfInfo);
            }

            /// <summary>
            /// Remembered so that the reply handler knows which GuildBlessingCfg to apply.
            /// </summary>
            int tempBlessType = 0;
            public void RequestGuildBless(int blessType)
            {
                BlessGuildRequest request = new BlessGuildRequest
                {
                    bless_type = blessType
                };
                tempBlessType = blessType;
                QMessageService.Instance.SendLogicMsg(QMessage.BLESS_GUILD, request);
            }

            /// <summary>
            /// Adds the blessing's contribution and guild gold rewards to the player's totals,
            /// records the blessing id, and advances the seven-goal GUILD_BLESS progress by 1.
            /// </summary>
            void GuildBlessSuccess_Handler(QProtoMessage msg)
            {
                GuildBlessingCfg cfg = CfgManager.GetConfigById<GuildBlessingCfg>(tempBlessType);
                QGuildData.Instance.myselfDto.member_basic_info.contribution += cfg.ContributionReward;
                QGuildData.Instance.myselfDto.member_basic_info.total_contribution += cfg.ContributionReward;
                QGuildData.Instance.myselfDto.member_basic_info.total_guild_gold += cfg.GuildGoldReward;
                QGuildData.Instance.myselfDto.member_basic_info.weekly_get_guild_gold += cfg.GuildGoldReward;
                QGuildData.Instance.myselfDto.blessing_cfg_id = cfg.Id;
                QEventCenter.Instance.SendEvent(QEventId.GUILD_UPDATA_myselfInfo);
                QEventCenter.Instance.SendEvent(QEventId.BLESS_SUCESS);
                QSevenGoalData.Instance.UpdateSevenGoalProgress(QSevenGoalData.SevenGoalType.GUILD_BLESS, 1);
            }

            /// <summary>
            /// The player's own guild comes first, then shorter count_down_time values. Ties return
            /// 1 rather than 0.
            /// </summary>
            int PrepareListCompareFunc(NotFinishedGuildDto a, NotFinishedGuildDto b)
            {
                if (a.basic_info.id == QYPlayerInfoData.Instance.GuildId)
                {
                    return -1;
                }
                if (b.basic_info.id == QYPlayerInfoData.Instance.GuildId)
                {
                    return 1;
                }
                if (a.count_down_time > b.count_down_time)
                {
                    return 1;
                }
                else if (a.count_down_time < b.count_down_time)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }

            /// <summary>
            /// Newest first: a larger time sorts earlier. Ties return 1.
            /// </summary>
            int EventListCompareFunc(GuildEventDto a, GuildEventDto b)
            {
                if (a.time > b.time)
                {
                    return -1;
                }
                else if (a.time < b.time)
                {
                    return 1;
                }
                else
                {
                    return 1;
                }
            }

            /// <summary>
            /// Every push is offered to the event list first, then applied by type. Head info
            /// follows the change: a joiner is shown as a trainee, a quitter with an empty guild
            /// name at member position, and a promoted trainee as a member. GUILD_PUSH_EVENT fires
            /// for every type.
            /// </summary>
            void PushGuildEvent_Handler(QProtoMessage msg)
            {
                GuildEventPush temp = (GuildEventPush)msg.Msg;
                FilterAndAddEventList(temp.guild_event);
                switch (temp.guild_event.event_type)
                {
                    case GuildEventType.MEMBER_CHANGE_POSITION:
                        OnChangePosition(temp.guild_event);
                        QGuildData.Instance.ChangeGuildHeadInfo(temp.guild_event.change_position.changed_player_id, QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_name, temp.guild_event.change_position.new_position);
                        break;
                    case GuildEventType.NEW_MEMBER_JOIN:
                        OnMemberJoin(temp.guild_event);
                        QGuildData.Instance.ChangeGuildHeadInfo(temp.guild_event.member_join.new_member.player_id, QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_name, GuildPosition.GUILD_POSITION_TRAINEE_MEMBER);
                        break;
                    case GuildEventType.MEMBER_QUITE:
                        OnMemberQuit(temp.guild_event);
                        QGuildData.Instance.ChangeGuildHeadInfo(temp.guild_event.member_quit.quiter_id, string.Empty, GuildPosition.GUILD_POSITION_MEMBER);
                        break;
                    case GuildEventType.MEMBER_BLESSING:
                        OnMemberBlessing(temp.guild_event);
                        break;
                    case GuildEventType.CONTIRBUTE:
                        OnMemberContribution(temp.guild_event);
                        break;
                    case GuildEventType.SCIENCE_LEVEL_UP:
                        OnGuildScienceLevelUp(temp.guild_event);
                        break;
                    case GuildEventType.GUILD_LEVEL_UP:
                        OnGuildLevelUp(temp.guild_event);
                        break;
                    case GuildEventType.UPDATE_MANIFESTO:
                        OnGuildUpdataMainFestiol(temp.guild_event);
                        break;
                    case GuildEventType.TRAINEE_BECOME_MEMBER:
                        QGuildData.Instance.ChangeGuildHeadInfo(temp.guild_event.become_member.player_id, QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_name, GuildPosition.GUILD_POSITION_MEMBER);
                        break;
                }
                QEventCenter.Instance.SendEvent(QEventId.GUILD_PUSH_EVENT, null);
            }

            /// <summary>
            /// Only the listed types are kept. UPDATE_MANIFESTO, for example, is applied but never
            /// listed. Inserting at index 0 keeps pushed events newest first without re-sorting.
            /// </summary>
            void FilterAndAddEventList(GuildEventDto eventDto)
            {
                if (null != guildEventList)
                {
                    switch (eventDto.event_type)
                    {
                        case GuildEventType.NEW_MEMBER_JOIN:
                        case GuildEventType.MEMBER_QUITE:
                        case GuildEventType.MEMBER_CHANGE_POSITION:
                        case GuildEventType.MEMBER_BLESSING:
                        case GuildEventType.CONTIRBUTE:
                        case GuildEventType.SCIENCE_LEVEL_UP:
                        case GuildEventType.MERGE_GUILD_EVENT:
                        case GuildEventType.BUILD_ENOUGH_TO_LEVEL_UP:
                        case GuildEventType.TRAINEE_BECOME_MEMBER:
                        case GuildEventType.CREATE_GUILD_EVENT:
                        case GuildEventType.GUILD_LEVEL_UP:
                        case GuildEventType.START_DISMISS_GUILD_EVENT:
                        case GuildEventType.SERVICE_CHARGE_NOT_ENOUGH:
                            guildEventList.Insert(0, eventDto);
                            break;
                    }
                }
            }

            /// <summary>
            /// Finds the changed member, records their old position, and writes the new one, also
            /// into myselfDto when it is the local player. If the member is not found, the old
            /// position defaults to MEMBER. On a promotion to PRESIDENT, masterDto takes the
            /// promoted player's old position. For example, a vice president promoted to president
            /// leaves the previous master at VICE_PRESIDENT. masterDto must be set at that point.
            /// </summary>
            void OnChangePosition(GuildEventDto dto)
            {
                if (null == QGuildData.Instance.guildDto)
                {
                    return;
                }
                GuildPosition oldPosition = GuildPosition.GUILD_POSITION_MEMBER;
                foreach (GuildMemberBasicDto item in QGuildData.Instance.memberList.guildMemberList)
                {
                    if (item.player_id == dto.change_position.changed_player_id)
                    {
                        oldPosition = item.position;
                        if (item.player_id == QYPlayerInfoData.Instance.PlayerId)
                        {
                            QGuildData.Instance.myselfDto.member_basic_info.position = dto.change_position.new_position;
                        }
                        item.position = dto.change_position.new_position;
                        break;
                    }
                }
                if (dto.change_position.new_position == GuildPosition.GUILD_POSITION_PRESIDENT)
                {
                    QGuildData.Instance.masterDto.position = oldPosition;
                    QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_MASTER_UPDATE);
                }
                QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_MEMBER_INFO_UPDATE, 1);
            }

            /// <summary>
            /// Appends the new member only once guild info is loaded. The member counts in
            /// basic_info are not changed here.
            /// </summary>
            void OnMemberJoin(GuildEventDto dto)
            {
                if (null != QGuildData.Instance.guildDto)
                {
                    QGuildData.Instance.memberList.guildMemberList.Add(dto.member_join.new_member);
                    QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_MEMBER_INFO_UPDATE);
                }
            }

            /// <summary>
            /// Removes the first member with the quitter's id, then lowers member_num, and also
            /// trainee_num if that member was a trainee. An unknown id changes nothing and fires no
            /// event.
            /// </summary>
            void OnMemberQuit(GuildEventDto dto)
            {
                if (null == QGuildData.Instance.guildDto)
                {
                    return;
                }
                for (int i = 0; i < QGuildData.Instance.memberList.guildMemberList.Count; ++i)
                {
                    GuildMemberBasicDto item = QGuildData.Instance.memberList.guildMemberList[i];
                    if (item.player_id == dto.member_quit.quiter_id)
                    {
                        QGuildData.Instance.memberList.guildMemberList.RemoveAt(i);
                        if (item.position == GuildPosition.GUILD_POSITION_TRAINEE_MEMBER)
                        {
                            QGuildData.Instance.guildDto.basic_info.trainee_num--;
                        }
                        QGuildData.Instance.guildDto.basic_info.member_num--;
                        QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_MEMBER_INFO_UPDATE);
                        break;
                    }
                }
            }

            /// <summary>
            /// Guild gold grows by the blessing config's GuildGoldReward. build_degree is left
            /// alone.
            /// </summary>
            void OnMemberBlessing(GuildEventDto dto)
            {
                GuildMemberBlessingDto tempDto = dto.member_blessing;
                if (null != tempDto && null != QGuildData.Instance.guildDto)
                {
                    GuildBlessingCfg cfg = CfgManager.GetConfigById<GuildBlessingCfg>(tempDto.blessing_type);
                    QGuildData.Instance.guildDto.guild_gold += cfg.GuildGoldReward;
                    QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_MASTER_UPDATE);
                }
            }

            /// <summary>
            /// build_degree is replaced with the server's total from the event, not added to.
            /// </summary>
            void OnMemberContribution(GuildEventDto dto)
            {
                GuildMemberContributeDto tempDto = dto.contribute;
                if (null != tempDto && null != QGuildData.Instance.guildDto)
                {
                    QGuildData.Instance.guildDto.build_degree = tempDto.build_degree;
                    QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_MASTER_UPDATE);
                }
            }

            /// <summary>
            /// Guild gold is replaced with the value after paying, and the new level is written to
            /// whichever tree matches science_type.
            /// </summary>
            void OnGuildScienceLevelUp(GuildEventDto dto)
            {
                GuildScienceLevelUpDto tempDto = dto.science_level_up;
                if (null != tempDto && null != QGuildData.Instance.guildDto)
                {
                    QGuildData.Instance.guildDto.guild_gold = tempDto.guild_gold;
                    if (tempDto.science_type == ScienceType.COURAGE_TREE_LEVEL)
                    {
                        QGuildData.Instance.guildDto.courage_tree_level = tempDto.new_level;
                    }
                    else if (tempDto.science_type == ScienceType.WISDOM_TREE_LEVEL)
                    {
                        QGuildData.Instance.guildDto.wisdom_tree_level = tempDto.new_level;
                    }
                    else if (tempDto.science_type == ScienceType.JUSTICE_TREE_LEVEL)
                    {
                        QGuildData.Instance.guildDto.justice_tree_level = tempDto.new_level;
                    }
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Science_LevelUp"),3,1);
                    QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_MASTER_UPDATE);
                }
            }

            /// <summary>
            /// Both the level and build_degree come from the event. A tip and the master update
            /// event follow.
            /// </summary>
            void OnGuildLevelUp(GuildEventDto dto)
            {
                GuildLevelUpDto tempDto = dto.guild_level_up;
                if (null != tempDto && null != QGuildData.Instance.guildDto)
                {
                    QGuildData.Instance.guildDto.basic_info.level = tempDto.new_level;
                    QGuildData.Instance.guildDto.build_degree = tempDto.build_degree;
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Level_Up_Success"),3,1);
                    QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_MASTER_UPDATE);
                }
            }

            void OnGuildUpdataMainFestiol(GuildEventDto dto)
            {
                // Copies the new manifesto when basic_info is present.
                if (QGuildData.Instance.guildDto.basic_info != null)
                {
                    UpdateGuildManifestoDto tempDto = dto.update_manifesto;
                    QGuildData.Instance.guildDto.basic_info.manifesto = tempDto.manifesto;
                }
            }

            public void RequestGuildEvent()
            {
                // Sends only until the first full reply has been handled.
                if (!hasGotGuildEventInfo)
                {
                    GetGuildEventRequest request = new GetGuildEventRequest();
                    QMessageService.Instance.SendLogicMsg(QMessage.GET_GUILD_EVENT, request);
                }
            }

            /// <summary>
            /// Rebuilds the list from scratch, keeping only the filtered types. It then sorts
            /// newest first, because the filter's insert-at-front order is reversed when walking a
            /// list in order.
            /// </summary>
            void GetGuildEventResponse_Handler(QProtoMessage msg)
            {
                GetGuildEventResponse temp = (GetGuildEventResponse)msg.Msg;
                guildEventList.Clear();
                for(int i = 0; i < temp.guild_event.Count; ++i)
                {
                    FilterAndAddEventList(temp.guild_event[i]);
                }
                guildEventList.Sort(EventListCompareFunc);
                hasGotGuildEventInfo = true;
                QEventCenter.Instance.SendEvent(QEventId.UPDATE_GUILD_EVENT_LIST);
            }

            public void RequestGuildLevelUp(int level)
            {
                GuildLevelUpRequest request = new GuildLevelUpRequest
                {
                    next_level = level
                };
                QMessageService.Instance.SendLogicMsg(QMessage.GUILD_LEVEL_UP, request);
            }

            public void RequestGuildScienceLevelUp(ScienceType type, int level)
            {
                LevelUpGuildScienceRequest request = new LevelUpGuildScienceRequest
                {
                    science_type = type,
                    next_level = level
                };
                QMessageService.Instance.SendLogicMsg(QMessage.LEVEL_UP_GUILD_SCIENCE, request);
            }

            /// <summary>
            /// Only refreshes the player's own info view. The guild's tree levels arrive through
            /// the SCIENCE_LEVEL_UP event push.
            /// </summary>
            void GuildScienceLevelUp_Handler(QProtoMessage msg)
            {
                QEventCenter.Instance.SendEvent(QEventId.GUILD_UPDATA_myselfInfo);
            }

            public void RequestGuildMemberScienceLevelUp(ScienceType scienceType, int level)
            {
                LevelUpMemberScienceRequest request = new LevelUpMemberScienceRequest
                {
                    science_type = scienceType,
                    next_level = level
                };
                QMessageService.Instance.SendLogicMsg(QMessage.LEVEL_UP_MEMBER_SCIENCE, request);
            }
            void GuildMemberScienceLevelUp_Handler(QProtoMessage msg)
            {
                // The new level goes to the matching tree in myselfDto, and contribution is
                // replaced with the server's remaining value.
                LevelUpMemberScienceResponse temp = (LevelUpMemberScienceResponse)msg.Msg;
                if (temp.science_type == ScienceType.COURAGE_TREE_LEVEL)
                {
                    QGuildData.Instance.myselfDto.courage_tree_level = temp.new_level;
                }
                else if (temp.science_type == ScienceType.WISDOM_TREE_LEVEL)
                {
                    QGuildData.Instance.myselfDto.wisdom_tree_level = temp.new_level;
                }
                else if (temp.science_type == ScienceType.JUSTICE_TREE_LEVEL)
                {
                    QGuildData.Instance.myselfDto.justice_tree_level = temp.new_level;
                }
                QGuildData.Instance.myselfDto.member_basic_info.contribution = temp.contribution;
                QEventCenter.Instance.SendEvent(QEventId.GUILD_MEMBER_SCIENCE_UPDATE);
                QEventCenter.Instance.SendEvent(QEventId.GUILD_UPDATA_myselfInfo);
            }

            /// <summary>
            /// 接受公会邀请
            /// </summary>
            /// <param name="guildId"></param>
            public void RequestAgreeInviteJoinGuild(int guildId)
            {
                AgreeInviteJoinGuildRequest request = new AgreeInviteJoinGuildRequest
                {
                    guild_id = guildId
                };
                QMessageService.Instance.SendLogicMsg(QMessage.AGREE_INVITE_JOIN_GUILD, request);
            }

            public void RequestRefreshGuildTask()
            {
                RefreshGuildTaskRequest request = new RefreshGuildTaskRequest();
                QMessageService.Instance.SendLogicMsg(QMessage.REFRESH_GUILD_TASK, request);
            }

            /// <summary>
            /// The new task starts at progress 0 with the star from the response's start field.
            /// refreshCount is incremented locally, not read from the reply.
            /// </summary>
            void GetRefreshGuildTask_Handler(QProtoMessage msg)
            {
                RefreshGuildTaskResponse response = (RefreshGuildTaskResponse)msg.Msg;
                QGuildData.Instance.taskId = response.guild_task_id;
                QGuildData.Instance.taskProgress = 0;
                QGuildData.Instance.guildTaskStar = response.start;
                QGuildData.Instance.guildTaskStatus = response.guild_status;
                QGuildData.Instance.refreshCount++;
                QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_TASK_INFO_UPDATE);
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Task_Refresh"),3,1);
            }

            public void RequestCompleteGuildTask(List<int> petIds = null,bool IsQuick_complete=false)
            {
				// A full bag stops completion before sending. pet_ids is filled only when a list
				// is given, and the request always names the current taskId.
				if (QYBagData.Instance.IsAnyBagFull())
				{
					QCommon.CreateBagFullTipsUI();
					return ;
				}
                CompleteGuildTaskRequest request = new CompleteGuildTaskRequest();
                if (null != petIds)
                {
                    request.pet_ids.AddRange(petIds);
                }
                request.quick_complete = IsQuick_complete;
                request.guild_task_id = QGuildData.Instance.taskId;
                QMessageService.Instance.SendLogicMsg(QMessage.COMPLETE_GUILD_TASK, request);
            }

            /// <summary>
            /// The reply carries the next task, which replaces the current one at progress 0.
            /// weekly_finishedTaskCount is incremented locally.
            /// </summary>
            void GetCompleteGuildTask_Handler(QProtoMessage msg)
            {
                CompleteGuildTaskResponse response = (CompleteGuildTaskResponse)msg.Msg;
                QGuildData.Instance.taskId = response.guild_task_id;
                QGuildData.Instance.taskProgress = 0;
                QGuildData.Instance.guildTaskStatus = response.guild_status;
                QGuildData.Instance.weekly_finishedTaskCount++;
                QGuildData.Instance.guildTaskStar = response.star;
                QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_TASK_INFO_UPDATE);
                QEventCenter.Instance.SendEvent(QEventId.GUILD_TASK_TIP_ANIMATION);
            }

            /// <summary>
            /// Returns 0 after starting a list fetch when guildList is null, so the caller must ask
            /// again later. It returns -1 when the name equals myselfDto.member_basic_info.name,
            /// the id of the first guild whose name matches, or 0 when none matches.
            /// </summary>
            public int GetGuildIdByName(string guildName)
            {
                if (null == guildList)
                {
                    RequestGetGuildList();
                    return 0;
                }
                if (guildName == QGuildData.Instance.myselfDto.member_basic_info.name)
                {
                    return -1;
                }
                for (int i = 0; i < guildList.Count; ++i)
                {
                    if (guildName == guildList[i].name)
                    {
                        return guildList[i].id;
                    }
                }
                return 0;
            }

            /// <summary>
            /// The config id is a fixed base plus the level: 1000 for courage, 2000 for wisdom and
            /// 3000 for justice. Wisdom level 4 reads row 2004. Any other type returns null.
            /// </summary>
            public GuildScienceCfg GetScienceCfgByType(ScienceType scienceType, int level)
            {
                GuildScienceCfg cfg = null;
                if (scienceType == ScienceType.COURAGE_TREE_LEVEL)
                {
                    cfg = CfgManager.GetConfigById<GuildScienceCfg>(1000 + level);
                }
                else if (scienceType == ScienceType.WISDOM_TREE_LEVEL)
                {
                    cfg = CfgManager.GetConfigById<GuildScienceCfg>(2000 + level);
                }
                else if (scienceType == ScienceType.JUSTICE_TREE_LEVEL)
                {
                    cfg = CfgManager.GetConfigById<GuildScienceCfg>(3000 + level);
                }
                return cfg;
            }

            /// <summary>
            /// cfg_id of the single preview item whose buyer level is above the player's, or -1
            /// when GetShopList found none.
            /// </summary>
            public int addNextItem = -1;
            /// <summary>
            /// Walks the shop config in row order and uses i + 1 as the cfg id, so the third row is
            /// id 3. A row appears when its RequireGuildLvl equals the guild level or ShowInAdvance
            /// contains that level as text. Rows within the player's level are all added. Of the
            /// rows above it, only the first is added, as a preview recorded in addNextItem. Each
            /// added row uses the cached purchase record, or a fresh record with zero bought.
            /// </summary>
            public List<GuildShopItemDto> GetShopList()
            {
                IList<CfgBase> list = CfgManager.GetConfig<GuildShopCfg>();
                List<GuildShopItemDto> shopInfo = new List<GuildShopItemDto>(list.Count);
                int level = QGuildData.Instance.guildDto.basic_info.level;
                addNextItem = -1;
                bool getNextItem = false;
                for (int i = 0; i < list.Count; ++i)
                {
                    GuildShopCfg cfg = (GuildShopCfg)list[i];
                    if (cfg.RequireGuildLvl == level || cfg.ShowInAdvance.Contains(level.ToString()))
                    {
                        if (cfg.BuyerLvLimit <= QYPlayerInfoData.Instance.Level)
                        {
                            GuildShopItemDto dto;
                            if (null != buyShopItemDict && buyShopItemDict.TryGetValue(i + 1, out dto))
                            {
                                shopInfo.Add(dto);
                            }
                            else
                            {
                                dto = new GuildShopItemDto
                                {
                                    cfg_id = i + 1,
                                    had_buy_num = 0,
                                };
                                shopInfo.Add(dto);
                            }
                                
                        }
                        else if (!getNextItem)
                        {
                            GuildShopItemDto dto;
                            if (null != buyShopItemDict && buyShopItemDict.TryGetValue(i + 1, out dto))
                            {
                                shopInfo.Add(dto);
                            }
                            else
                            {
                                dto = new GuildShopItemDto
                                {
                                    cfg_id = i + 1,
                                    had_buy_num = 0,
                                };
                                shopInfo.Add(dto);
                            }
                            
                            addNextItem = dto.cfg_id;
                            getNextItem = true;//只预览下一个
                        }
                    }
                }
                return shopInfo;
            }


            /// <summary>
            /// 允许所有申请
            /// </summary>
            /// <param name="isMember"></param>
            public void RequestAgreeAllApply(bool isMember)
            {
                AgreeAllApplyJoinRequest request = new AgreeAllApplyJoinRequest
                {
                    memberOrTraineer = isMember
                };
                QMessageService.Instance.SendLogicMsg(QMessage.AGREEALL_APPLY_JOIN_GUILD, request);

                if (isMember)
                {
                    QGuildData.Instance.applyMember.applyGuildMemberList.Clear();
                }
                else
                {
                    QGuildData.Instance.applyTraineer.applyGuildMemberList.Clear();
                }
            }

            /// <summary>
            /// Returns int.MaxValue when no status change time is stamped, and 0 for any status
            /// other than BREAK_UP. During break-up it returns MiscCfg Para1 minus the seconds
            /// elapsed, floored at 0. For example, with Para1 "86400", a stamp of 1000 and a
            /// current time of 5000, it returns 82400.
            /// </summary>
            public int GetGuildBreakTime()
            {
                if (QGuildData.Instance.guildChangeStatusTime <= 0)
                {
                    return int.MaxValue;
                }
                if (QYPlayerInfoData.Instance.GuildStatus == GuildStatus.GUILD_STATUS_BREAK_UP)
                {
                    int now = QYGlobalData.Instance.GetCurrTime();
                    int offset = now - QGuildData.Instance.guildChangeStatusTime;
                    MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(230010); //公会解散倒计时
                    if (offset < int.Parse(cfg.Para1))
                    {
                        return int.Parse(cfg.Para1) - offset;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Sends the current star. The reply handler raises the star by one locally without
            /// reading the response.
            /// </summary>
            public void RequestLevelUpTaskStar()
            {
                LevelUpTaskStarRequest request = new LevelUpTaskStarRequest
                {
                    current_star = QGuildData.Instance.guildTaskStar
                };
                QMessageService.Instance.SendLogicMsg(QMessage.GUILD_TASK_LEVEL_UP_STAR, request);
            }

            void ResponseLevelUpTaskStar_Handler(QProtoMessage msg)
            {
                QGuildData.Instance.guildTaskStar++;
                QEventCenter.Instance.SendEvent(QEventId.PLAYER_GUILD_TASK_INFO_UPDATE);
            }

            int tempIndex;
            /// <summary>
            /// index is 1-based. It is remembered so that the reply marks hasClaimReward[index -
            /// 1]: claiming reward 2 sets slot 1. Only the latest claim is remembered.
            /// </summary>
            public void ClaimGuildTaskCountReward(int index)
            {
                ClaimTaskCountRewardRequest request = new ClaimTaskCountRewardRequest
                {
                    index = index,
                };
                tempIndex = index;
                QMessageService.Instance.SendLogicMsg(QMessage.RECEIVE_GUILD_COUNT_REWARD, request);
            }

            void ClaimGuildTaskCountReward_Handler(QProtoMessage msg)
            {
                QGuildData.Instance.hasClaimReward[tempIndex - 1] = true;
                QEventCenter.Instance.SendEvent(QEventId.CLAIM_GUILD_REWARD);
            }
        }

        #endregion

        #region 工会申请 + 邀请
        /// <summary>
        /// One pending invitation from an INVITED_JOIN_GUILD push, stored in inviteList until an
        /// invite is accepted.
        /// </summary>
        public class InviteStruct
        {
            public string invitedGuildName;
            public int invitedGuildId;
            public string invitedPlayerName;
        }
        #endregion
    }
}
