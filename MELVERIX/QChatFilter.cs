/*
 * Holds one filtered chat feed: a copy of a channel mask, a capped history of accepted messages
 * and a count of messages not yet shown. ChangeMask replaces the mask and rebuilds the history
 * from QChatService.GetChatMsg, while AddRecvMsg puts live messages that pass IsChannelAccepted at
 * the front. Views read recvHistory and newChatMsgCount, then call ClearNewMsgFlag once they have
 * drawn the new entries.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QChatFilter
    {
        public enum FilterType
        {
            Mix = 1,
            Sys,
            World,
            Map,
            Team,
            Friend,
            Private,
            Guild,
            BattlePop,
            WildPop,
            Speaker
        }

        public string tag = string.Empty;
        bool[] filterMasks;
        int filterMaxLines = 50;
        public List<QChatService.ChatMessageData> recvHistory = new List<QChatService.ChatMessageData>();
        int _newChatMsgCount;
        /// <summary>
        /// Id of the latest message taken in; passed to GetChatMsg as the starting point when the
        /// history is rebuilt.
        /// </summary>
        long _lastShownID;

        /// <summary>
        /// Equals the eleven members of FilterType, and QChatCHSetting uses it for its valid range
        /// of 1 to 11.
        /// </summary>
        public static int NumberOfFilterType
        {
            get
            {
                return 11;
            }
        }
        public int newChatMsgCount
        {
            get
            {
                return _newChatMsgCount;
            }
        }
        public long startChatID
        {
            get
            {
                return _lastShownID;
            }
            set
            {
                _lastShownID = value;
            }
        }

        QChatService chatService
        {
            get
            {
                return QChatService.Instance;
            }
        }
        public void Init(string name, bool[] masks, int maxLines)
        {
            tag = name;
            ChangeMask(masks, maxLines);
        }
        public void ChangeMask(bool[] masks, int maxLines)
        {
            // Copies the array, so later edits to the caller's mask do not change this filter.
            filterMasks = new bool[masks.Length];
            for (int i = 0; i < masks.Length; i++)
            {
                filterMasks[i] = masks[i];
            }
            filterMaxLines = maxLines;
            // A zero or negative cap falls back to 50.
            if (filterMaxLines < 1)
            {
                filterMaxLines = 50;
            }
            ReFilter();
        }
        public void AddRecvMsg(QChatService.ChatMessageData chat)
        {
            if (IsChannelAccepted(chat.cid))
            {
                recvHistory.Insert(0, chat);
                // Example: with a cap of 4, the fifth accepted message pushes out the oldest entry
                // at the end of the list.
                if (recvHistory.Count > filterMaxLines)
                {
                    recvHistory.RemoveAt(recvHistory.Count - 1);
                }
                _newChatMsgCount++;
                _lastShownID = chat.id;
            }
        }

        public bool IsChannelAccepted(int cid)
        {
			//cid为cfg.Id，filterMask数量比Id小1
            int pos = QChatCHSetting.GetChannelSettingID(cid);
            // Channel id 0 maps to -1, and ids past the mask length fall outside too, so both are
            // rejected with a warning.
            if (pos > -1 && pos < filterMasks.Length)
            {
                return filterMasks[pos];
            }
            else
            {
                Debug.LogWarning("IsChannelAccepted Invalid pos" + pos);
                return false;
            }
        }

        public void ClearNewMsgFlag()
        {
            _newChatMsgCount = 0;
        }

        void ReFilter()
        {
            recvHistory.Clear();
            _newChatMsgCount = 0;
            List<QChatService.ChatMessageData> msgs = chatService.GetChatMsg(_lastShownID, this);
            if (msgs != null && msgs.Count > 0)
            {
                _lastShownID = msgs[msgs.Count - 1].id; //自动指向聊天频道的最新消息
                //判断是否超过最大长度
                if (msgs.Count > filterMaxLines)
                {
                    // Keeps the first filterMaxLines entries of the result.
                    recvHistory = msgs.GetRange(0, filterMaxLines);
                }
                else
                {
                    for (int i = 0; i < msgs.Count; i++)
                    {
                        recvHistory.Add(msgs[i]);
                        if (recvHistory.Count > filterMaxLines)
                        {
                            recvHistory.RemoveAt(recvHistory.Count - 1);
                        }
                    }
                }
            }
            // After a rebuild every kept message counts as new, so a view redraws the whole
            // history.
            _newChatMsgCount = recvHistory.Count;
        }
    }
}
