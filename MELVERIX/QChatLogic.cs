/*
 * Runs the client side of chat between the input box, the output windows and QChatService.
 * Outgoing text goes through ValidateChatInput one character at a time, then ValidateChatSend
 * (blank, rate, repeat and channel checks, then masking), then SubmitTextChat or SubmitVoiceChat,
 * which pick recipients by channel and call RequestSendChat. Incoming messages are screened by
 * ValidateChatRecv, handed to every tagged QChatFilter by OnRecvNewMsg, and voice messages may
 * enter an auto-play queue. selectedPlayer, the current send channel, the send history and the two
 * voice caches are shared across these paths; Init must run before use, and ClearTraces resets
 * them.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace MELVERIX
{
    /*
     * 聊天系统 控制逻辑
     * 组件 输入控制 网络消息 Public
     * 
     * 负责 输入框状态的处理，请求 输入合法性，缓存，过滤，历史 
     *      输出框状态的处理，联动，显示 过滤，历史
     *      缓存
     *      过滤
     *      UIRoot
     */
    [ExportToLua]
	public class QChatLogic
    {
		/// <summary>The chat channels (ProtoBuf.ChannelType), as the chat code names them.</summary>
		public static class ChannelType
		{
			/// <summary>
			/// Aliases of the ProtoBuf channel values; _SubmitChat and IsIgnoringMsg compare
			/// against these.
			/// </summary>
			public const ProtoBuf.ChannelType CHANNEL_WORLD = ProtoBuf.ChannelType.CHANNEL_WORLD;
			public const ProtoBuf.ChannelType CHANNEL_PRIVATE = ProtoBuf.ChannelType.CHANNEL_PRIVATE;
			public const ProtoBuf.ChannelType CHANNEL_MAP = ProtoBuf.ChannelType.CHANNEL_MAP;
			public const ProtoBuf.ChannelType CHANNEL_GUILD = ProtoBuf.ChannelType.CHANNEL_GUILD;
			public const ProtoBuf.ChannelType CHANNEL_TEAM = ProtoBuf.ChannelType.CHANNEL_TEAM;
			public const ProtoBuf.ChannelType CHANNEL_FRIEND = ProtoBuf.ChannelType.CHANNEL_FRIEND;
			public const ProtoBuf.ChannelType CHANNEL_SYSTEM = ProtoBuf.ChannelType.CHANNEL_SYSTEM;
		}

		/// <summary>Output filters (ChatChannelMaskCfg ids 1 to QChatFilter.NumberOfFilterType), as QChatFilter.FilterType numbers them.</summary>
		public static class FilterType
		{
			/// <summary>
			/// Integer copies of QChatFilter.FilterType, the form that SwitchChatFilter and
			/// AddFilter take; for the last entries the names differ from the enum's, with ChatPop
			/// holding BattlePop and WorldPrivate holding WildPop.
			/// </summary>
			public const int Mix = (int)QChatFilter.FilterType.Mix;
			public const int World = (int)QChatFilter.FilterType.World;
			public const int Guild = (int)QChatFilter.FilterType.Guild;
			public const int Team = (int)QChatFilter.FilterType.Team;
			public const int Private = (int)QChatFilter.FilterType.Private;
			public const int Friend = (int)QChatFilter.FilterType.Friend;
			public const int Map = (int)QChatFilter.FilterType.Map;
			public const int System = (int)QChatFilter.FilterType.Sys;
			public const int ChatPop = (int)QChatFilter.FilterType.BattlePop;
			public const int WorldPrivate = (int)QChatFilter.FilterType.WildPop;
			public const int Speaker = (int)QChatFilter.FilterType.Speaker;
		}

		/// <summary>A message a player sent (not one the client made).</summary>
		public const QChatService.ChatMessageType CHAT_MSG_TYPE_NORMAL = QChatService.ChatMessageType.Chat;

        /// <summary>
        /// MiscCfg row whose Para1 gives the default auto-play channel list, read once in Init.
        /// </summary>
        private const int AUTO_PLAY_VOICE_CH_MISC_ID = 210603;
        /// <summary>
        /// Timer event id for the end of a voice clip; PlayVoice removes it before scheduling it
        /// again, so a new clip replaces the previous clip's pending end handler.
        /// </summary>
        private const int PLAY_VOICE_OVER_TIMER_EVENT = 3901;
        #region 编号管理
        /*
         * 通过编号处理不同类型聊天逻辑.0-99 enum type标记.
         **/
        public static int ChatMsgMaxLength { get { return 45; } }
        /// <summary>
        /// Send limits used by ValidateChatSend, in seconds. ChatSendInterval (1 s) refuses any
        /// message sent that soon after the last one, and ChatRepeatTime (60 s) refuses a third
        /// identical message. ChatRepeatLimit also bounds the history kept by AddChatSendHistory.
        /// </summary>
        private static float ChatRepeatLimit { get { return 3f; } }
        private static float ChatRepeatTime { get { return 60f; } }
        private static float ChatSendInterval { get { return 1f; } }
        /// <summary>
        /// One sent request with the UnityEngine.Time.time at which it was recorded; the entry type
        /// of m_lastSendMsg.
        /// </summary>
        private struct ChatSentHistoryDataItem
        {
            public SendChatRequest request;
            public float time;
            public ChatSentHistoryDataItem(SendChatRequest rsq, float t)
            {
                this.request = rsq;
                this.time = t;
            }
        }


        //QChatService request
        int _chatWorldLvLimit;
        /// <summary>
        /// Level limits for world and private chat, loaded from MiscCfg on the first Init.
        /// </summary>
        int _chatPrivateLvLimit;

        /// <summary>
        /// Channel id that ValidateShare checks with IsChannelDisabled for shared items.
        /// </summary>
        private int Channel_Share { get { return 1; } }

        //QChatService public
        public bool isCommonChannelSettingChanged;
        public bool isFlexChannelSettingChanged;
        /// <summary>
        /// Target of the private and friend channels; the code here treats id -1 as no player
        /// chosen. OpenPPChannel sets it and ClearTraces clears it.
        /// </summary>
        public QChatService.ChatPlayerInfo selectedPlayer;

        /// <summary>
        /// Channel that _SubmitChat uses when it is given -1; only SwitchChatFilter and ClearTraces
        /// change it.
        /// </summary>
        public int currentChannel { get { return _curCH; } }
        public int chatUIFilter { get { return _chatUIFilter; } }
        #endregion
        /// <summary>
        /// Service passed to Init; it is replaced on every Init call, while the config reads run
        /// only on the first.
        /// </summary>
        private QChatService chatService;

        bool _inited;
        /// <summary>
        /// Defaults restored by ClearTraces: the map channel for sending and the world-plus-private
        /// output filter.
        /// </summary>
        private int _curCH = (int)ProtoBuf.ChannelType.CHANNEL_MAP;
        private int _chatUIFilter = QChatCHSetting.FT_WORLD_PRIVATE;

        /// <summary>
        /// Maps filter types to masks and send channels; sized from the channel config count in
        /// Init.
        /// </summary>
        public QChatCHSetting CHSetting = new QChatCHSetting();

        /// <summary>
        /// 每个channel都需要一个过滤器filter.
        /// </summary>
        private List<QChatFilter> _filters = new List<QChatFilter>();

        /// <summary>
        /// Recent sends, newest at index 0; AddChatSendHistory keeps at most four entries, and
        /// ValidateChatSend reads the first two.
        /// </summary>
        private List<ChatSentHistoryDataItem> m_lastSendMsg = new List<ChatSentHistoryDataItem>();

        /// <summary>
        /// Records the current input text and its hyperlinks; fed by ValidateChatInput and
        /// OnChatInpuChanged and read by GetInputContent.
        /// </summary>
        public QChatHyperLinkInputRecorder inputControl = new QChatHyperLinkInputRecorder();
        public void Init(QChatService _chatService)
        {
            chatService = _chatService;
            if (!_inited)
            {
                // int.TryParse leaves the limit at 0 when Para1 is not a number, so the level
                // check then passes at any level of zero or more.
                int.TryParse(CfgManager.GetConfigById<MiscCfg>(210601).Para1, out _chatWorldLvLimit);
                int.TryParse(CfgManager.GetConfigById<MiscCfg>(210602).Para1, out _chatPrivateLvLimit);
                ClearTraces();
                // Reads the channel config count from QChatService.Instance, not from the service
                // passed in.
                CHSetting.Init(QChatService.Instance.numberOfChannelCfgs);
                MiscCfg misCfg = CfgManager.GetConfigById<MiscCfg>(AUTO_PLAY_VOICE_CH_MISC_ID);
                // Without this row the default stays empty, so auto-play stays off unless the
                // player has a saved channel list.
                if (misCfg != null)
                {
                    defaultAutoPlayVoiceCH = misCfg.Para1;
                }
                // Must come after the default is set, because it falls back to
                // defaultAutoPlayVoiceCH when nothing is saved.
                ChangeAutoPlayVoiceSetting();
                _inited = true;
            }
        }
        /// <summary>
        /// Resets per-session state: send history, selected player, send channel and UI filter,
        /// auto-play queue and voice caches. The output filters in _filters are left as they are.
        /// </summary>
        public void ClearTraces()
        {
            m_lastSendMsg.Clear();
            ClosePPChannel();
            _curCH = (int)ProtoBuf.ChannelType.CHANNEL_MAP;
            _chatUIFilter = QChatCHSetting.FT_WORLD_PRIVATE;
            ClearAutoPlayVoice();
            ClearVoiceCache();
        }


        #region verify
        #region other sys interaction
        bool IsInBlackList(int playerID)
        {
            if (QFriendData.Instance.IsInBlackList(playerID)) return true;
            else return false;
        }
        public bool IsInFriendList(int playerID)
        {
            if (QFriendData.Instance.IsTwoWayFriend(playerID)) return true;
            else return false;
        }
        /// <summary>
        /// Passes when the player's level is at least the world limit; with a limit of 20, level 19
        /// fails and level 20 passes.
        /// </summary>
        bool IsWorldSpeakingAllowed()
        {
            return _chatWorldLvLimit <= QYPlayerInfoData.Instance.Level;
        }
        bool IsInTeam()
        {
            return QTeamData.Instance.IsInTeam();
        }
        bool IsInGuild()
        {
            // Both must hold: a guild id above 0 and a GuildStatus value above 1.
            return QYPlayerInfoData.Instance.GuildId > 0 && (int)QYPlayerInfoData.Instance.GuildStatus > 1;
        }
        bool IsPrivateChannelOpen()
        {
            // Needs a chosen player and the private level limit met; ShowInvalidateChannelHint
            // tells these two failures apart.
            return selectedPlayer.id != -1 && (_chatPrivateLvLimit <= QYPlayerInfoData.Instance.Level);
        }
        bool IsFriendChannelOpen()
        {
            // Needs a chosen player who is a two-way friend.
            return selectedPlayer.id != -1 && QFriendData.Instance.IsTwoWayFriend(selectedPlayer.id);
        }
        #endregion
        #region input control + validation
        /// <summary>
        /// Filters input one character at a time. Control characters and the six listed symbols
        /// return '\0' and are never passed to inputControl. Any other character is recorded there
        /// and returned unchanged.
        /// </summary>
        public char ValidateChatInput(string text, int pos, char ch)
        {
            if (char.IsControl(ch)) return '\0';
            if (ch == '\\' || ch == '{' || ch == '}' || ch == '[' || ch == ']' || ch == '"') return '\0';
            inputControl.OnValidateInput(text, pos, ch);
            return ch;
        }
        public void OnChatInpuChanged()
        {
            inputControl.OnInputValueChange();
        }
        #endregion
        #region send verify
        /// <summary>
        /// Runs checks in order, and the first failure shows its own tip and returns false: blank
        /// text, less than ChatSendInterval since the last send, a third repeat, then channel
        /// permission. Only when all of them pass is text rewritten with sensitive words masked.
        /// The history is read here, but only AddChatSendHistory writes it.
        /// </summary>
        public bool ValidateChatSend(ref string text, int ch)
        {
            // Text of only whitespace counts as empty.
            if (string.IsNullOrEmpty(text)
                    || text.Trim().Length == 0) return false;

            if (m_lastSendMsg.Count > 0)
            {
                // Index 0 is the newest send, so this measures the time since the last message on
                // any channel.
                float sendtime = m_lastSendMsg[0].time;
                if (UnityEngine.Time.time - sendtime < ChatSendInterval)
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Filtered_Too_Fast"), (int)QCommon.Tips.Type.AutoDisappear, 1, 0);
                    return false;
                }
            }

            // Blocks a third identical message within ChatRepeatTime. For example, "hi" sent at
            // t=0 and t=10 and tried again at t=30 gives 30 - 0 < 60 with both entries matching,
            // so it is refused; at t=61 it would pass.
            if (m_lastSendMsg.Count > 1
                && UnityEngine.Time.time - m_lastSendMsg[1].time < ChatRepeatTime
                && text == m_lastSendMsg[0].request.msg
                && text == m_lastSendMsg[1].request.msg)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Reapeated_Warning"), (int)QCommon.Tips.Type.AutoDisappear, 1, 0);
                return false;
            }

            if (!ValidateChannel(ch))
            {
                ShowInvalidateChannelHint(ch);
                return false;
            }
            // Masking runs after the checks, so the repeat check above compares the text as typed.
            FilterSensitive(ref text);
            return true;
        }

        /// <summary>
        /// Returns false when the player may not speak in the channel; channels without a case,
        /// such as map and system, always pass.
        /// </summary>
        public bool ValidateChannel(int channel)
        {
            switch (channel)
            {
                case (int)ProtoBuf.ChannelType.CHANNEL_WORLD:
                    if (!IsWorldSpeakingAllowed())
                    {
                        return false;
                    }
                    break;
                case (int)ProtoBuf.ChannelType.CHANNEL_TEAM:
                    if (!IsInTeam()) return false;
                    break;
                case (int)ProtoBuf.ChannelType.CHANNEL_PRIVATE:
                    if (!IsPrivateChannelOpen()) return false;
                    break;
                case (int)ProtoBuf.ChannelType.CHANNEL_FRIEND:
                    if (!IsFriendChannelOpen()) return false;
                    break;
                case (int)ProtoBuf.ChannelType.CHANNEL_GUILD:
                    if (!IsInGuild()) return false;
                    break;
            }
            return true;
        }
        /// <summary>
        /// Shows the tip for why ValidateChannel refused a channel; channels without their own case
        /// get a fixed English text.
        /// </summary>
        public void ShowInvalidateChannelHint(int channel)
        {
            switch (channel)
            {
                case (int)ProtoBuf.ChannelType.CHANNEL_WORLD:
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_WorldLvLimit_Warning"), (int)QCommon.Tips.Type.AutoDisappear, 1, 0);
                    break;
                case (int)ProtoBuf.ChannelType.CHANNEL_TEAM:
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Filtered_Warning_Team"), (int)QCommon.Tips.Type.AutoDisappear, 1, 0);
                    break;
                case (int)ProtoBuf.ChannelType.CHANNEL_PRIVATE:
                    // No tip is shown when a player is chosen and the level limit is met.
                    if (selectedPlayer.id == -1)
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Filtered_Warning_Private"), (int)QCommon.Tips.Type.AutoDisappear, 1, 0);
                    else if (_chatPrivateLvLimit > QYPlayerInfoData.Instance.Level)
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_PrivateLvLimit_Warning"), (int)QCommon.Tips.Type.AutoDisappear, 1, 0);
                    break;
                case (int)ProtoBuf.ChannelType.CHANNEL_FRIEND:
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Filtered_Warning_Friend"), (int)QCommon.Tips.Type.AutoDisappear, 1, 0);
                    break;
                case (int)ProtoBuf.ChannelType.CHANNEL_GUILD:
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Filtered_Warning_Guild"), (int)QCommon.Tips.Type.AutoDisappear, 1, 0);
                    break;
                default:
                    QCommon.CreateAutoTips("Speaking in this channel is currently restricted.", (int)QCommon.Tips.Type.AutoDisappear, 1, 0);
                    break;
            }
        }
        /// <summary>
        /// 聊天内容中包含的被替换成*
        /// </summary>
        /// <param name="text"></param>
        private void FilterSensitive(ref string text)
        {
            // Init runs on every masking pass, before the search.
            SensitiveFilter fs = SensitiveFilter.Instance;
            fs.Init();

            // Scans a character copy. cs[i + j] is written after the call, so the code takes i as
            // the first index of the found word when FindSensitive returns true. The word's
            // characters become '*' and i jumps past them, which keeps the text length unchanged:
            // a three-letter hit at index 2 turns positions 2 to 4 into "***".
            int i = 0;
            char[] cs = text.ToCharArray();
            while (i < text.Length)
            {
                string sen = null;
                if (fs.FindSensitive(cs, ref i, out sen))
                {
                    for (int j = 0; j < sen.Length; ++j)
                    {
                        cs[i + j] = '*';
                    }
                    i += sen.Length;
                }
            }
            text = new string(cs);
        }
        #endregion
        #region recv verify
        /// <summary>
        /// Returns null to drop a message from a disabled channel or from a blacklisted sender;
        /// otherwise it returns the same object.
        /// </summary>
        public ChatDto ValidateChatRecv(ChatDto inComing)
        {
            if (chatService.IsChannelDisabled((int)inComing.channel)) return null;
            if (IsInBlackList(inComing.player_id)) return null;
            return inComing;
        }

        /// <summary>
        /// Applies the same rule to shares, checked against the Channel_Share channel id.
        /// </summary>
        public ProtoBuf.ClientShareDto ValidateShare(ProtoBuf.ClientShareDto inComing)
        {
            if (chatService.IsChannelDisabled(Channel_Share)) return null;
            if (IsInBlackList(inComing.player_id)) return null;
            return inComing;
        }
        #endregion
        #endregion

        /// <summary>
        /// Removes the oldest entry only when more than ChatRepeatLimit (3) are held, before
        /// inserting the new one at index 0. Trace: the count goes 1, 2, 3, 4; the fifth call sees
        /// 4 &gt; 3, drops one and inserts, so the list stays at four.
        /// </summary>
        public void AddChatSendHistory(SendChatRequest rsq)
        {
            if (m_lastSendMsg.Count > ChatRepeatLimit)
            {
                m_lastSendMsg.RemoveAt(m_lastSendMsg.Count - 1);
            }
            m_lastSendMsg.Insert(0, new ChatSentHistoryDataItem(rsq, UnityEngine.Time.time));
        }

        /// <summary>
        /// True only for private or friend chat messages from a blacklisted sender; other message
        /// types and channels are not ignored here.
        /// </summary>
        public bool IsIgnoringMsg(QChatService.ChatMessageData chat)
        {
            if (chat.type == QChatService.ChatMessageData.Type.ChatDto
                && (chat.chat.channel == ChannelType.CHANNEL_PRIVATE || chat.chat.channel == ChannelType.CHANNEL_FRIEND)
                && IsInBlackList(chat.chat.player_id))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the recipient data for the channel and hands everything to RequestSendChat.
        /// Channel -1 means currentChannel. Private and friend messages go to selectedPlayer. Team
        /// lists every non-null member id. Map passes the current map id in deviceId. Guild passes
        /// the guild id in teamID only when IsInGuild holds. Other channels send empty lists and
        /// zeros. msg is passed on but not changed here.
        /// </summary>
        private void _SubmitChat(int channel, ref string msg, List<ChatInputLinkInfo> links, byte[] voice = null, float recordLength = 0)
        {
            List<int> players = new List<int>();
            List<QChatService.ChatPlayerInfo> chatPlayers = new List<QChatService.ChatPlayerInfo>();
            int deviceId = 0;
            int teamID = 0;
            if (channel == -1) channel = currentChannel;
            switch (channel)
            {
                case (int)ChannelType.CHANNEL_FRIEND:
                    players.Add(this.selectedPlayer.id);
                    chatPlayers.Add(this.selectedPlayer);
                    break;
                case (int)ChannelType.CHANNEL_PRIVATE:
                    players.Add(this.selectedPlayer.id);
                    chatPlayers.Add(this.selectedPlayer);
                    break;
                case (int)ChannelType.CHANNEL_TEAM:
                    foreach (var mem in QTeamData.Instance.TeamMemberList)
                    {
                        if (mem == null) { continue; }
                        players.Add(mem.player_id);
                    }
                    break;
                case (int)ChannelType.CHANNEL_MAP:
                    deviceId = QYGlobalData.Instance.CurrentMapId;
                    break;
                case (int)ChannelType.CHANNEL_GUILD:
                    if (IsInGuild()) { teamID = QGuildData.Instance.guildDto.basic_info.id; }
                    break;
            }
            chatService.RequestSendChat(channel, msg, players, chatPlayers, deviceId, teamID, links, voice, recordLength);
        }
        /// <summary>
        /// Text path: the links travel with the message and no voice data is sent.
        /// </summary>
        public void SubmitTextChat(int channel, ref string msg, List<ChatInputLinkInfo> links)
        {
            _SubmitChat(channel, ref msg, links);
        }
        /// <summary>
        /// Voice path: no hyperlinks are sent.
        /// </summary>
        public void SubmitVoiceChat(int channel, ref string msg, byte[] voice = null, float recordLength = 0)
        {
            _SubmitChat(channel, ref msg, null, voice, recordLength);
        }

        /// <summary>
        /// logic2  display
        /// </summary>
        /// <param name="data"></param>
        public void SyncPPChannelInfo(QChatService.ChatMessageData data)
        {
            // Keeps the selected player's pro value current from that player's own chat messages;
            // nothing happens when no player is chosen.
            if (selectedPlayer.id == -1) return;
            if (data.type == QChatService.ChatMessageData.Type.ChatDto && data.chat != null && selectedPlayer.id == data.chat.player_id)
            {
                selectedPlayer.pro = data.chat.pro_id;
            }
        }

        /// <summary>
        /// Every registered filter receives each message. After that, messages with a sound_id
        /// above 0 go to auto-play, which decides by channel whether to queue them.
        /// </summary>
        public void OnRecvNewMsg(QChatService.ChatMessageData chat)
        {
            foreach (var f in _filters)
            {
                f.AddRecvMsg(chat);
            }

            if (chat.chat != null && chat.chat.sound_id > 0) InformAutoPlayVoice(chat);
        }

        #region 对外接口 public
        /*
         * public 仅对外开放以下开关，顺序无所谓，一定不能熟序调用。
         * 强烈建议除了closepp其他所有时间只设置聊天频道。
         * 设置完频道后添加聊天过滤器添加删除过滤器，切换显示。
         * */
        #region 过滤器管理
        /// <summary>
        /// 框体离API
        /// </summary>
        QChatFilter GetFilter(string tag)
        {
            // Returns the first filter with the tag, or null.
            QChatFilter f = null;
            for (int i = 0; i < _filters.Count; ++i)
            {
                if (_filters[i].tag == tag) { f = _filters[i]; break; }
            }
            return f;
        }
        /// <summary>
        /// 添加输出框过滤器，参考出处：QChatCHSetting
        /// <para>-3过滤区域的eg：0世界_私聊，1队伍_工会，2附近_仙侣_系统</para>
        /// <para>-3开发者必须一一列出所有输出过滤器，第一个输出过滤器的startChatID传0</para>
        /// <para>-3该输出过滤的前一个过滤器的startChatID传前一个过滤器的最后一条msgID即可</para>
        /// </summary>
        /// <param name="tag">输出框标签，区分不同的输出框体</param>
        /// <param name="filterType">参考出处过滤区域的出处</param>
        /// <param name="maxLines">输出框消息体最大行数</param>
        /// <param name="startChatID">在那之后的第一条chat开始显示，配合别的输出debug</param>
        public QChatFilter AddFilter(string tag, int filterType, int maxLines, long startChatID = 0)
        {
            // A filter with the same tag is reused: its start id and mask are replaced instead of
            // a second filter being added, which keeps tags unique in _filters.
            QChatFilter f = GetFilter(tag);
            bool[] mask = CHSetting.GetFilterMask(filterType); 
            if (f == null)
            {
                f = new QChatFilter();
                _filters.Add(f);
                f.startChatID = startChatID;
                f.Init(tag, mask, maxLines);
            }
            else
            {
                f.startChatID = startChatID;
                f.ChangeMask(mask, maxLines);
            }
            
            return f;
        }
        /// <summary>
        /// 移除输出框
        /// </summary>
        /// <param name="tag"></param>
        public void RemoveFilter(string tag)
        {
            // Removes only the first filter with the tag; an unknown tag does nothing.
            for (int i = 0; i < _filters.Count; ++i)
            {
                if (_filters[i].tag == tag) { _filters.RemoveAt(i); break; }
            }
        }

        /// <summary>
        /// Switching the filter also moves the send channel to the one CHSetting pairs with it, so
        /// the next send with channel -1 goes there.
        /// </summary>
        public void SwitchChatFilter(int ft)
        {
            _curCH = CHSetting.GetFilterSendChannel(ft);
            _chatUIFilter = ft;
        }
        [ExportToLua]
        public void SetDefaultChannelChatWindow(int ft)
        {
            SwitchChatFilter(ft);
        }
        /// <summary>
        /// Changes an existing filter in place, like the reuse path of AddFilter but without a tag
        /// lookup.
        /// </summary>
        public void ChangeFilterType(ref QChatFilter filter, int ft, int max, long startChatID = 0)
        {
            filter.startChatID = startChatID;
            filter.ChangeMask(CHSetting.GetFilterMask(ft), max);
        }
        #endregion
        #region 私聊通道
        /// <summary>
        /// Chooses the target of private and friend chat; it stays until ClearTraces.
        /// </summary>
        public void OpenPPChannel(int playerID, string name, int proID, int vip)
        {
            selectedPlayer.Set(playerID, name, proID, vip);
        }
        private void ClosePPChannel()
        {
            selectedPlayer.Clear();
        }
        #endregion

        /* 点击链接规则：自己的每个链接提示都会在每个通道上显示，点击链接（任何通道？）可以直接响应打开链接（设置）。每个通道上显示的都是防止重复T-T */
        #region chat hyperlink logic
        #region chathyper conversion
        /// <summary>
        /// recv dto to logic use. ChatHyperlinkDto -> ChatHyperLinkInfo
        /// </summary>
        public static QChatService.ChatHyperLinkInfo ChatHyperLinkDto2ChatHyperLinkInfo(ChatHyperlinkDto dto)
        {
            // Converts a received link into display data: opType copies the link type and param
            // takes the matching id. A team link's param is set only for quick_function_id 1 or 2,
            // and an unknown type returns an info left at its defaults.
            QChatService.ChatHyperLinkInfo tar;
            tar = new QChatService.ChatHyperLinkInfo();
            if (dto.hyperlink_type == ChatHyperlinkType.CHAT_HYPERLINK_TEAM)
            {
                tar.opType = (int)ChatHyperlinkType.CHAT_HYPERLINK_TEAM;
                if (dto.quick_function_id == 2) tar.param = 2;
                else if (dto.quick_function_id == 1) tar.param = 1;
            }
            else if (dto.hyperlink_type == ChatHyperlinkType.CHAT_HYPERLINK_PET)
            {
                tar.opType = (int)ChatHyperlinkType.CHAT_HYPERLINK_PET;
                tar.param = dto.pet_id;
            }
            else if (dto.hyperlink_type == ChatHyperlinkType.CHAT_HYPERLINK_PET_SPIRIT)
            {
                tar.opType = (int)ChatHyperlinkType.CHAT_HYPERLINK_PET_SPIRIT;
                tar.param = dto.pet_spirit_id;
            }
            else if (dto.hyperlink_type == ChatHyperlinkType.CHAT_HYPERLINK_SIGNET)
            {
                tar.opType = (int)ChatHyperlinkType.CHAT_HYPERLINK_SIGNET;
                tar.param = dto.signet_id;
            }
            else if (dto.hyperlink_type == ChatHyperlinkType.CHAT_HYPERLINK_TRADE)
            {
                tar.opType = (int)ChatHyperlinkType.CHAT_HYPERLINK_TRADE;
                tar.param = dto.trade_item_id;
            }
            return tar;
        }
        /// <summary>
        /// send rqs to server use. ChatInputLinkInfo -> ChatHyperlinkDto
        /// </summary>
        public static ChatHyperlinkDto ChatInputLinkInfo2ChatHyperLinkDto(ChatInputLinkInfo link)
        {
            // Converts in the other direction, for sending. link.param holds the whole local
            // object (PetDto, PetSpiritDto, SignetDto or TradeItemDto), or 1 or 2 for team links,
            // and the matching config lookup fills quality. start_index and length are copied for
            // every type.
            ChatHyperlinkDto tar = new ChatHyperlinkDto();
            if (link.opType == (int)ChatHyperlinkType.CHAT_HYPERLINK_TEAM)
            {
                tar.hyperlink_type = ChatHyperlinkType.CHAT_HYPERLINK_TEAM;
                if ((int)link.param == 2) tar.quick_function_id = 2;
                else if ((int)link.param == 1) tar.quick_function_id = 1;
            }
            else if (link.opType == (int)ChatHyperlinkType.CHAT_HYPERLINK_PET)
            {
                tar.hyperlink_type = ChatHyperlinkType.CHAT_HYPERLINK_PET;
                PetDto pdto = (PetDto)link.param;
                tar.pet_id = pdto.pet_id;
                PetCfg pCfg = CfgManager.GetConfigById<PetCfg>(pdto.cfg_id);
                tar.quality = pCfg.Quality;
            }
            else if (link.opType == (int)ChatHyperlinkType.CHAT_HYPERLINK_PET_SPIRIT)
            {
                tar.hyperlink_type = ChatHyperlinkType.CHAT_HYPERLINK_PET_SPIRIT;
                PetSpiritDto pdto = (PetSpiritDto)link.param;
                tar.pet_spirit_id = pdto.id;
                PetSpiritCfg pCfg = CfgManager.GetConfigById<PetSpiritCfg>(pdto.cfg_id);
                tar.quality = pCfg.Quality;
            }
            else if (link.opType == (int)ChatHyperlinkType.CHAT_HYPERLINK_SIGNET)
            {
                tar.hyperlink_type = ChatHyperlinkType.CHAT_HYPERLINK_SIGNET;
                SignetDto signetDto = (SignetDto)link.param;
                tar.signet_id = signetDto.id;
                SignetMainCfg pCfg = CfgManager.GetConfigById<SignetMainCfg>(signetDto.cfgId);
                tar.quality = pCfg.Quality;
            }
            else if (link.opType == (int)ChatHyperlinkType.CHAT_HYPERLINK_TRADE)
            {
                tar.hyperlink_type = ChatHyperlinkType.CHAT_HYPERLINK_TRADE;
                TradeItemDto tradeItemDto = (TradeItemDto)link.param;
                tar.trade_item_id = tradeItemDto.id;
                // Trade quality comes from whichever item the trade holds, checked in the order
                // pet, pet spirit, signet, then a plain goods config by cfg_id; a signet gets 0.
                if (tradeItemDto.pet != null)
                {
                    PetCfg pCfg = CfgManager.GetConfigById<PetCfg>(tradeItemDto.pet.cfg_id);
                    tar.quality = pCfg.Quality;
                }
                else if (tradeItemDto.pet_spirit != null)
                {
                    PetSpiritCfg pCfg = CfgManager.GetConfigById<PetSpiritCfg>(tradeItemDto.pet_spirit.cfg_id);
                    tar.quality = pCfg.Quality;
                }
                else if (tradeItemDto.signet != null)
                {
                    tar.quality = 0;
                }
                else
                {
                    QGoodsIconParamStruct cfgBase = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(tradeItemDto.cfg_id, null);
                    tar.quality = cfgBase.Quality;
                }
                

            }
            tar.start_index = link.startIdx;
            tar.length = link.length;
            return tar;
        }
        /// <summary>
        /// Picks the object that the icon and tip code should show: the first non-null of pet,
        /// pet_spirit and signet, otherwise the trade item itself. This is the same order used for
        /// quality above.
        /// </summary>
        public static object GetDtoFromTradeDto(TradeItemDto tradeItemDto)
        {
            object iconParam = null;
            if (tradeItemDto.pet != null)
            {
                iconParam = tradeItemDto.pet;
            }
            else if (tradeItemDto.pet_spirit != null)
            {
                iconParam = tradeItemDto.pet_spirit;
            }
            else if (tradeItemDto.signet != null)
            {
                iconParam = tradeItemDto.signet;
            }
            else
            {
                iconParam = tradeItemDto;
            }

            return iconParam;
        }
        #endregion

        // callback
        /// <summary>
        /// 点击链接处理
        /// </summary>
        /// <param name="item"></param>
        /// <param name="obj"></param>
        public void ChatLinkDefaultActions(SELLERIX_ChatItem.ChildItem item, object obj)
        {
            // Handles a click on a link. obj must be a ChatHyperLinkInfo and the owner's data a
            // ChatMessageData. For another player's message, a team link sends the sender an
            // invite (param 2) or an application (param 1), and other links ask the server through
            // RequestGetChatHyperLinkInfo. For the player's own message the object is looked up
            // locally and shown. A failed pet, pet spirit or signet lookup ends in the failure
            // tip, a missing trade item returns with no tip, and an own team link shows a fixed
            // tip.
            QChatService.ChatHyperLinkInfo linkInfo = (QChatService.ChatHyperLinkInfo)obj;
            QChatService.ChatMessageData msgData = (QChatService.ChatMessageData)item.pdata.owner.data;
            //先判断是不是自己发的信息，自己发的信息由数据库找回，别人发的信息要转一圈。
            if (!QYPlayerInfoData.Instance.IsSelf(msgData.playerID))
            {//别人发的
                if (linkInfo.opType == (int)ChatHyperlinkType.CHAT_HYPERLINK_TEAM)
                {
                    if ((int)linkInfo.param == 2)
                    {//组队邀请
                        QTeamData.Instance.InviteJoinTeam(msgData.playerID);
                    }
                    else if ((int)linkInfo.param == 1)
                    {//组队申请
                        QTeamData.Instance.ApplyJoinTeam(msgData.playerID);
                    }
                }
                else
                {//其他
                    chatService.RequestGetChatHyperLinkInfo(msgData.playerID, linkInfo.opType, linkInfo.param);
                }
            }
            else
            {//自己发的找背包
                switch (linkInfo.opType)
                {
                    case (int)ChatHyperlinkType.CHAT_HYPERLINK_PET:
                        PetDto pet = QPetData.Instance.GetPetDtoByPetId((int)linkInfo.param);
                        if (pet != null)
                        {
                            // 不在灵兽界面直接获取宠物信息
                            QPetInfoTipsUIController.CreatePetTipsUi(pet, OwnerType.Chat, true);
                            return;
                        }
                        break;
                    case (int)ChatHyperlinkType.CHAT_HYPERLINK_PET_SPIRIT:
                        PetSpiritDto petSpirit = QYBagData.Instance.GetPetSpiritInBag((int)linkInfo.param);
                        if (petSpirit != null)
                        {
                            // 兽魂的链接处理（打开来源也就是聊天窗口的物品详细信息）
                            QUIManager.Instance.CreateCommonGoodsTips(petSpirit.cfg_id, false, petSpirit, 0);
                            return;
                        }
                        break;
                    case (int)ChatHyperlinkType.CHAT_HYPERLINK_SIGNET:
                        SignetDto signet = QYBagData.Instance.GetSignetInBag((int)linkInfo.param);
                        if (signet != null)
                        {
                            // 戒灵的链接处理
                            QUIManager.Instance.CreateCommonGoodsTips(signet.cfgId, false, signet, 0);
                            return;
                        }
                        break;
                    case (int)ChatHyperlinkType.CHAT_HYPERLINK_TRADE:
                        TradeItemDto tradeItem = QTradeData.Instance.GetTradeItemDtoByID((int)linkInfo.param);
                        if (tradeItem != null)
                        {
                            object iconParam = GetDtoFromTradeDto(tradeItem);
                            QGoodsIconParamStruct iconItem = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(tradeItem.cfg_id, iconParam);
                            // A local trade item that is not precious opens the buy tip at once; a
                            // precious one is fetched from the server, as another player's link
                            // is.
                            if (!QTradeData.IsPresiousTradeItem(tradeItem))
                            {
                                QTradeData.Instance.CreateBuyTradeItemTip(tradeItem, iconItem, true);

                            }
                            else
                            {
                                chatService.RequestGetChatHyperLinkInfo(msgData.playerID, linkInfo.opType, linkInfo.param);

                            }
                            return;
                        }
                        return;
                    case (int)ChatHyperlinkType.CHAT_HYPERLINK_TEAM:
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("CHATSHAREWINDOW_GET_HYPERLINK_ITEM_MY_CMD"), (int)QCommon.Tips.Type.AutoDisappear, 1, 0);
                        return;
                }
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("CHATSHAREWINDOW_GET_HYPERLINK_ITEM_FAILED"), (int)QCommon.Tips.Type.AutoDisappear, 1, 0);
            }
        }

        public void HandleChatLinkDefaultResults(object p)
        {
            // p must be a GetChatHyperLinkInfoResponse. On OK each non-null part opens its own
            // tip, so a response with several parts opens several. Trade items use the buy tip, or
            // the auction tip when precious. Any other result shows the failure tip.
            GetChatHyperLinkInfoResponse rsp = (GetChatHyperLinkInfoResponse)p;
            if (rsp.result == GetChatHyperLinkInfoResponse.Result.OK)
            {
                if (rsp.pet != null)
                {
                    // 不在灵兽界面直接获取宠物信息
                    QPetInfoTipsUIController.CreatePetTipsUi(rsp.pet, OwnerType.Chat, true);
                }
                if (rsp.pet_spirit != null)
                {
                    // 兽魂的链接处理
                    QUIManager.Instance.CreateCommonGoodsTips(rsp.pet_spirit.cfg_id, false, rsp.pet_spirit, 0);
                }
                if (rsp.signet != null)
                {
                    QUIManager.Instance.CreateCommonGoodsTips(rsp.signet.cfgId, false, rsp.signet, 0);
                }
                if (rsp.trade_item != null)
                {
                    TradeItemDto tradeItem = rsp.trade_item;
                    object iconParam = GetDtoFromTradeDto(tradeItem);
                    QGoodsIconParamStruct iconItem = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(tradeItem.cfg_id, iconParam);
                    if (!QTradeData.IsPresiousTradeItem(tradeItem))
                    {
                        QTradeData.Instance.CreateBuyTradeItemTip(tradeItem, iconItem, false);
                    }
                    else
                    {
                        QTradeData.Instance.CreateAuctionTradeItemTip(tradeItem, iconItem, false);
                    }
                }
            }
            else
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("CHATSHAREWINDOW_GET_HYPERLINK_ITEM_FAILED"), (int)QCommon.Tips.Type.AutoDisappear, 1, 0);
            }
        }
        #endregion

        public void GetInputContent(ref string txt, ref List<ChatInputLinkInfo> links)
        {
            // Hands back the text and links recorded by inputControl through the ref parameters.
            txt = inputControl.value;
            links = inputControl.links;
        }
        public void ClearInputContent()
        {
            inputControl.Clear();
        }

        #region voice
        /*
         * Voice管理
         * ==== Protocols ====
         * > cache
         * 收到语音，一直缓存本地声音信息 identity_voice_msgid
         * 发送语音，缓存本地声音信息  identity_voice_msgid
         * 收到语音请求返回，缓存回别人的语音信息  identity_voice_msgid
         * ==== Operations ====
         * > Client
         * 停止录制，发送语音信息 自己的本地的msgid+voice
         * 点击播放，播放本地voice
         * 点击x播放，本地没缓存，请求播放 identity
         * 播放结束，播放下一条
         * > einc
         * 收到聊天语音消息，刚收到时显示语音不能播放，收到消息数据管理器发送消息通知聊天系统更新界面，此时用户可以播放语音。
         * 发送，自言自语
         * 请求语音，返回会检查是否含有 identity_voice_msgid 进行播放
         */
        private int Max_CachedVoices_Self { get { return 10; } }
        /// <summary>
        /// Cache limits: 10 of the player's own clips keyed by message id and 20 of other players'
        /// clips keyed by sound id; the oldest entry is evicted first.
        /// </summary>
        private int Max_CachedVoices_Other { get { return 20; } }
        /// <summary>
        /// Speaker animation of the last clicked message; it is stopped when another message is
        /// clicked.
        /// </summary>
        private SELLERIX_UIAnimSp _lastSpeakerObj = null;
        /// <summary>
        /// Own clips by message id. The list keeps insertion order for eviction and holds the same
        /// keys as the dictionary.
        /// </summary>
        Dictionary<long, byte[]> _cachedVoices = new Dictionary<long, byte[]>();
        List<long> _cachedVoiceIDs = new List<long>();

        /// <summary>
        /// Other players' clips by sound_id, kept the same way.
        /// </summary>
        Dictionary<int, byte[]> _cachedOtherVoices = new Dictionary<int, byte[]>();
        List<int> _cachedOtherVoiceIDs = new List<int>();

        public void HL_OnClickPlayVoice(SELLERIX_ChatItem.ChildItem item, object value)
        {
            QChatService.ChatMessageData chatData = (QChatService.ChatMessageData)value;
            if (chatData != null && chatData.chat != null)
            {
                // Stops the previous speaker animation. When the item has a Speaker child, that
                // child's animation plays for sound_time seconds and becomes the one to stop next
                // time.
                var obj = item.cTransform.Find("Speaker");
                if (_lastSpeakerObj != null) _lastSpeakerObj.Stop();
                if (obj != null)
                {
                    var comp = obj.GetComponent<SELLERIX_UIAnimSp>();
                    if (comp && chatData.chat.sound_time > 0) comp.Play(chatData.chat.sound_time, true);
                    _lastSpeakerObj = comp;
                }

                // A manual play interrupts auto-play; when a clip started through PlayVoice ends,
                // Handler_OnPlayVoiceOver returns the state to Stopped.
                if (IsAutoPlayVoiceEnabled) InterruptAutoPlayVoice();
                PlayVoiceDoC(chatData);
            }
        }
        /// <summary>
        /// Plays only ChatDto messages. A clip the player sent comes from the own cache, and if it
        /// has been evicted a tip says the recording is out of date. Another player's clip plays
        /// from the other cache. When it is missing there, it is requested with the channel, sound
        /// id, map id, the guild id for guild messages while in a guild (else 0), and the message
        /// id cast to int.
        /// </summary>
        private void PlayVoiceDoC(QChatService.ChatMessageData data)
        {
            if (data.type == QChatService.ChatMessageData.Type.ChatDto)
            {
                if (data.hasLocalVoice)
                {
                    if (_cachedVoiceIDs.Contains(data.id))
                    {
                        PlayVoice(_cachedVoices[data.id], data.chat.sound_time);
                    }
                    else
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Label_Record_OutOfDate"), (int)QCommon.Tips.Type.AutoDisappear, 1, 0);
                    }
                }
                else if (data.chat.sound_id > 0)
                {
                    if (_cachedOtherVoiceIDs.Contains(data.chat.sound_id))
                    {
                        PlayVoice(_cachedOtherVoices[data.chat.sound_id], data.chat.sound_time);
                    }
                    else
                    {
                        int guildId = data.chat.channel == ProtoBuf.ChannelType.CHANNEL_GUILD && IsInGuild() ? QGuildData.Instance.guildDto.basic_info.id : 0;
                        chatService.RequestChatVoice(data.chat.channel, data.chat.sound_id, data.chat.map_id, guildId, (int)data.id, data.chat.sound_time);
                    }
                }
            }
        }
        /// <summary>
        /// Recording mutes game sound, suspends auto-play and stops any clip that is playing.
        /// </summary>
        public void AfterVoiceRecStarted()
        {
            QSoundManager.Instance.SetMute(true);
            if (IsAutoPlayVoiceEnabled) InterruptAutoPlayVoice();
            StopVoice();
        }
        /// <summary>
        /// After recording, sound is unmuted and auto-play goes from Interrupted back to Stopped.
        /// The interruption emptied the queue, so the next voice message that arrives starts
        /// auto-play again.
        /// </summary>
        public void AfterVoiceRecEnded()
        {
            QSoundManager.Instance.SetMute(false);
            if (IsAutoPlayVoiceEnabled) BreakInterruptAutoPlayVoice();
            StopVoice();
        }
        /// <summary>
        /// Cancels any pending end timer, plays the bytes, mutes other sound and schedules
        /// Handler_OnPlayVoiceOver at lengthOfTime + 0.5 s; a 3 s clip ends at 3.5 s.
        /// </summary>
        public void PlayVoice(byte[] snd, float lengthOfTime)
        {
            QEventCenter.Instance.RemoveTimerEvent(PLAY_VOICE_OVER_TIMER_EVENT);
            chatService.voiceController.PlayVoice(snd);

            QSoundManager.Instance.SetMute(true);
            QEventCenter.Instance.SendTimerActionEvent(PLAY_VOICE_OVER_TIMER_EVENT, Handler_OnPlayVoiceOver, null, lengthOfTime + 0.5f, false, 1);
        }

        private void StopVoice()
        {
            chatService.voiceController.StopPlayingVoice();
        }
        /// <summary>
        /// At the end of a clip, sound is unmuted. If auto-play is on, an interruption only ends
        /// (back to Stopped without playing); otherwise the state is marked Stopped and the next
        /// queued clip starts.
        /// </summary>
        private void Handler_OnPlayVoiceOver(object p)
        {
            QSoundManager.Instance.SetMute(false);
            if (IsAutoPlayVoiceEnabled)
            {
                if (IsAutoPlayVoiceInterrupted) BeAutoPlayVoiceStopped();
                else { BeAutoPlayVoiceStopped(); PlayAutoVoice(); }
            }
        }
        /// <summary>
        /// Stores or overwrites an own clip, and a re-cached id keeps its place in the eviction
        /// order. The count is checked after adding, so at most 10 remain: the 11th new id removes
        /// the first.
        /// </summary>
        public void CacheVoice(long msg_id, byte[] snd)
        {
            _cachedVoices[msg_id] = snd;
            if (!_cachedVoiceIDs.Contains(msg_id)) _cachedVoiceIDs.Add(msg_id);
            if (_cachedVoiceIDs.Count > Max_CachedVoices_Self)
            {
                _cachedVoices.Remove(_cachedVoiceIDs[0]);
                _cachedVoiceIDs.RemoveAt(0);
            }
        }
        /// <summary>
        /// Works like CacheVoice for other players' clips with a limit of 20; an existing sound_id
        /// is overwritten in place.
        /// </summary>
        public void CacheOtherVoice(int sound_id, byte[] snd)
        {
            if (!_cachedOtherVoiceIDs.Contains(sound_id))
            {
                _cachedOtherVoiceIDs.Add(sound_id);
                _cachedOtherVoices.Add(sound_id, snd);
            }
            else
            {
                _cachedOtherVoices[sound_id] = snd;
            }
            if (_cachedOtherVoiceIDs.Count > Max_CachedVoices_Other)
            {
                _cachedOtherVoices.Remove(_cachedOtherVoiceIDs[0]);
                _cachedOtherVoiceIDs.RemoveAt(0);
            }
        }
        /// <summary>
        /// Cancels the end timer and unmutes, so a cleared session does not stay muted.
        /// </summary>
        private void ClearVoiceCache()
        {
            QEventCenter.Instance.RemoveTimerEvent(PLAY_VOICE_OVER_TIMER_EVENT);
            QSoundManager.Instance.SetMute(false);
            _cachedVoices.Clear();
            _cachedVoiceIDs.Clear();
            _cachedOtherVoiceIDs.Clear();
            _cachedOtherVoices.Clear();
            _lastSpeakerObj = null;
        }
        #region voice auto play
        /// <summary>
        /// Auto-play states: Playing while a queued clip is out, Stopped when the next one may
        /// start, and Interrupted while manual playback or recording holds it.
        /// </summary>
        private enum AutoPlayVoiceStatus { Playing, Stopped, Interrupted }
        /// <summary>
        /// Channel ids separated by semicolons, used when no "AutoVoiceCH" value is saved.
        /// </summary>
        private string defaultAutoPlayVoiceCH = string.Empty;
        private bool _enableAutoPlayVoice = false;
        private bool IsAutoPlayVoiceEnabled { get { return _enableAutoPlayVoice; } }

        private AutoPlayVoiceStatus _autoPlayVoiceStatus = AutoPlayVoiceStatus.Stopped;
        private bool IsAutoPlayVoicePlaying { get { return _autoPlayVoiceStatus == AutoPlayVoiceStatus.Playing; } }
        private bool IsAutoPlayVoiceStopped { get { return _autoPlayVoiceStatus == AutoPlayVoiceStatus.Stopped; } }
        private bool IsAutoPlayVoiceInterrupted { get { return _autoPlayVoiceStatus == AutoPlayVoiceStatus.Interrupted; } }
        private void BeAutoPlayVoicePlaying() { _autoPlayVoiceStatus = AutoPlayVoiceStatus.Playing; }
        private void BeAutoPlayVoiceStopped() { _autoPlayVoiceStatus = AutoPlayVoiceStatus.Stopped; }
        private void BeAutoPlayVoiceInterrupted() { _autoPlayVoiceStatus = AutoPlayVoiceStatus.Interrupted; }

        /// <summary>
        /// Channels whose voice messages auto-play; when it is empty, auto-play is off.
        /// </summary>
        private List<int> _autoPlayChannel = new List<int>();
        private bool IsAutoPlayChannel(int chid) { return _autoPlayChannel.Contains(chid); }
        /// <summary>
        /// Voice messages waiting to auto-play, oldest first.
        /// </summary>
        private Queue<QChatService.ChatMessageData> _autoPlayBox = new Queue<QChatService.ChatMessageData>();
        /// <summary>
        /// Empties the queue and returns to Stopped, which also ends an interruption.
        /// </summary>
        private void ClearAutoPlayVoice()
        {
            _autoPlayBox.Clear();
            BeAutoPlayVoiceStopped();
        }

        /// <summary>
        /// Rebuilds the channel list from the saved "AutoVoiceCH" string or the default. For
        /// example, "1;3;" gives [1, 3], and empty or non-numeric parts are skipped. Auto-play is
        /// on only if at least one id parsed, and any queued clips are dropped.
        /// </summary>
        public void ChangeAutoPlayVoiceSetting()
        {
            string ch = QYSerializeData.GetString("AutoVoiceCH", defaultAutoPlayVoiceCH);
            string[] chs = ch.Split(';');
            _autoPlayChannel.Clear();
            for (int i = 0; i < chs.Length; ++i)
            {
                ch = chs[i];
                int channelID = 0;
                if (!string.IsNullOrEmpty(ch) && int.TryParse(ch, out channelID))
                {
                    _autoPlayChannel.Add(channelID);
                }
            }
            _enableAutoPlayVoice = _autoPlayChannel.Count > 0;
            ClearAutoPlayVoice();
        }

        private void InformAutoPlayVoice(QChatService.ChatMessageData data)
        {
            // Queues a voice message only when its cid is an auto-play channel, then starts
            // playback unless interrupted. Messages that arrive while interrupted stay queued
            // until the next PlayAutoVoice call.
            if (IsAutoPlayVoiceEnabled && IsAutoPlayChannel(data.cid))
            {
                _autoPlayBox.Enqueue(data);
                if (IsAutoPlayVoiceEnabled && !IsAutoPlayVoiceInterrupted) PlayAutoVoice();
            }
        }
        /// <summary>
        /// Ends an interruption without starting playback.
        /// </summary>
        private void BreakInterruptAutoPlayVoice()
        {
            BeAutoPlayVoiceStopped();
        }
        /// <summary>
        /// Drops queued clips and marks auto-play Interrupted, so nothing auto-plays until the end
        /// of a clip or of a recording clears it.
        /// </summary>
        private void InterruptAutoPlayVoice()
        {
            if (IsAutoPlayVoiceEnabled)
            {
                ClearAutoPlayVoice();
                if (IsAutoPlayVoicePlaying) StopVoice();

                BeAutoPlayVoiceInterrupted();
            }
        }
        /// <summary>
        /// Starts the oldest queued clip only when auto-play is enabled, Stopped and not
        /// interrupted. Marking Playing first makes later calls wait until Handler_OnPlayVoiceOver
        /// sets Stopped and calls again, so queued clips play one at a time.
        /// </summary>
        private void PlayAutoVoice()
        {
            if (IsAutoPlayVoiceEnabled
                && !IsAutoPlayVoiceInterrupted
                && IsAutoPlayVoiceStopped
                && _autoPlayBox.Count > 0)
            {
                BeAutoPlayVoicePlaying();
                var data = _autoPlayBox.Dequeue();
                PlayVoiceDoC(data);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
