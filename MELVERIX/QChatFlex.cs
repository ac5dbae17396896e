/*
 * Small chat ticker that shows the latest four messages of its own QChatFilter, plus push-to-talk
 * mics for world, team and guild. ShowChatHandler runs on enable and on a timed EventShowChatFlex:
 * it creates the filter on first use, rebuilds it when the settings window raised
 * isFlexChannelSettingChanged, and writes new messages into a ring of four reused chat items that
 * RepositionLabels stacks newest first. Mic presses go through OnPressMIC to the voice controller,
 * and player, team and guild events show each mic only while voice is allowed and chatLogic
 * accepts that channel.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QChatFlex : QBaseController
    {
        /// <summary>
        /// Number of ring slots holding a visible message, from 0 up to LogNum.
        /// </summary>
        int _totalLen = 0;
        /// <summary>
        /// Next ring slot to write; the slot before it holds the newest message.
        /// </summary>
        int _showChatEnd = 0;
        const int LogNum = 4;     //聊天框显示消息数量
        const float UpdateDelay = 2f;

        const int EventShowChatFlex = 3123;
        const int EventVolumeChange = 3128;
        const int EventUpdatePlayerInfo = 3111;
        const int EventUpdateTeamInfo = 1801;
        const int EventGuildStatusChange = 2528;
        const int EventSetHyperLink = 3129;

        SELLERIX_ChatItem[] chatLabels = new SELLERIX_ChatItem[LogNum];
        GameObject _chatItem;
        UISprite chatBg;
        Transform chatCon;
        QChatService chatService { get { return QChatService.Instance; } }

        /// <summary>
        /// Local y given by RepositionLabels to slots that should not show.
        /// </summary>
        const float InvisiblePos = -100f;
        QChatFilter _chatFilter;

        UIPanel _panel;

        UISprite _recVolume;
        Transform _hintRecording;
        UIGrid _micGrid;
        Transform _micW;
        Transform _micT;
        Transform _micG;

        bool _pressingRec;

        QChatLogic chatLogic
        {
            get
            {
                return QChatService.Instance.localControl;
            }
        }
        /// <summary>
        /// Mics are shown only while the chat service allows voice recording.
        /// </summary>
        bool flagOpen
        {
            get
            {
                return chatService.isVoiceRecordAllowed;
            }
        }

        protected override void PreInit()
        {
            Transform t = transform;
            Transform p = t.Find("Panel");
            _panel = p.GetComponent<UIPanel>();

            chatBg = t.Find("BG").GetComponent<UISprite>();
            UIEventListener.Get(chatBg.gameObject).onClick = OnClick_BtnChat;

            chatCon = p.Find("Container");
            _chatItem = t.Find("ChatItemPerfab").gameObject;

            _hintRecording = t.Find("Hint_Recording");
            if (_hintRecording != null)
            {
                _recVolume = _hintRecording.Find("Sprite_Vol").GetComponent<UISprite>();
                _hintRecording.gameObject.SetActive(false);
            }

            Transform mics = t.Find("Mics");
            if (mics != null)
            {
                _micGrid = mics.GetComponent<UIGrid>();
                _micW = mics.Find("Mic1");
                // Mic3 is wired to the team channel and Mic2 to the guild channel.
                _micT = mics.Find("Mic3");
                _micG = mics.Find("Mic2");

                if (_micW != null)
                {
                    _micW.gameObject.SetActive(flagOpen);
                    UIEventListener.Get(_micW.gameObject).onPress = OnVoiceWorldPressed;
                }
                if (_micT != null)
                {
                    _micT.gameObject.SetActive(flagOpen);
                    UIEventListener.Get(_micT.gameObject).onPress = OnVoiceTeamPressed;
                }
                if (_micG != null)
                {
                    _micG.gameObject.SetActive(flagOpen);
                    UIEventListener.Get(_micG.gameObject).onPress = OnVoiceGuildPressed;
                }

                // Sets each mic's starting visibility from the current channel checks, before any
                // event arrives.
                Handler_UpdatePlayerInfo(null);
                Handler_UpdateTeamInfo(null);
                Handler_GuildStatusChange(null);
            }
        }

        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(EventShowChatFlex, ShowChatHandler);
            QEventCenter.Instance.RegisterEvent(EventVolumeChange, Handler_OnVoiceVolumeChanged);

            QEventCenter.Instance.RegisterEvent(EventUpdatePlayerInfo, Handler_UpdatePlayerInfo);
            QEventCenter.Instance.RegisterEvent(EventUpdateTeamInfo, Handler_UpdateTeamInfo);
            QEventCenter.Instance.RegisterEvent(EventGuildStatusChange, Handler_GuildStatusChange);

            QEventCenter.Instance.RegisterEvent(EventSetHyperLink, Handler_GetHyperLinkInfo);

            // Schedules EventShowChatFlex with a 2-second delay, so ShowChatHandler also runs on a
            // timer; UnregisterEvent removes it.
            QEventCenter.Instance.SendTimerEvent(EventShowChatFlex, null, UpdateDelay, false, -1);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(EventShowChatFlex, ShowChatHandler);
            QEventCenter.Instance.UnregisterEvent(EventVolumeChange, Handler_OnVoiceVolumeChanged);

            QEventCenter.Instance.UnregisterEvent(EventUpdatePlayerInfo, Handler_UpdatePlayerInfo);
            QEventCenter.Instance.UnregisterEvent(EventUpdateTeamInfo, Handler_UpdateTeamInfo);
            QEventCenter.Instance.UnregisterEvent(EventGuildStatusChange, Handler_GuildStatusChange);

            QEventCenter.Instance.UnregisterEvent(EventSetHyperLink, Handler_GetHyperLinkInfo);

            QEventCenter.Instance.RemoveTimerEvent(EventShowChatFlex);
        }

        protected override void DoEnable()
        {
            // ShowChatHandler does nothing while inactive, so new messages pile up in the filter's
            // count and are caught up here.
            ShowChatHandler(null);

            _OnVoiceEnabled();

            Handler_UpdatePlayerInfo(null);
            Handler_UpdateTeamInfo(null);
            Handler_GuildStatusChange(null);
        }

        protected override void DoDisable()
        {
            _OnVoiceDisabled();
        }
        public void OnUIAwake()
        {
            DoAwakeUI();
            _OnVoiceEnabled();
        }

        public void OnUISleep()
        {
            DoSleepUI();
            _OnVoiceEnabled();
        }

        /// <summary>
        /// Clones the template as a child of the container; items are made lazily, one per ring
        /// slot, the first time that slot is written.
        /// </summary>
        SELLERIX_ChatItem CreateChatItem(GameObject tmpl)
        {
            var go = (GameObject)GameObject.Instantiate(tmpl);
            go.SetActive(true);
            var trans = go.transform;
            SELLERIX_ChatItem item = go.GetComponent<SELLERIX_ChatItem>();
            trans.parent = chatCon;
            trans.LocalNormalize();
            item.maxLines = 2;
            return item;
        }

        void ShowChatHandler(object param)
        {
            // Returns while hidden; the filter keeps counting new messages in the meantime.
            if (!gameObject.activeInHierarchy)
            {
                return;
            }
            if (_chatFilter == null)
            {
                _chatFilter = chatLogic.AddFilter("ChatFlex", 1, LogNum, 0);
            }
            else if (chatLogic.isFlexChannelSettingChanged)
            {
                // Clears the flag first, so each settings change causes one rebuild;
                // ChangeFilterType may replace _chatFilter through ref.
                chatLogic.isFlexChannelSettingChanged = false;
                chatLogic.ChangeFilterType(ref _chatFilter, 1, LogNum, 0);
                // With _totalLen at 0, lines from before the change are moved out of view at the
                // next reposition unless new messages fill their slots.
                _totalLen = 0;
            }

            List<QChatService.ChatMessageData> records = _chatFilter.recvHistory;

            // Draws at most LogNum messages per call; older new ones are skipped, since only four
            // lines fit.
            int count = Mathf.Min(_chatFilter.newChatMsgCount, LogNum);

            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    if (chatLabels[_showChatEnd] == null)
                    {
                        chatLabels[_showChatEnd] = CreateChatItem(_chatItem);
                    }
                    // AddRecvMsg keeps the newest message at index 0, so records[count - i - 1]
                    // writes the batch oldest first. Example: count 3 writes records[2], then [1],
                    // then [0], so the newest lands in the last slot written.
                    QChatUILogic.ShowChatMessage(chatLabels[_showChatEnd], records[count - i - 1],
                        chatLogic.HL_OnClickPlayVoice, null, HLShowPlayerInfo, chatLogic.ChatLinkDefaultActions);

                    _totalLen = Mathf.Min(_totalLen + 1, LogNum);
                    // Wraps the write position: from slot 3 it goes to 0, overwriting the oldest
                    // line.
                    _showChatEnd = (_showChatEnd + 1) % LogNum;
                }
                RepositionLabels();
                // Clearing the count stops the same messages from being drawn again on the next
                // tick.
                _chatFilter.ClearNewMsgFlag();
            }

        }

        void Handler_GetHyperLinkInfo(object p)
        {
            // Link results are acted on here only while the full chat window is closed.
            if (false == QUIManager.isChatWindowOpen)
            {
                chatLogic.HandleChatLinkDefaultResults(p);
            }
        }

        void OnClick_BtnChat(GameObject g)
        {
            QUIManager.Instance.CreateUI("UI_Chat");
        }

        void RepositionLabels()
        {
            Vector3 v = Vector3.zero;
            for (int i = 0; i < LogNum; i++)
            {
                // Walks the ring backward from the newest slot. Example: with _showChatEnd at 1, i
                // from 0 to 3 visits slots 0, 3, 2, 1.
                int j = ((_showChatEnd - i - 1 + LogNum) % LogNum);

                if (chatLabels[j] != null && chatLabels[j].cachedTransform != null)
                {
                    if (i < _totalLen)
                    {
                        // Each height is added before the line is placed, so the newest line sits
                        // at its own height and each older line stacks above it.
                        v.y += chatLabels[j].totalHeight;
                    }
                    else
                    {
                        // Slots at or past _totalLen, such as those left after a filter rebuild,
                        // are placed at InvisiblePos.
                        v.y = InvisiblePos;
                    }
                    chatLabels[j].cachedTransform.localPosition = v;
                }
            }
            // Marks the NGUI panel for redraw after its children moved.
            _panel.SetDirty();
        }

        void HLShowPlayerInfo(SELLERIX_ChatItem.ChildItem item, object value)
        {
            QChatService.ChatMessageData msg = (QChatService.ChatMessageData)item.pdata.owner.data;
            if (msg.type == QChatLogic.CHAT_MSG_TYPE_NORMAL)
            {
                // For friend and private messages the other party is wanted: the target player
                // when this client sent the message, the sender otherwise.
                if (msg.chat.channel == ProtoBuf.ChannelType.CHANNEL_FRIEND || msg.chat.channel == ProtoBuf.ChannelType.CHANNEL_PRIVATE)
                {
                    int tid = QYPlayerInfoData.Instance.IsSelf(msg.chat.player_id) ? msg.targetPlayer.id : msg.chat.player_id;
                    QYPlayerInfoData.Instance.RequestGetOtherPlayerBasicInfo(tid, true);
                }
                else if (!QYPlayerInfoData.Instance.IsSelf(msg.chat.player_id))
                {
                    // In other channels nothing is requested for the player's own messages.
                    QYPlayerInfoData.Instance.RequestGetOtherPlayerBasicInfo(msg.chat.player_id, true);
                }
            }
        }


        void OnPressMIC(bool pressed, ProtoBuf.ChannelType ch)
        {
            // Tracked so that DoDisable can cancel a recording that is still held down.
            _pressingRec = pressed;
            if (pressed)
            {
                // For a rejected channel the channel hint is shown instead of recording.
                if (chatLogic.ValidateChannel((int)ch))
                {
                    if (chatService.voiceController.StartRecordVoice())
                    {
                        // The send channel is set only after recording has actually started.
                        chatService.voiceController.sendChannel = (int)ch;
                        _hintRecording.gameObject.SetActive(chatService.voiceController.isRecording);
                        // Starts the volume bar at a small non-zero fill until the first volume
                        // event.
                        _recVolume.fillAmount = 0.05f;
                    }
                    else
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Chat_Label_Record_Not_Ready"), 3, (int)QUIManager.UIType.HUD, 0);
                    }
                }
                else
                {
                    chatLogic.ShowInvalidateChannelHint((int)ch);
                }
                // Called on every press, whether or not recording began, so it pairs with
                // AfterVoiceRecEnded on release.
                chatLogic.AfterVoiceRecStarted();
            }
            else
            {
                // Release always stops recording and hides the hint, even if the press never
                // started one.
                chatService.voiceController.StopRecordVoice();
                _hintRecording.gameObject.SetActive(false);
                chatLogic.AfterVoiceRecEnded();
            }
        }

        void OnVoiceWorldPressed(GameObject g, bool pressed)
        {
            OnPressMIC(pressed, ProtoBuf.ChannelType.CHANNEL_WORLD);
        }

        void OnVoiceTeamPressed(GameObject g, bool pressed)
        {
            OnPressMIC(pressed, ProtoBuf.ChannelType.CHANNEL_TEAM);
        }

        void OnVoiceGuildPressed(GameObject g, bool pressed)
        {
            OnPressMIC(pressed, ProtoBuf.ChannelType.CHANNEL_GUILD);
        }

        void _OnVoiceEnabled()
        {
            // Resets the voice state only while the full chat window is closed.
            if (!QUIManager.isChatWindowOpen)
            {
                chatService.voiceController.Clear();
                chatLogic.AfterVoiceRecEnded();
            }
        }

        void _OnVoiceDisabled()
        {
            // A recording still held when the ticker is disabled is cancelled rather than stopped,
            // and only while the full chat window is closed.
            if (!QUIManager.isChatWindowOpen && _pressingRec)
            {
                chatService.voiceController.CancelRecordVoice();
                _hintRecording.gameObject.SetActive(false);
                chatLogic.AfterVoiceRecEnded();
            }
        }

        void Handler_OnVoiceVolumeChanged(object param)
        {
            if (_recVolume != null)
            {
                // The event parameter must be a boxed float; any other type throws an
                // InvalidCastException here.
                _recVolume.fillAmount = (float)param;
            }
        }

        void Handler_UpdatePlayerInfo(object p)
        {
            if (_micW != null && flagOpen)
            {
                // Hides the mic when chatLogic rejects the channel, then asks the grid to
                // reposition so the visible mics close the gap.
                _micW.gameObject.SetActive(chatLogic.ValidateChannel((int)ProtoBuf.ChannelType.CHANNEL_WORLD));
                _micGrid.repositionNow = true;
            }
        }

        void Handler_UpdateTeamInfo(object p)
        {
            if (_micT != null && flagOpen)
            {
                _micT.gameObject.SetActive(chatLogic.ValidateChannel((int)ProtoBuf.ChannelType.CHANNEL_TEAM));
                _micGrid.repositionNow = true;
            }
        }

        void Handler_GuildStatusChange(object p)
        {
            if (_micG != null && flagOpen)
            {
                _micG.gameObject.SetActive(chatLogic.ValidateChannel((int)ProtoBuf.ChannelType.CHANNEL_GUILD));
                _micGrid.repositionNow = true;
            }
        }

    }
}
