/*
 * Keeps the client's copy of the player's friend list, blacklist, nearby-player list and search
 * results as FriendDto lists, keyed by list type in one dictionary. Each public Request method
 * checks local state, then sends a server message. The matching response or push handler edits the
 * lists, shows a localized tip and fires a UI event. The tips for add and remove responses take
 * the other player's name from m_TargetName. The remove handlers act on m_SelectedDto, not on the
 * reply, so callers must set both before sending. A cache of two-way friend ids is rebuilt from
 * the friend list and feeds the nearby and search entries.
 */
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    [ExportToLuaAttribute]
	public class QFriendData : QBaseData
	{
		public const int LIST_TYPE_FRIEND = 0;
		public const int LIST_TYPE_BLACK = 1;
		public const int LIST_TYPE_NEAR = 2;
		public const int LIST_TYPE_SEARCH = 3;
        /// <summary>
        /// Per-list caps, indexed only by LIST_TYPE_FRIEND and LIST_TYPE_BLACK, so it has two
        /// slots. DoInit overwrites both slots with one configured value.
        /// </summary>
        public static int[] MAX_COUNT = new int[] { 10, 10 };
		/// <summary>
		/// Lazily created by Instance and reset to null by Destroy, so the next Instance access
		/// builds a fresh object.
		/// </summary>
		private static QFriendData instance;
        [ExportToLuaAttribute]
        public string m_TargetName;
        public int m_ListType = LIST_TYPE_FRIEND;
        /// <summary>
        /// One slot for each of the four list type constants, 0 to 3.
        /// </summary>
        public int[] m_SelectIndex = new int[4] { 0, 0, 0, 0 };
        /// <summary>
        /// Response handlers for add set this from the reply. The remove handlers only read it, so
        /// it must already hold the removed player when their reply arrives.
        /// </summary>
        public FriendDto m_SelectedDto;
        private Dictionary<int, List<FriendDto>> list = new Dictionary<int, List<FriendDto>>();
        private List<FriendDto> friend_list;
        private List<FriendDto> black_list;
        /// <summary>
        /// Player ids of friend-list entries whose two_way_friends flag is set. It is queried by
        /// IsTwoWayFriend when building nearby and search entries.
        /// </summary>
        private List<int> TwoWayFriendList = new List<int>();
        [ExportToLuaAttribute]
        public static QFriendData Instance
		{
            get { return instance ?? (instance = new QFriendData()); }
		}
		protected override void DoInit()
		{
			// Only the nearby and search entries are created here. The friend and blacklist
			// entries first appear in GetFriendInfoResponse_Handler, and every method that indexes
			// them directly throws KeyNotFoundException until then. Writing through the indexer
			// uses the getter, so no sort runs.
			m_DtoList[LIST_TYPE_NEAR] = new List<FriendDto>();
			m_DtoList[LIST_TYPE_SEARCH] = new List<FriendDto>();
            MiscCfg MAX_COUNT_cfg = CfgManager.GetConfigById<MiscCfg>(100009);
            // int.Parse throws if Para1 is not an integer. The blacklist cap is then copied from
            // the friend cap.
            MAX_COUNT[LIST_TYPE_FRIEND] = int.Parse(MAX_COUNT_cfg.Para1);
            MAX_COUNT[LIST_TYPE_BLACK] = MAX_COUNT[LIST_TYPE_FRIEND];
		}

		public override void Cleanup()
		{
		}
		public static void Destroy()
		{
			if(instance != null)
			{
				// Handlers are unregistered before the reference is dropped, so a discarded
				// instance stops reacting to server messages.
				instance.UnregisterMsgHandler();
				instance.Cleanup();
				instance = null;
			}
		}
		protected override void RegisterMsgHandler ()
		{ 
            QMessageService.Instance.RegisterMsg(opCodes.GET_FRIEND_INFO_RESPONSE, GetFriendInfoResponse_Handler);
            QMessageService.Instance.RegisterMsg(opCodes.ADD_FRIEND_RESPONSE, AddFriendListResponse_Handler);
            QMessageService.Instance.RegisterMsg(opCodes.ADD_BLACKLIST_RESPONSE, AddBlackListResponse_Handler);
            QMessageService.Instance.RegisterMsg(opCodes.FRIEND_PUSH, FriendPush_Handler);
            QMessageService.Instance.RegisterMsg(opCodes.REMOVE_FRIEND_RESPONSE, RemoveFriendResponse_Handler);
            QMessageService.Instance.RegisterMsg(opCodes.REMOVE_BLACKLIST_RESPONSE, RemoveBlacklistResponse_Handler);
            QMessageService.Instance.RegisterMsg(opCodes.FIND_FRIEND_RESPONSE, SearchFriendResponse_Handler);
            QMessageService.Instance.RegisterMsg(opCodes.RENAME_PUSH, PushRename_Handler);
		}
		protected override void UnregisterMsgHandler ()
		{
            QMessageService.Instance.UnregisterMsg(opCodes.GET_FRIEND_INFO_RESPONSE, GetFriendInfoResponse_Handler);
            QMessageService.Instance.UnregisterMsg(opCodes.ADD_FRIEND_RESPONSE, AddFriendListResponse_Handler);
            QMessageService.Instance.UnregisterMsg(opCodes.ADD_BLACKLIST_RESPONSE, AddBlackListResponse_Handler);
            QMessageService.Instance.UnregisterMsg(opCodes.FRIEND_PUSH, FriendPush_Handler);
            QMessageService.Instance.UnregisterMsg(opCodes.REMOVE_FRIEND_RESPONSE, RemoveFriendResponse_Handler);
            QMessageService.Instance.UnregisterMsg(opCodes.REMOVE_BLACKLIST_RESPONSE, RemoveBlacklistResponse_Handler);
            QMessageService.Instance.UnregisterMsg(opCodes.FIND_FRIEND_RESPONSE, SearchFriendResponse_Handler);
            QMessageService.Instance.UnregisterMsg(opCodes.RENAME_PUSH, PushRename_Handler);
		}
        
		public Dictionary<int, List<FriendDto>> m_DtoList
        {
			get
			{
				return list;
			}set{
				list = value;
				Sort(list[LIST_TYPE_FRIEND]);
				Sort(list[LIST_TYPE_BLACK]);
			}
		}
        public List<FriendDto> m_FriendList
        {
			set
			{
				// The reference is stored, not a copy. After UpdateFriendBlackDtoList this is the
				// same list object as m_DtoList[LIST_TYPE_FRIEND], so the sort reorders both
				// views.
				friend_list = value;
				Sort( friend_list );
				QEventCenter.Instance.SendEvent( EventID.FRIEND_SELECT_TYPE_BT );
			} get {
				return friend_list;
			}
        }
        public List<FriendDto> m_BlackList
        {
            set
            {
				// Shares the dictionary's blacklist object the same way the friend setter does.
				black_list = value;
				Sort( black_list );
				QEventCenter.Instance.SendEvent( EventID.BLACK_SELECT_TYPE_BT );
            }
			get{
				return black_list;
			}
        }


		public void GetFriendInfoFromNull()
        {
			// m_FriendList stays null until the first friend info reply, so this asks the server
			// only once per instance.
			if (m_FriendList == null)
            {
				RequestGetFriendInfo();
			}
		}

		public void RequestGetFriendInfo()
		{
			GetFriendInfoRequest msg = new GetFriendInfoRequest();
			QMessageService.Instance.SendLogicMsg(opCodes.GET_FRIEND_INFO_REQUEST, msg);
		}
		private void GetFriendInfoResponse_Handler(QProtoMessage msg)
		{
			GetFriendInfoResponse cs = (GetFriendInfoResponse)msg.Msg;
			// The indexer writes skip the m_DtoList setter's sort. The sort happens in
			// UpdateFriendBlackDtoList instead.
			m_DtoList[LIST_TYPE_FRIEND] = cs.friends;
			m_DtoList[LIST_TYPE_BLACK] = cs.blacklist;
            // Order matters here. The two-way cache must be rebuilt before UpdateNearDtoList,
            // because that method reads IsTwoWayFriend for players who are not friends.
            UpdateTwoWayFriendList();
			UpdateFriendBlackDtoList();
			UpdateNearDtoList();
		}
		private void UpdateFriendBlackDtoList()
		{
			// Routes the dictionary lists through the property setters, which sort them and fire
			// the selection events.
			m_FriendList = m_DtoList[LIST_TYPE_FRIEND];
			m_BlackList = m_DtoList[LIST_TYPE_BLACK];
		}
		public void RequestAddFriend(int player_id)
		{
            // Duplicate check against the loaded list. It returns false before the list is loaded,
            // so the request then goes out.
            if (IsInFriendList(player_id))
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Friend_Already_In_Friend_List"), QConstant.HINTBOXTYPE_GARBLERSHOW);
                return;
            }
			// Skipped while the friend list entry is missing, which only GetFriendInfoResponse_Handler
			// creates. The count is checked locally, before any server round trip.
			if(m_DtoList.ContainsKey(LIST_TYPE_FRIEND) && m_DtoList[LIST_TYPE_FRIEND].Count >= MAX_COUNT[LIST_TYPE_FRIEND])
			{
				// Example: with the default cap of 10 and 10 friends already loaded, only the tip
				// is shown and no request is sent.
				QCommon.CreateAutoTips(QLanguage.GetLangCustom("Friend_Enough_Friend"), QConstant.HINTBOXTYPE_GARBLERSHOW);
				return;
			}
			AddFriendRequest msg = new AddFriendRequest();
			msg.player_id = player_id;
			QMessageService.Instance.SendLogicMsg(opCodes.ADD_FRIEND_REQUEST, msg);
		}
		private void AddFriendListResponse_Handler(QProtoMessage msg)
		{
			AddFriendResponse cs = (AddFriendResponse)msg.Msg;
			string txt = QLanguage.GetLangCustom("Friend_Add_Other_Friend");
			// "%1" in the localized text is replaced with m_TargetName, which the caller sets
			// before the request.
			txt = txt.Replace("%1", m_TargetName);
			QCommon.CreateAutoTips(txt, QConstant.HINTBOXTYPE_GARBLERSHOW);
			m_SelectedDto = cs.new_friend;

			// Moving a player off the blacklist clears two_way_friends on the new dto. Removal
			// runs before the add, and the cache is rebuilt last, so the cache matches the final
			// friend list. AddDtoToList appends unsorted, and the following setter call re-sorts.
			RemoveDtoInList(m_DtoList[LIST_TYPE_BLACK], m_SelectedDto);
			AddDtoToList(m_DtoList[LIST_TYPE_FRIEND], m_SelectedDto);
			UpdateFriendBlackDtoList();
            UpdateTwoWayFriendList(); 
			QEventCenter.Instance.SendEvent(EventID.FRIEND_ADD_OK);
			QEventCenter.Instance.SendEvent(EventID.FRIEND_SELECT_TYPE_BT);
		}
		private void FriendPush_Handler(QProtoMessage msg)
		{
			FriendPush cs = (FriendPush)msg.Msg;
			// A push that arrives before the friend list is loaded is dropped.
			if(!m_DtoList.ContainsKey(LIST_TYPE_FRIEND))
				return;
			for(int i = 0; i < m_DtoList[LIST_TYPE_FRIEND].Count; i++)
			{
				// Only the first entry with a matching id is updated, and the tip appears only if
				// the player is already a friend. The two-way cache is rebuilt either way.
				if(m_DtoList[LIST_TYPE_FRIEND][i].player_id == cs.player_id)
				{
					string txt = QLanguage.GetLangCustom("Friend_Add_Friend_By_Other");
					txt = txt.Replace("%1", cs.name);
					QCommon.CreateAutoTips(txt, QConstant.HINTBOXTYPE_GARBLERSHOW );
                    m_DtoList[LIST_TYPE_FRIEND][i].two_way_friends = cs.is_two_way;
					break;
				}
			}
            UpdateTwoWayFriendList();
			QEventCenter.Instance.SendEvent(EventID.FRIEND_SELECT_TYPE_BT);
		}
        [ExportToLuaAttribute]
		public void RequestAddBlack(int player_id)
		{
            if (IsInBlackList(player_id))
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Friend_Already_In_Black_List"), QConstant.HINTBOXTYPE_GARBLERSHOW);
                return;
            }
			// The blacklist cap equals the friend cap after DoInit.
			if(m_DtoList.ContainsKey(LIST_TYPE_BLACK) && m_DtoList[LIST_TYPE_BLACK].Count >= MAX_COUNT[LIST_TYPE_BLACK])
			{
				QCommon.CreateAutoTips(QLanguage.GetLangCustom("Friend_Enough_Black"), QConstant.HINTBOXTYPE_GARBLERSHOW);
				return;
			}
			AddBlacklistRequest msg = new AddBlacklistRequest();
			msg.player_id = player_id;
			QMessageService.Instance.SendLogicMsg(opCodes.ADD_BLACKLIST_REQUEST, msg);
		}
		private void AddBlackListResponse_Handler(QProtoMessage msg)
		{
			AddBlacklistResponse cs = (AddBlacklistResponse)msg.Msg;
			string txt = QLanguage.GetLangCustom("Friend_Add_Black");
			txt = txt.Replace("%1", m_TargetName);
			QCommon.CreateAutoTips(txt, QConstant.HINTBOXTYPE_GARBLERSHOW);
			m_SelectedDto = cs.friend;
            
			// RemoveDtoInList also drops the player from the two-way cache and clears the dto's
			// flag, so a player moved to the blacklist no longer counts as two-way.
			RemoveDtoInList(m_DtoList[LIST_TYPE_FRIEND], m_SelectedDto);
			AddDtoToList(m_DtoList[LIST_TYPE_BLACK], m_SelectedDto);
			UpdateFriendBlackDtoList( );
			QEventCenter.Instance.SendEvent(EventID.FRIEND_ADD_BLACK_OK);
		}
		public void RequestRemoveFriend(int player_id)
		{
			RemoveFriendRequest msg = new RemoveFriendRequest();
			msg.player_id = player_id;
			QMessageService.Instance.SendLogicMsg(opCodes.REMOVE_FRIEND_REQUEST, msg);
		}
		private void RemoveFriendResponse_Handler(QProtoMessage msg)
		{
			string txt = QLanguage.GetLangCustom("Friend_Remove_Friend");
			txt = txt.Replace("%1", m_TargetName);
			QCommon.CreateAutoTips(txt, QConstant.HINTBOXTYPE_GARBLERSHOW);

			// The reply is not read, so m_SelectedDto must be non-null and name the removed
			// friend. The cache removal that follows also covers the case where no list entry
			// matched.
			RemoveDtoInList(m_DtoList[LIST_TYPE_FRIEND], m_SelectedDto);
			UpdateFriendBlackDtoList( );
            TwoWayFriendList.Remove(m_SelectedDto.player_id);

			QEventCenter.Instance.SendEvent(EventID.FRIEND_REMOVE_OK);
		}
        [ExportToLuaAttribute]
		public void RequestRemoveBlacklist(int player_id)
		{
			RemoveBlacklistRequest msg = new RemoveBlacklistRequest();
			msg.player_id = player_id;
			QMessageService.Instance.SendLogicMsg(opCodes.REMOVE_BLACKLIST_REQUEST, msg);
		}
		private void RemoveBlacklistResponse_Handler(QProtoMessage msg)
		{
			string txt = QLanguage.GetLangCustom("Friend_Remove_Black");
			txt = txt.Replace("%1", m_TargetName);
			QCommon.CreateAutoTips(txt, QConstant.HINTBOXTYPE_GARBLERSHOW);

			// Like the friend removal, this depends on m_SelectedDto, which must name the removed
			// player.
			RemoveDtoInList(m_DtoList[LIST_TYPE_BLACK], m_SelectedDto);
			UpdateFriendBlackDtoList( );
			QEventCenter.Instance.SendEvent(EventID.BLACK_REMOVE_OK);
		}
		public void RequestSearchFriend(string name)
		{
			// Only zero length is rejected. A null name throws, and a whitespace-only name is
			// sent.
			if(name.Length == 0)
			{
				QCommon.CreateAutoTips(QLanguage.GetLangCustom("Common_Input_Empty"), QConstant.HINTBOXTYPE_GARBLERSHOW);
				return;
			}
			FindFriendRequest msg = new FindFriendRequest();
			msg.player_name = name;
			QMessageService.Instance.SendLogicMsg(opCodes.FIND_FRIEND_REQUEST, msg);
		}
		private void SearchFriendResponse_Handler(QProtoMessage msg)
		{
			FindFriendResponse cs = (FindFriendResponse)msg.Msg;
			// An empty result still clears the previous search entries and fires the selection
			// event, so old results do not linger.
			if(cs.find_players.Count<=0)
			{
				QCommon.CreateAutoTips(QLanguage.GetLangCustom("Friend_Search_Nobody"), QConstant.HINTBOXTYPE_GARBLERSHOW);
			}
			UpdateSearchDtoList(cs.find_players);
			QEventCenter.Instance.SendEvent(EventID.MAN_SELECT_TYPE_BT);
		}
        void PushRename_Handler(QProtoMessage msg)
        {
            RenamePush cs = (RenamePush)msg.Msg;
            // Only the first matching entry in each list is renamed. Nearby entries for friends
            // are the same objects and pick up the change. Search entries and nearby entries for
            // non-friends are separate copies and keep the old name.
            if (QYPlayerInfoData.Instance.IsSelf(cs.player_id) == false)
            {
                if (friend_list != null)
                {
                    for (int i = 0; i < friend_list.Count; i++)
                    {
                        FriendDto dto = friend_list[i];
                        if (dto != null)
                        {
                            if (dto.player_id == cs.player_id)
                            {
                                dto.name = cs.player_name;
                                break;
                            }
                        }
                    }
                }
                if (black_list != null)
                {
                    for (int i = 0; i < black_list.Count; ++i)
                    {
                        FriendDto dto = black_list[i];
                        if (dto != null)
                        {
                            if (dto.player_id == cs.player_id)
                            {
                                dto.name = cs.player_name;
                                break;
                            }
                        }
                    }
                }
            }
        }
		/// <summary>
		/// Linear scan by player id over the sorted friend view.
		/// </summary>
		public bool IsInFriendList(int player_id)
        {
			if (m_FriendList == null)
				return false;
			for(int i = 0; i < m_FriendList.Count; i++)
			{
				if(player_id == m_FriendList[i].player_id)
				{
					return true;
				}
			}
			return false;
		}
		public bool IsInBlackList(int player_id)
		{
			if (m_BlackList == null)
				return false;
			for(int i = 0; i < m_BlackList.Count; i++)
			{
				if(player_id == m_BlackList[i].player_id)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Ordering: online entries first, then two-way friends, then higher relation. Example: two
		/// online one-way entries with relation 5 and 9 end up as 9, then 5. List.Sort is unstable,
		/// so entries that compare equal may swap places.
		/// </summary>
		public void Sort(List<FriendDto> list)
        {
            if (list == null)
                return;
            list.Sort((dto1, dto2) =>
                {
                    int on1 = dto1.online ? 1 : 0;
                    int on2 = dto2.online ? 1 : 0;
                    if (on1 == on2)
                    {
                        int two1 = dto1.two_way_friends ? 1 : 0;
                        int two2 = dto2.two_way_friends ? 1 : 0;
                        if(two1 == two2)
                        {
                            return dto1.relation < dto2.relation ? 1 : (dto1.relation == dto2.relation ? 0 : -1);
                        }
                        else
                        {
                            return two1 < two2 ? 1 : -1;
                        }   
                    }
                    else
                    {
                        return on1 < on2 ? 1 : -1;
                    }
                });
        }
		public void UpdateNearDtoList()
		{
			// The entries are cleared before the map check, so with no current map the nearby list
			// ends up empty and no event is sent.
			m_DtoList[LIST_TYPE_NEAR].Clear();
            QMapController map = QYGlobalData.Instance.CurrentMap;
            if (null == map)
				return;
            SortedList<int, QActorController> other_players = map.GetOtherPlayerList();
			foreach(QActorController p in other_players.Values)
            {
				if(p != null)
                {
					// Friends reuse their friend-list dto object, so they keep its relation and
					// two-way flag. This lookup needs the friend entry to exist.
					FriendDto node = GetFriendDtoByPlayerId(p.ID);
					if(node == null)
                    {
						// Non-friends get a new entry with relation 0 and clothes id -1 when there
						// is no clothes config. Players come in the SortedList's key order.
						node = new FriendDto()
                        {
							clothes_cfg_id = p.clothesConfig != null ? p.clothesConfig.Id : -1,
							level = p.Level,
							name = p.Name,
							online = true,
							player_id = p.ID,
							profession = p.ConfigId,
							two_way_friends = IsTwoWayFriend(p.ID),
							relation = 0
						};
					}
					m_DtoList[LIST_TYPE_NEAR].Add(node);
				}
			}

			QEventCenter.Instance.SendEvent(EventID.NEAR_SELECT_TYPE_BT);
		}
		private void UpdateSearchDtoList(List<ChatPlayerDto> list)
		{
			m_DtoList[LIST_TYPE_SEARCH].Clear();
			for(int i = 0; i < list.Count; i++)
			{
				ChatPlayerDto node = list[i];
				// The player's own id is skipped. The relation field is left at its default.
				if(QYPlayerInfoData.Instance.IsSelf(node.id))
					continue;
				FriendDto dto = new FriendDto()
				{
					clothes_cfg_id = node.clothes_cfg_id,
					level = node.level,
					name = node.name,
					online = node.online,
					player_id = node.id,
					profession = node.profession,
					two_way_friends = IsTwoWayFriend(node.id)
				};
				m_DtoList[LIST_TYPE_SEARCH].Add(dto);
			}
		}
        private void UpdateTwoWayFriendList()
        {
            TwoWayFriendList.Clear();
            // Key 0 is LIST_TYPE_FRIEND, so this needs the friend entry to exist.
            for(int i = 0; i < m_DtoList[0].Count; i++)
            {
                if(m_DtoList[0][i].two_way_friends == true)
                {
                    TwoWayFriendList.Add(m_DtoList[0][i].player_id);
                }
            }
        }
		private bool RemoveDtoInList(List<FriendDto> list, FriendDto dto)
		{
			bool is_ok = false;
			for(int i = 0; i < list.Count; i++)
			{
				// Matches by player_id, and only the first match is removed. The passed dto, not
				// the list element, has its two_way_friends flag cleared. A null dto returns false
				// without changing anything.
				if(dto != null && list[i] != null && dto.player_id == list[i].player_id)
				{
                    TwoWayFriendList.Remove(dto.player_id);
                    dto.two_way_friends = false;
					list.RemoveAt(i);
					is_ok = true;
					break;
				}
			}
			return is_ok;
		}
		private bool AddDtoToList(List<FriendDto> list, FriendDto dto)
		{
			bool is_ok = true;
			for(int i = 0; i < list.Count; i++)
			{
				// The dto must be non-null. An existing id blocks the add and returns false. New
				// entries are appended unsorted.
				if(dto.player_id == list[i].player_id)
				{
					is_ok = false;
					break;
				}
			}
			if(is_ok)
			{
				list.Add(dto);
			}
			return is_ok;
		}
        public bool IsTwoWayFriend(int playerId)
        {
            bool is_two = false;
            for(int i = 0; i < TwoWayFriendList.Count; i++)
            {
                if(playerId == TwoWayFriendList[i])
                {
                    is_two = true;
                    break;
                }
            }
            return is_two;
        }
		/// <summary>
		/// Maps 0 to 2 (LIST_TYPE_NEAR) and 1 to 3 (LIST_TYPE_SEARCH).
		/// </summary>
		public int TransIndexToAddType(int index)
		{
			return index + 2;
		}
        [ExportToLuaAttribute]
        public int GetRelationScoreByPlayerId(int player_id)
        {
            // A result of 0 can mean no list loaded, player not found, or a real score of 0.
            int score = 0;
            if (m_FriendList == null)
                return score;
            for (int i = 0; i < m_FriendList.Count; ++i)
            {
                FriendDto dto = m_FriendList[i];
                if (dto.player_id == player_id)
                {
                    score = dto.relation;
                    break;
                }
            }
            return score;
        }
        [ExportToLuaAttribute]
        public void AddRelationScoreByPlayerId(int player_id, int add_score)
        {
            if (m_FriendList == null)
                return;
            for (int i = 0; i < m_FriendList.Count; ++i)
            {
                FriendDto dto = m_FriendList[i];
                if (dto.player_id == player_id)
                {
                    // The score changes in place in the shared dto, and no re-sort runs here, so
                    // the list order reflects the old score until the next Sort.
                    dto.relation += add_score;
                    break;
                }
            }
        }
        public FriendDto GetFriendDtoByPlayerId(int playerId)
        {
            // Returns the list's own object, so changes to it show up in the friend list.
            for(int i = 0; i < m_DtoList[0].Count; i++)
            {
                FriendDto dto = m_DtoList[0][i];
                if(dto.player_id == playerId)
                {
                    return dto;
                }
            }
            return null;
        }
	}
}
