/*
 * Keeps the game's chat state: it logs in to the chat server and retries, sends chat and voice
 * requests, and sorts incoming and locally made messages into one bounded, newest-first list per
 * channel. Init loads the channel configs, builds a queue and an enabled state for each, starts
 * the voice and logic helpers and registers the network and event handlers; Destroy undoes the
 * registration. Every message, from the server or made locally, goes through JoinQueue, which
 * gives it an id from a counter shared by all channels, strips voice bytes into the cache and
 * notifies the logic helper. Readers such as GetChatMsg fetch messages newer than a given id from
 * the channels a filter accepts. Channels are looked up either by their config id or by a tag that
 * is matched against each config's ChannelTag.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    [ExportToLua]
    public class QChatService
    {
        #region Inner Part
        /// <summary>
        /// One queued chat entry: the server-style ChatDto plus local data such as the id from the
        /// shared counter, the channel config id (cid), and the target player for friend or private
        /// messages.
        /// </summary>
        public class ChatMessageData  
        {
            /// <summary>Message kinds by where they come from: a ChatDto from the server.</summary>
            public static class Type
            {
                /// <summary>
                /// Equal to ChatMessageType.Chat, the value 0 that a new ChatMessageData has by
                /// default.
                /// </summary>
                public const ChatMessageType ChatDto = ChatMessageType.Chat;
            }

            /// <summary>
            /// Set by JoinQueue from the shared counter; a higher id means a newer message, and
            /// GetChatMsg depends on that order.
            /// </summary>
            public long id;
            /// <summary>
            /// Channel config id, not the channel tag; JoinQueue sets it through GetChannelID, and
            /// it is 0 when no config has the message's tag.
            /// </summary>
            public int cid;
            /// <summary>
            /// True once JoinQueue has moved the voice bytes into the cache under this message's id
            /// and cleared chat.sound.
            /// </summary>
            public bool hasLocalVoice;
            public ChatMessageType type;
            public ChatDto chat;
            public bool isNotice;
            public List<QChatLinkParam> links;
            /// <summary>
            /// Filled only for friend and private channels; on other channels it keeps the struct
            /// default (id 0, name null).
            /// </summary>
            public ChatPlayerInfo targetPlayer;

            /// <summary>
            /// Sender id from the wrapped ChatDto, or -1 when there is no ChatDto.
            /// </summary>
            public int playerID
            {
                get
                {
                    if (chat != null)
                    {
                        return chat.player_id;
                    }
                    else
                    {
                        return -1;
                    }
                }
            }
        }

        /// <summary>
        /// Value type, so assigning it copies all four fields; Set(ChatPlayerInfo) copies from
        /// another instance field by field.
        /// </summary>
        public struct ChatPlayerInfo
        {
            public int id;
            public string name;
            public int pro;
            public int vip;

            public ChatPlayerInfo(int playerID, string playerName, int playerPro,int playerVip)
            {
                id = playerID;
                name = playerName;
                pro = playerPro;
                vip = playerVip;
            }
            public void Clear()
            {
                // An id of -1 marks "no player", the same value Handler_PushRename checks before
                // it renames the selected player.
                id = -1;
                name = string.Empty;
                pro = (int)AppDefine.Profession.None;
                vip = (int)AppDefine.VipLevel.None;
            }

            public void Set(int playerID, string playerName, int playerPro, int playerVip)
            {
                id = playerID;
                name = playerName;
                pro = playerPro;
                vip = playerVip;
            }
            public void Set(ChatPlayerInfo p)
            {
                id = p.id;
                name = p.name;
                pro = p.pro;
                vip = p.vip;
            }
        };

        /// <summary>
        /// Only two distinct values exist: Normal and ChatObject are aliases of Chat (0), and
        /// TeamLink is 1.
        /// </summary>
        public enum ChatMessageType
        {
            Chat = 0,
            TeamLink,
            Normal = Chat,
            ChatObject = Chat,
        }

        /// <summary>
        /// Holds an operation type with its payload, the same kind of pair that
        /// RequestGetChatHyperLinkInfo takes as opType and param.
        /// </summary>
        public struct ChatHyperLinkInfo
        {
            //类型requestid
            public int opType;
            public object param;
        }
        #endregion

        static QChatService instance;

        /// <summary>
        /// Lazily created on first access; after Destroy the next access makes a fresh instance, on
        /// which Init must run again.
        /// </summary>
        [ExportToLua]
        public static QChatService Instance
        {
            get
            {
                return instance ?? (instance = new QChatService());
            }
        }
        /// <summary>
        /// Upper bound on each channel's message list; JoinQueue drops the oldest entry when a list
        /// is at this size.
        /// </summary>
        private static int CHAT_MAX_TEMP_CHAT_QUEUE_LENGTH
        {
            get { return 50; }
        }
        private static int CHAT_LOGIN_MAX_RETRY   //最大重试次数
        {
            get { return 1000; }
        }
        /// <summary>
        /// Passed as the interval to the retry timer that _LoginChatServer schedules after each
        /// login request.
        /// </summary>
        private static int CHAT_LOGIN_RETRY_INV   //重试间隔
        {
            get { return 2; }
        }

        /// <summary>
        /// A channel state of 1 means disabled and 0 means enabled; since 0 is also int's default,
        /// a failed TryGetValue reads as enabled.
        /// </summary>
        private const int Channel_State_Disabled = 1;
        private const int Channel_State_Enabled = 0;
        /// <summary>
        /// Set by Init from the Voice_Record misc config: true only when its Para1 parses to 1.
        /// </summary>
        public bool isVoiceRecordAllowed = false;
        bool _inited = false;

        public QChatVoice voiceController = new QChatVoice();
        [ExportToLua]
        public QChatLogic localControl = new QChatLogic();

        /// <summary>
        /// Count of channel configs loaded by Init, so 0 before Init.
        /// </summary>
        public int numberOfChannelCfgs
        {
            get { return channelCfg.Count; }
        }

        /// <summary>
        /// Sorts newest first by id: a larger id returns -1 and comes earlier, equal ids return 0.
        /// </summary>
        int ChatMessageDataSortFunc(ChatMessageData a, ChatMessageData b)
        {
            if (a.id > b.id)
            {
                return -1;
            }
            else if (a.id < b.id)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// The counter starts at 1 and goes up after each id is handed out, so this equals the
        /// number of queued messages and the id of the newest one; for example, after three
        /// messages the counter is 4 and this returns 3.
        /// </summary>
        public long globalMsgCount
        {
            get
            {
                return _globalMsgCounter - 1;
            }
        }

        /// <summary>
        /// Channel configs keyed by config Id; the key set also decides which channels have a queue
        /// and a state.
        /// </summary>
        Dictionary<int, ChatChannelCfg> channelCfg = new Dictionary<int, ChatChannelCfg>();
        Dictionary<int, int> channelState = new Dictionary<int, int>();

        /// <summary>
        /// Maps a tag to its config Id, or to 0 if no config has that tag.
        /// </summary>
        int GetChannelID(int tag)
        {
            ChatChannelCfg cfg = GetChannelCfg(tag);
            return cfg == null ? 0 : cfg.Id;
        }

        /// <summary>
        /// Linear scan over all configs comparing ChannelTag; returns the first match, or null.
        /// </summary>
        ChatChannelCfg GetChannelCfg(int tag)
        {
            foreach (ChatChannelCfg cfg in channelCfg.Values)
            {
                if (cfg.ChannelTag == tag)
                {
                    return cfg;
                }
            }
            return null;
        }

        public ChatChannelCfg GetChannelCfgByID(int cid)
        {
            ChatChannelCfg cfg = null;
            channelCfg.TryGetValue(cid, out cfg);
            return cfg;
        }

        /// <summary>
        /// cfg must not be null, since its Id is read directly.
        /// </summary>
        public static string GetChannelName(ChatChannelCfg cfg)
        {
            return QLanguage.GetLang(LangConfig.CHATCHANNEL_NAME, cfg.Id);
        }

        /// <summary>
        /// Safe to call more than once: the _inited flag, set only at the end, makes later calls do
        /// nothing.
        /// </summary>
        public void Init()
        {
            if (!_inited)
            {
                var ls = CfgManager.GetConfig<ChatChannelCfg>();
                foreach (var cfg in ls)
                {
                    var chCfg = cfg as ChatChannelCfg;
                    // Skips entries that are not ChatChannelCfg and duplicate Ids, so each Id gets
                    // exactly one queue and one state entry.
                    if (chCfg != null && !channelCfg.ContainsKey(chCfg.Id))
                    {
                        channelCfg.Add(chCfg.Id, chCfg);

                        //新聊天消息临时放置队列
                        List<ChatMessageData> tmpChatQueue = new List<ChatMessageData>();
                        m_ChatQueues.Add(chCfg.Id, tmpChatQueue);
                        channelState.Add(chCfg.Id, Channel_State_Enabled);
                    }
                    // Runs for each config entry, but the result is the same every time; if the
                    // config list is empty the flag keeps its earlier value.
                    int state = 0;
                    MiscCfg cfg2 = CfgManager.GetConfigById<MiscCfg>(MISC_CONFIG_ID.Voice_Record, true);
                    if (cfg2 != null)
                    {
                        // A missing or unparsable Para1 leaves state at 0, which means voice
                        // recording is not allowed.
                        int.TryParse(cfg2.Para1, out state);
                    }
                    isVoiceRecordAllowed = (state == 1);
                }

                QChatUILogic.InitStaticValues();
                voiceController.Init();
                // localControl must be initialised before the welcome message below, because
                // JoinQueue calls into it, and the channel queues must already exist for the
                // message to be stored.
                localControl.Init(this);
                RegisterMsgHandler();

                //send Welcome Msg

                SendSelfMessage(ChannelType.CHANNEL_SYSTEM, QLanguage.GetLangCustom("Chat_Online_Welcome"), -1, string.Empty, -1, (int)AppDefine.VipLevel.None);
                _inited = true;
            }
        }
        /// <summary>
        /// Empties the message lists but keeps the channel configs, channel states and the id
        /// counter, so later ids keep rising; it then queues the welcome message again.
        /// </summary>
        public void Cleanup()
        {
            foreach (var ls in m_ChatQueues.Values)
            {
                ls.Clear();
            }
            localControl.ClearTraces();
            voiceController.Clear();

            SendSelfMessage(ChannelType.CHANNEL_SYSTEM, QLanguage.GetLangCustom("Chat_Online_Welcome"), -1, string.Empty, -1, (int)AppDefine.VipLevel.None);
        }
        /// <summary>
        /// Unregisters first so no handler runs on the dropped instance, then clears it; Cleanup
        /// still queues a welcome message into that instance before the reference is dropped.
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

        #region chat server
        /// <summary>
        /// Each registration here has a matching removal in UnregisterMsgHandler with the same
        /// handler; both lists must be kept in step when handlers are added.
        /// </summary>
        private void RegisterMsgHandler()
        {
            //Chat
            QMessageService.Instance.RegisterMsg(ProtoIndexDefine.LOGINCHATSERVER_RS, Handler_LoginChatServerResponse);
            QMessageService.Instance.RegisterMsg(ProtoIndexDefine.PUSH_CHAT, Handler_ChatPushResponse);
            QMessageService.Instance.RegisterMsg(ProtoIndexDefine.GET_CHAT_SOUND, Handler_RequestChatVoice);

            QMessageService.Instance.RegisterMsg(ProtoIndexDefine.GET_CHAT_HYPER_LINK_INFO, Handler_GetChatHyperLinkInfo);

            QEventCenter.Instance.RegisterEvent(EventIndex.EVENT_Character_ChatOnLine, Handler_ChatOnLine);
            QEventCenter.Instance.RegisterEvent(EventIndex.EVENT_Character_ChatOffLine, Handler_ChatOffLine);

            QEventCenter.Instance.RegisterEvent(EventIndex.EVENT_VoiceRecordFin, Handler_VoiceOverTime);
            QEventCenter.Instance.RegisterEvent(EventIndex.EVENT_VoiceTransOK, Handler_VoiceTransResult);
            QEventCenter.Instance.RegisterEvent(EventIndex.EVENT_VoiceException, Handler_VoiceException);

            QMessageService.Instance.RegisterMsg(ProtoIndexDefine.RENAMEPUSH, Handler_PushRename);
        }

        private void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(ProtoIndexDefine.LOGINCHATSERVER_RS, Handler_LoginChatServerResponse);
            QMessageService.Instance.UnregisterMsg(ProtoIndexDefine.PUSH_CHAT, Handler_ChatPushResponse);
            QMessageService.Instance.UnregisterMsg(ProtoIndexDefine.GET_CHAT_SOUND, Handler_RequestChatVoice);

            QMessageService.Instance.UnregisterMsg(ProtoIndexDefine.GET_CHAT_HYPER_LINK_INFO, Handler_GetChatHyperLinkInfo);

            QEventCenter.Instance.UnregisterEvent(EventIndex.EVENT_Character_ChatOnLine, Handler_ChatOnLine);
            QEventCenter.Instance.UnregisterEvent(EventIndex.EVENT_Character_ChatOffLine, Handler_ChatOffLine);

            QEventCenter.Instance.UnregisterEvent(EventIndex.EVENT_VoiceRecordFin, Handler_VoiceOverTime);
            QEventCenter.Instance.UnregisterEvent(EventIndex.EVENT_VoiceTransOK, Handler_VoiceTransResult);
            QEventCenter.Instance.UnregisterEvent(EventIndex.EVENT_VoiceException, Handler_VoiceException);
            
            QMessageService.Instance.UnregisterMsg(ProtoIndexDefine.RENAMEPUSH, Handler_PushRename);
        }


        /// <summary>
        /// 已经登陆到聊天服务器
        /// 此时不一定完成了聊天服务器登陆验证
        /// </summary>
        bool _isChatServerLogin = false;
        /// <summary>
        /// True only after an OK login response, and reset to false when the character goes online
        /// or offline.
        /// </summary>
        public bool isChatServerLogin
        {
            get
            {
                return _isChatServerLogin;
            }
        }
        /// <summary>
        /// Remaining login attempts, reset to CHAT_LOGIN_MAX_RETRY on every online event.
        /// </summary>
        int _loginRetryCount = CHAT_LOGIN_MAX_RETRY;
        /// <summary>
        /// Starts a new login cycle: clears the login flag and the retry budget, then sends the
        /// first request.
        /// </summary>
        void Handler_ChatOnLine(object p)
        {
            _isChatServerLogin = false;
            _loginRetryCount = CHAT_LOGIN_MAX_RETRY;

            _LoginChatServer();
        }

        void Handler_ChatOffLine(object p)
        {
            _isChatServerLogin = false;
        }

        /// <summary>
        /// Each request also schedules the check timer, so every attempt has its own retry chance
        /// until a successful response removes the timer.
        /// </summary>
        void _LoginChatServer()
        {
            LoginChatServerRequest msg = new LoginChatServerRequest();
            msg.player_id = QLoginData.Instance.playerId;
            msg.identifying_code = QLoginData.Instance.identifyingCode;
            QMessageService.Instance.SendChatMsg(ProtoIndexDefine.LOGINCHATSERVER, msg);
            QEventCenter.Instance.SendTimerHandlerEvent(EventIndex.EVENT_Timer_CheckChatServer, Handler_ReTryLoginChatServer, null, CHAT_LOGIN_RETRY_INV, 1);
        }

        /// <summary>
        /// Does nothing if a login already succeeded; otherwise it uses up one attempt and resends
        /// until the count reaches 0. For example, the first retry from 1000 logs 999 and leaves
        /// 999 attempts.
        /// </summary>
        void Handler_ReTryLoginChatServer(System.Object param)
        {
            if (!_isChatServerLogin)
            {
                QDebug.Log(DEBUG_LEVEL.ERR, "Login Chat Server failed and Retry." + (_loginRetryCount - 1));
                _loginRetryCount--;
                if (_loginRetryCount > 0)
                {
                    _LoginChatServer();
                }
                else
                {
                    QDebug.Log(DEBUG_LEVEL.ERR, "Login Chat Server had failed over 1000 times!!!!!");
                }
            }
        }
        /// <summary>
        /// Only an OK result stops the retries; on failure the message is only logged and the
        /// pending timer still fires a retry.
        /// </summary>
        void Handler_LoginChatServerResponse(QProtoMessage msg)
        {
            LoginChatServerResponse rs = (msg.Msg) as LoginChatServerResponse;
            if (rs.result == LoginChatServerResponse.Result.OK)
            {
                _isChatServerLogin = true;
                QEventCenter.Instance.RemoveTimerEvent(EventIndex.EVENT_Timer_CheckChatServer);
            }
            else
            {
                QDebug.Log(DEBUG_LEVEL.ERR, "Failed to login to chat Server " + rs.result.ToString());
            }
        }

        
        /// <summary>
        /// player_id must not be null, since its Count is read; players is only read for friend and
        /// private channels, and only when player_id is not empty.
        /// </summary>
        public void RequestSendChat(int channel, string msg, List<int> player_id, List<ChatPlayerInfo> players, int mapID, int guildID, List<ChatInputLinkInfo> hyperLinks, byte[] sound = null, float recordLength = 0)
        {
            ProtoBuf.SendChatRequest req = new ProtoBuf.SendChatRequest();
            req.channel = (ProtoBuf.ChannelType)channel;
            for (int i = 0; i < player_id.Count; i++)
            {
                req.player_id.Add(player_id[i]);
            }
            req.map_id = mapID;
            req.guild_id = guildID;
            req.sound_time = recordLength;

            req.msg = msg;
            if (hyperLinks != null)
            {
                for (int i = 0; i < hyperLinks.Count; i++)
                {
                    ChatInputLinkInfo linkInfo = hyperLinks[i];
                    req.hyper_link.Add(QChatLogic.ChatInputLinkInfo2ChatHyperLinkDto(linkInfo));
                }
            }
            if (sound != null)
            {
                req.sound = sound;
            }

            QMessageService.Instance.SendChatMsg(ProtoIndexDefine.SENDCHAT, req);
            // Records the request in the send history kept by localControl.
            localControl.AddChatSendHistory(req);

            //本地显示
            if (channel == (int)QChatLogic.ChannelType.CHANNEL_FRIEND || channel == (int)QChatLogic.ChannelType.CHANNEL_PRIVATE)
            {
                if (player_id.Count > 0 && players.Count>0)
                {
                    this.SendSelfMessage(req.channel, req.msg, 
                        QYPlayerInfoData.Instance.PlayerId,
                        QYPlayerInfoData.Instance.Name,
                        QYPlayerInfoData.Instance.ConfigId,
                        QYPlayerInfoData.Instance.VipLevel,
                        hyperLinks, req.sound, req.sound_time,
                        players[0].id, players[0].name, players[0].pro, players[0].vip);
                }
            }
            else
            {
                this.SendSelfMessage(req.channel, req.msg, 
                    QYPlayerInfoData.Instance.PlayerId,
                    QYPlayerInfoData.Instance.Name,
                    QYPlayerInfoData.Instance.ConfigId,
                    QYPlayerInfoData.Instance.VipLevel,
                    hyperLinks, req.sound, req.sound_time);
            }
        }

        /// <summary>
        /// Messages from this player are skipped here because RequestSendChat already showed them;
        /// ValidateChatRecv may return null to drop a message, and may return a different ChatDto,
        /// which is the one stored.
        /// </summary>
        void Handler_ChatPushResponse(QProtoMessage msg)
        {
            ReceiveChatPush rs = msg.Msg as ReceiveChatPush;
            if (rs != null)
            {
                var cDTO = rs.chat;
                if (QYPlayerInfoData.Instance.IsSelf(cDTO.player_id))
                {
                    return;
                }

                var chat = localControl.ValidateChatRecv(cDTO);
                if (chat != null)
                {
                    ChatMessageData datCont = new ChatMessageData();
                    datCont.chat = chat;

                    JoinQueue(datCont);
                }
            }
        }

        /// <summary>
        /// param must be a boxed int for the four listed types, or the unboxing throws; for any
        /// other opType the request carries only the player id.
        /// </summary>
        public void RequestGetChatHyperLinkInfo(int playerID, int opType, object param)
        {
            var req = new GetChatHyperLinkInfoRequest();
            req.player_id = playerID;
            switch (opType)
            {
                case (int)ChatHyperlinkType.CHAT_HYPERLINK_PET:
                    req.pet_id = (int)param;
                    break;

                case (int)ChatHyperlinkType.CHAT_HYPERLINK_PET_SPIRIT:
                    req.pet_spirit_id = (int)param;
                    break;
                
                case (int)ChatHyperlinkType.CHAT_HYPERLINK_SIGNET:
                    req.signet_id = (int)param;
                    break;

                case (int)ChatHyperlinkType.CHAT_HYPERLINK_TRADE:
                    req.trade_item_id = (int)param;
                    break;
            }

            QMessageService.Instance.SendLogicMsg(ProtoIndexDefine.GET_CHAT_HYPER_LINK_INFO, req);
        }

        /// <summary>
        /// Forwards the response, or null if the message is of another type, to listeners as an
        /// event.
        /// </summary>
        void Handler_GetChatHyperLinkInfo(QProtoMessage msg)
        {
            GetChatHyperLinkInfoResponse rs = msg.Msg as GetChatHyperLinkInfoResponse;
            QEventCenter.Instance.SendEvent(EventIndex.Event_Chat_GotHyperLinkInfo, rs);
        }

        /// <summary>
        /// Only one length is kept, that of the most recent request, and the response handler plays
        /// whatever sound arrives with that value.
        /// </summary>
        public void RequestChatVoice(ProtoBuf.ChannelType cht, int soundID,int mapID, int guildID, int localID, float soundTimeLength)
        {
            ProtoBuf.GetChatSoundRequest req = new ProtoBuf.GetChatSoundRequest();
            req.channel = cht;
            req.map_id = mapID;
            req.sound_id = soundID;
            req.guild_id = guildID;
            QMessageService.Instance.SendChatMsg(ProtoIndexDefine.GET_CHAT_SOUND, req);

            //播放需要知道1语音长度
            _lastRQVoiceLength = soundTimeLength;
        }

        private float _lastRQVoiceLength = 0;
        /// <summary>
        /// A null sound means the recording is no longer available: a tip is shown and nothing is
        /// cached or played. Otherwise the bytes are cached under the server's sound_id before
        /// playback.
        /// </summary>
        void Handler_RequestChatVoice(QProtoMessage msg)
        {
            ProtoBuf.GetChatSoundResponse rs = msg.Msg as ProtoBuf.GetChatSoundResponse;
            if (rs.sound == null)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Label_Record_OutOfDate_Test"), (int)AUTOTIPS_TYPE.COMMON, 1);
                return;
            }
            if (rs.sound != null)
            {
                localControl.CacheOtherVoice(rs.sound_id, rs.sound);
                localControl.PlayVoice(rs.sound,_lastRQVoiceLength);
            }
        }
        #endregion

        /// <summary>
        /// Fills %1 in the tip text with the voice controller's maxRecTime.
        /// </summary>
        void Handler_VoiceOverTime(System.Object param)
        {
            QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Label_Record_TimeOut").Replace("%1", voiceController.maxRecTime.ToString()), (int)AUTOTIPS_TYPE.COMMON, 1);
        }

        /// <summary>
        /// param must be a string; any code other than the three listed shows the same tip as
        /// "10001".
        /// </summary>
        void Handler_VoiceException(System.Object param)
        {
            string type = (string)param;
            if (type == "10001")
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Label_Record_Excep"), (int)AUTOTIPS_TYPE.COMMON, 1);
            }
            else if (type == "10002")
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Label_RecordFile_Excep"), (int)AUTOTIPS_TYPE.COMMON, 1);
            }
            else if (type == "10003")
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Label_PlayVoice_Excep"), (int)AUTOTIPS_TYPE.COMMON, 1);
            }
            else
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Label_Record_Excep"), (int)AUTOTIPS_TYPE.COMMON, 1);
            }
        }
        /// <summary>
        /// Sends a recorded voice message once the voice controller gives back both text and audio.
        /// The length uses unscaled time, so pausing or slowing game time does not change it; for
        /// example, a start at 10.0 and a result at 10.3 gives 0.3, which is not above 0.5, so
        /// nothing is sent. ValidateChatSend may rewrite msg through ref before it is submitted on
        /// voiceController.sendChannel.
        /// </summary>
        void Handler_VoiceTransResult(System.Object param)
        {
            if (param == null)
            {
                Debug.LogError("<ChatService> Handler_VoiceTransResult cant get null param!");
                return;
            }
            string strResult = (string)param;
            string msg = string.Empty;
            byte[] sound = null;
            
            if (localControl != null && voiceController != null)
            {
                if (voiceController.TranslateResult(out msg, out sound, strResult)
                    && !string.IsNullOrEmpty(msg) && sound != null)
                {
                    float timeLength = Time.unscaledTime - voiceController.recordingStartTime;
                    if (timeLength > 0.5f)
                    {
                        if (localControl.ValidateChatSend(ref msg, voiceController.sendChannel))
                        {
                            localControl.SubmitVoiceChat(voiceController.sendChannel, ref msg, sound, timeLength);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the name of the player in the open conversation only when its id matches the
        /// push, then tells other views through an event.
        /// </summary>
        void Handler_PushRename(QProtoMessage msg)
        {
            RenamePush req = msg.Msg as RenamePush;

            if (localControl != null)
            {
                //已打开的聊天框信息需要改变
                if(localControl.selectedPlayer.id!=-1 && localControl.selectedPlayer.id == req.player_id)
                {
                    localControl.selectedPlayer.name = req.player_name;
                }

                //有会显示玩家信息的页面修改
                QEventCenter.Instance.SendEvent(EventIndex.Event_Chat_OtherPlayerRename, req);
            }
        }

        /// <summary>
        /// Takes a channel tag, not a config id. A tag with no config maps to id 0, and an id with
        /// no state entry reads as 0 (enabled), because TryGetValue overwrites st on a miss.
        /// </summary>
        public bool IsChannelDisabled(int ch)
        {
            var cid = GetChannelID(ch);
            int st = Channel_State_Disabled;
            channelState.TryGetValue(cid, out st);

            return (st == Channel_State_Disabled);
        }

        /// <summary>
        /// Adds the entry if it is missing, so an unknown tag writes its state under id 0.
        /// </summary>
        public void SetChannelDisabled(int channelType, bool disable=true)
        {
            var cid = GetChannelID(channelType);

            int st =disable? Channel_State_Disabled : Channel_State_Enabled;
            if(channelState.ContainsKey(cid))
            {
                channelState[cid] = st;
            }
            else
            {
                channelState.Add(cid, st);
            }
        }

        #region 形成特殊显示消息
        /// <summary>
        /// Builds a ChatMessageData around a new ChatDto for locally made messages; the target
        /// player is kept only for friend and private channels.
        /// </summary>
        ChatMessageData CreateChatMessageData(ChatMessageType type, ChannelType ch, string msg, List<QChatLinkParam> links, int sender_id, string sender_name, int pro_id, int sender_vip, List<ChatInputLinkInfo> hyperLinks,
                                                byte[] myVoice = null, float sound_time = 0,int targetPlayerID = 0, string targetPlayerName = "", int targetPlayerPro = 1,int targetPlayerVip=1, bool isNotice=false)
        {
            ChatDto mChat = new ChatDto();
            mChat.channel = ch;
            mChat.player_id = sender_id;
            mChat.player_name = sender_name;
            mChat.pro_id = pro_id;
            mChat.msg = msg;

            if (hyperLinks != null)
            {
                for (int i = 0; i < hyperLinks.Count; i++)
                {
                    mChat.hyper_link.Add(QChatLogic.ChatInputLinkInfo2ChatHyperLinkDto(hyperLinks[i]));
                }
            }
            mChat.sound = myVoice;
            mChat.sound_time = sound_time;

            ChatMessageData s_CSI = new ChatMessageData();
            s_CSI.type = type;
            s_CSI.chat = mChat;
            s_CSI.links = links;
            if (ch == ChannelType.CHANNEL_FRIEND || ch == ChannelType.CHANNEL_PRIVATE)
            {
                s_CSI.targetPlayer = new ChatPlayerInfo(targetPlayerID, targetPlayerName, targetPlayerPro,targetPlayerVip);
            }
            s_CSI.isNotice = isNotice;
            
            return s_CSI;
        }

        //显示自己发的信息
        /// <summary>A message from no player (the system's), shown locally.</summary>
        public void SendSelfMessage(ChannelType ch, string msg)
        {
            SendSelfMessage(ch, msg, -1, string.Empty, -1, (int)AppDefine.VipLevel.None);
        }

        /// <summary>
        /// Always queues as ChatMessageType.Chat with no links. The sender fields are used as
        /// given, so system messages pass -1 and an empty name.
        /// </summary>
        public void SendSelfMessage(ChannelType ch, string msg, int sender_id, string sender_name, int pro_id, int sender_vip, List<ChatInputLinkInfo> hyperLinks = null, byte[] myVoice = null, float sound_time = 0, int targetPlayerID = 0, string targetPlayerName = "", int targetPlayerPro = (int)AppDefine.Profession.None, int targetPlayerVip = (int)AppDefine.VipLevel.None)
        {
            //自己默认接收屏蔽系统
            ChatMessageData s_CSI = CreateChatMessageData(ChatMessageType.Chat, ch, msg, null, sender_id, sender_name, pro_id, sender_vip, hyperLinks,
                myVoice, sound_time, targetPlayerID, targetPlayerName, targetPlayerPro,targetPlayerVip);

            JoinQueue(s_CSI);
        }
        //显示自己发的GRP信息
        public void SendSelfTeamLink(ChannelType ch, string msg, List<QChatLinkParam> links, int sender_id, string sender_name, int pro_id, int sender_vip = (int)AppDefine.VipLevel.None, byte[] myVoice = null, float sound_time = 0, int targetPlayerID = 0, string targetPlayerName = "", int targetPlayerPro = -1, int targetPlayerVip = (int)AppDefine.VipLevel.None)
        {
            //自己默认接收屏蔽系统
            ChatMessageData s_CSI = CreateChatMessageData(ChatMessageType.TeamLink, ch, msg, links, sender_id, sender_name, pro_id, sender_vip, null,
                myVoice, sound_time, targetPlayerID, targetPlayerName, targetPlayerPro, targetPlayerVip);

            JoinQueue(s_CSI);
        }

        /// <summary>
        /// A TeamLink-typed entry flagged as a notice, with sender id 0 and no links, voice or
        /// target.
        /// </summary>
        public void SendSelfNotice(ChannelType ch, string msg)
        {
            ChatMessageData s_CSI = CreateChatMessageData(ChatMessageType.TeamLink, ch, msg, null, 0, string.Empty, -1, (int)AppDefine.VipLevel.None, null,
                null, 0, 0, string.Empty, (int)AppDefine.Profession.None, (int)AppDefine.VipLevel.None, true);

            JoinQueue(s_CSI);
        }

        /// <summary>
        /// Makes a system-channel message about a failed item trial, with a trade hyperlink over
        /// the text between the start and end markers. For example, with the start marker at index
        /// 4 and the end marker at 12, the link starts at 4 with length 8; a marker missing from
        /// msg gives an IndexOf of -1.
        /// </summary>
        public void SendAuditionTradeFail(TradeItemDto itemDto)
        {
            //129 有一件%1试用失败。
            QGoodsIconParamStruct goodsParams = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(itemDto.cfg_id);
            string msg = QLanguage.GetLangCustom("AutionTradeItemFail").Replace("%1", goodsParams.Name);

            string subStartStr = QLanguage.GetLangCustom("AutionTradeItemFail_Start");
            string subEndStr = QLanguage.GetLangCustom("AutionTradeItemFail_End");
            int startPos = msg.IndexOf(subStartStr);
            int endPos = msg.IndexOf(subEndStr);
            ChatDto chat = new ChatDto();
            chat.channel = ChannelType.CHANNEL_SYSTEM;
            chat.msg = msg;
            chat.hyper_link.Add(new ChatHyperlinkDto() { hyperlink_type = ChatHyperlinkType.CHAT_HYPERLINK_TRADE, start_index = startPos, length = endPos - startPos, trade_item_id = itemDto.id });

            ChatDto cDTO = localControl.ValidateChatRecv(chat);
            if (cDTO != null)
            {
                ChatMessageData chatData = new ChatMessageData();
                chatData.chat = chat;
                JoinQueue(chatData);
            }
        }
        #endregion

        /// <summary>
        /// Messages that IsIgnoringMsg rejects get no id and do not advance the counter. Accepted
        /// ones always reach OnRecvNewMsg, even when their channel is disabled and the message is
        /// not stored.
        /// </summary>
        void JoinQueue(ChatMessageData chat)
        {
            if (!localControl.IsIgnoringMsg(chat))
            {
                chat.id = _globalMsgCounter;
                _globalMsgCounter++;

                if (chat.type == ChatMessageType.Chat)
                {
                    //vioce translate local
                    if (chat.chat.sound != null)
                    {
                        chat.hasLocalVoice = true;
                        chat.chat.sound_id = (int)chat.id;
                        localControl.CacheVoice((int)chat.id, chat.chat.sound);
                        chat.chat.sound = null;//丢掉原始声音
                    }
                    chat.cid = GetChannelID((int)chat.chat.channel);
                }
                else if (chat.type == ChatMessageType.TeamLink)
                {
                    chat.cid = GetChannelID((int)chat.chat.channel);
                }

                // Checked by the channel tag, while the list below is looked up by cid.
                if (!IsChannelDisabled((int)chat.chat.channel))
                {
                    List<ChatMessageData> l = GetChatStockMsgByID(chat.cid);
                    if (l != null)
                    {
                        // Lists are newest first: at 50 entries the last (oldest) one is removed
                        // before the new one goes in at index 0. For example, with ids 51 to 100
                        // stored, adding 101 removes 51.
                        if (l.Count == CHAT_MAX_TEMP_CHAT_QUEUE_LENGTH)
                            l.RemoveAt(l.Count - 1);
                        l.Insert(0, chat);
                    }
                }

                localControl.OnRecvNewMsg(chat);
            }
        }

        /// <summary>
        /// Returns all stored messages with an id above last_id from the channels the filter
        /// accepts, newest first. Because each list is newest first, the walk stops at the first id
        /// not above last_id; for example, with last_id 97 and a list of 101, 99, 96 it takes 101
        /// and 99. Since ids start at 1, a last_id of 0 returns everything.
        /// </summary>
        public List<ChatMessageData> GetChatMsg(long last_id, QChatFilter fl)
        {
            List<ChatMessageData> result = new List<ChatMessageData>();
            foreach (var cDTO in channelCfg.Values)
            {
                int chid = cDTO.Id;
                if (fl.IsChannelAccepted(chid))
                {
                    List<ChatMessageData> l = GetChatStockMsgByID(chid);
                    if (l != null)
                    {
                        for (int i = 0; i < l.Count; i++)
                        {
                            if (l[i].id > last_id)
                            {
                                result.Add(l[i]);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }

            result.Sort(this.ChatMessageDataSortFunc);
            return result;
        }

        /// <summary>
        /// Looks up by channel tag; logs an error and returns null when the tag's id has no queue.
        /// </summary>
        public List<ChatMessageData> GetChatStockMsg(int channelTag)
        {
            List<ChatMessageData> l = null;

            var cid = GetChannelID(channelTag);
            if (!m_ChatQueues.TryGetValue(cid, out l))
            {
                Debug.LogError("GetChatStockMsg "+ channelTag);
            }

            return l;
        }

        /// <summary>
        /// Same as GetChatStockMsg but takes a config id directly.
        /// </summary>
        private List<ChatMessageData> GetChatStockMsgByID(int cid)
        {
            List<ChatMessageData> l = null;
            if (!m_ChatQueues.TryGetValue(cid, out l))
            {
                Debug.LogError("GetChatStockMsgByID " + cid);
            }

            return l;
        }

        /// <summary>
        /// One newest-first list per channel config id, created in Init and bounded by
        /// CHAT_MAX_TEMP_CHAT_QUEUE_LENGTH.
        /// </summary>
        Dictionary<int, List<ChatMessageData>>
            m_ChatQueues = new Dictionary<int, List<ChatMessageData>>();

        /// <summary>
        /// Source of message ids, shared by all channels; starting at 1 keeps 0 free as a "before
        /// every message" value for GetChatMsg.
        /// </summary>
        long _globalMsgCounter = 1;
    }

    /// <summary>
    /// Wraps one of four DTO types as an object, with dataType telling which type dtoParam holds,
    /// so readers can cast it back to the right type.
    /// </summary>
    public class ChatShareListObjectData
    {
        public ChatShareListObjectDataType dataType;
        public object dtoParam;
        public string fastName = string.Empty;

        public ChatShareListObjectData(TradeItemDto dto)
        {
            this.dtoParam = dto;
            this.dataType = ChatShareListObjectDataType.Market;
        }

        public ChatShareListObjectData(PetDto dto)
        {
            this.dtoParam = dto;
            this.dataType = ChatShareListObjectDataType.Pet;
        }

        public ChatShareListObjectData(PetSpiritDto dto)
        {
            this.dtoParam = dto;
            this.dataType = ChatShareListObjectDataType.PetSpirit;
        }

        public ChatShareListObjectData(SignetDto dto)
        {
            this.dtoParam = dto;
            this.dataType = ChatShareListObjectDataType.Signet;
        }
    }
}
