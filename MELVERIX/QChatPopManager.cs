/*
 * Shows chat bubbles above player heads on the wild map or in battle, depending on the mode passed
 * to Init. UpdateTicks drives it: about once a second it lazily creates a chat filter, pulls the
 * new messages and attaches or refreshes one bubble per player under that player's head-info
 * transform. Every tick it shortens bubble lives, moves expired bubbles into a pool under
 * poolNode, and destroys pooled bubbles that go unused for about six more seconds. Init must run
 * before ticking, and CleanUp removes the filter and destroys the pooled objects.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
	public class QChatPopManager
	{
		public enum WorkingType
		{
			Wild = 0,
			Battle = 1,
		}

		private const int PosOffsetX = -20;
		
		private const int PosOffsetY = 40;
		
		/// <summary>
		/// Seconds a bubble stays visible after its latest message; each new message for the same
		/// player resets it.
		/// </summary>
		private const float ChatPopLifeTime = 3f;
		
		private const int ChatPopInBoxCapacity = 10;
		
		/// <summary>
		/// Seconds between polls of the chat filter; six times this value is also how long a
		/// recycled bubble waits in the pool before it is destroyed.
		/// </summary>
		private const float ChatPopRefreshIntv = 1f;

		private QChatService chatService { get { return QChatService.Instance; } }
		
		private QChatLogic chatLogic { get { return QChatService.Instance.localControl; } }
		
		private QChatPopManagerStaticData _data { get { return QChatPopManagerStaticData.Instance; } }
		
		private WorkingType _wType;

		private GameObject chatPopPerfab;

		private QChatFilter _chatFilter;
		
		private float _accumTime;
		
		private Transform poolNode;
		
		/// <summary>
		/// Active bubbles keyed by player id, so one player has at most one bubble and new messages
		/// overwrite it.
		/// </summary>
		private Dictionary<int, PopData> _popDict = new Dictionary<int, PopData>();

		/// <summary>
		/// Hidden, recycled bubbles whose GameObjects are kept for reuse.
		/// </summary>
		private List<PopData> _popPool = new List<PopData>();

		public void Init(WorkingType wt, Transform pool, GameObject popItem)
		{
			_wType = wt;
			poolNode = pool;
			chatPopPerfab = popItem;
		}

		public void UpdateTicks(float deltaTime)
		{
			_accumTime += deltaTime;
			
			// The counter is reset to zero rather than reduced, so leftover time is dropped: with
			// steps of 0.4, the sums 0.4, 0.8 and 1.2 poll once, and counting restarts from 0.
			if(_accumTime > ChatPopRefreshIntv)
			{
				// 处理新的聊天内容
				DealWithNewChatMessage();
				_accumTime = 0;
			}
			
			// 更新旧的气泡
			UpdateAll(deltaTime);
		}

		public void CleanUp()
		{
            // These names must match the ones passed to AddFilter, or the filter stays registered.
            chatLogic.RemoveFilter(_wType == WorkingType.Battle ? "BattlePop" : "WildMapPop");
            _chatFilter = null;
            _popDict.Clear();
            for (int i = 0; i < _popPool.Count; i++)
			{
				var item = _popPool[i];
				if(item.root != null)
				{
					GameObject.Destroy(item.root.gameObject);
					item.root = null;
				}
			}
			_popPool.Clear();
		}
		
		/// <summary>
		/// 筛选服务器的聊天消息
		/// </summary>
		private void DealWithNewChatMessage()
		{
			// The filter is created on the first poll rather than in Init, and is created again if
			// a poll follows CleanUp.
			if(_chatFilter == null)
			{
				if(_wType == WorkingType.Battle)
				{
                    _chatFilter = chatLogic.AddFilter("BattlePop", QChatLogic.FilterType.ChatPop, ChatPopInBoxCapacity, chatService.globalMsgCount);
				}
				else
				{
                    _chatFilter = chatLogic.AddFilter("WildMapPop", ChatPopInBoxCapacity, ChatPopInBoxCapacity, chatService.globalMsgCount);
				}
			}

			// The history is newest first and keeps at most ChatPopInBoxCapacity entries, so the
			// new messages are its first showCount entries; the oldest is shown first so a
			// player's bubble ends on the newest line.
			var showCount = Mathf.Min(_chatFilter.newChatMsgCount, _chatFilter.recvHistory.Count);
			for (int i = showCount - 1; i >= 0; i--)
			{
				ShowChatMsg(_chatFilter.recvHistory[i]);
			}
			_chatFilter.ClearNewMsgFlag();
		}
		
		/// <summary>
		/// 更新气泡
		/// </summary>
		private void UpdateAll(float deltaTime)
		{
			//minus life
			List<PopData> pops = new List<PopData>();
			// Expired bubbles are gathered first because removing entries from a Dictionary while
			// enumerating it throws.
			foreach(var poppair in _popDict)
			{
				poppair.Value.life -= deltaTime;
                if (poppair.Value.life <= 0)
				{
					pops.Add(poppair.Value);
				}
			}
			
			for (int i = 0; i < pops.Count; i++) 
			{
				RecyclePop(pops[i]);
			}
			
			//pooled pop life update
			UpdatePooledPops(deltaTime);
		}

		private void ShowChatMsg(QChatService.ChatMessageData data)
		{
			// Tracks the highest message id shown so far, kept in the shared static data.
			if(data.id > _data.lastShownMsgID)
			{
				_data.lastShownMsgID = data.id;
			}

			var id = data.playerID;
			// Other players get bubbles only if CheckPlayerState says they are not hidden; the
			// local player always qualifies.
			if (QYPlayerInfoData.Instance.IsSelf(id) || CheckPlayerState(id))
			{
                var root = FindPlayerHeadInfo(id);
                    if (root != null && chatPopPerfab != null && root.gameObject.activeSelf)
				{
					var headFollower = root.GetComponent<UIFollowTarget>();
					// No bubble is shown while the head UI's follower is marked not visible.
					if (headFollower != null && !headFollower.visible)
                    {
						return;
					}

					var pop = GetPopDataByPlayerID(id, root);
					if (pop.root == null)
					{
						Debug.LogError("<ChatPopManager>Pop root not found!");
						return;
					}
                    
					var component = pop.root.GetComponent<SELLERIX_ChatItem>();
					// OnChatPopShown runs as the callback to position the bubble once its size is
					// known.
					QChatUILogic.ShowChatPopMessage(component, data, OnChatPopShown);
					
					pop.playerID = id;
					pop.life = ChatPopLifeTime;
					
					if(headFollower != null)
					{
						headFollower.UpdateUIDepth();
					}
				}
			}
		}

        /// <summary>
        /// Shows arbitrary text without the player-state and follower-visibility checks of the
        /// message overload.
        /// </summary>
        public void ShowChatMsg(int playerID, string txt)
        {
			var root = FindPlayerHeadInfo(playerID);
			if (root != null && chatPopPerfab != null && root.gameObject.activeSelf)
			{
				var pop = GetPopDataByPlayerID(playerID, root);
				if (pop.root == null)
				{
					Debug.LogError("<ChatPopManager>Pop root not found!");
					return;
				}

				var component = pop.root.GetComponent<SELLERIX_ChatItem>();
                QChatUILogic.ShowChatPopMessage(component, txt, OnChatPopShown);

				pop.playerID = playerID;
				pop.life = ChatPopLifeTime;
				
				var headFollower = root.GetComponent<UIFollowTarget>();
				if(headFollower != null)
				{
					headFollower.UpdateUIDepth();
				}
			}
        }
		
		/// <summary>
		/// Reuses the player's current bubble, otherwise the first pooled bubble with a live
		/// object, otherwise a new PopData, then attaches it under the head transform.
		/// </summary>
		private PopData GetPopDataByPlayerID(int playerID, Transform root)
        {
			PopData pop;
			FindPlayerChatPop(playerID, out pop);
			
			if(pop == null)
            {
				if(!GetObjFromPool(out pop))
                {
					pop = new PopData();
				}
			}
			if(pop.root == null)
            {
				pop.root = CreateChatPop(root);
			}
            else
            {
				pop.root.gameObject.SetActive(true);
				pop.root.parent = root;
			}
			
			if(!_popDict.ContainsKey(playerID))
            {
				_popDict.Add(playerID, pop);
			}

			return pop;
		}

		private void OnChatPopShown(SELLERIX_ChatItem item)
		{
			var data = (QChatService.ChatMessageData)item.data;
            var cfg = QChatService.Instance.GetChannelCfgByID(data.cid);
            var team_flag = item.cachedTransform.Find("TeamFlag");
            if (cfg != null && cfg.ChannelTag == (int)ChatChannelTag.Team)
            {
                // 把组队标识弄上去
                team_flag.localPosition = new Vector3(0, -item.totalHeight * 0.5f);
                team_flag.gameObject.SetActive(true);
            }
            else
            {
                team_flag.gameObject.SetActive(false);
            }
			// Example: a bubble 60 units tall sits at (-20, 100), and its team flag at local y
			// -30.
			item.cachedTransform.localPosition = new Vector3(PosOffsetX, item.totalHeight + PosOffsetY);
			item.data = null;
		}
		
		private Transform CreateChatPop(Transform parent)
		{
			if(chatPopPerfab != null)
			{
				// The prefab is instantiated as a child of the head transform, renamed and
				// activated.
				var go = NGUITools.AddChild(parent.gameObject, chatPopPerfab.gameObject);
				var tran = go.transform;
				tran.parent = parent;
				tran.LocalNormalize();
				tran.name = "ChatPop";
				go.SetActive(true);
				return go.transform;
			}
			return null;
		}
		
		private Transform FindPlayerHeadInfo(int playerID)
		{
			// Returns null when the controller for the current mode is missing.
			if(_wType == WorkingType.Battle)
			{
				var battleCtrl = QFightController.Instance;
				if(battleCtrl != null)
				{
					return battleCtrl.GetPlayerHeadInfo(playerID);
				}
			}
			else
			{
				var wildCtrl = QYGlobalData.Instance.CurrentMap;
				if(wildCtrl != null)
				{
					return wildCtrl.GetPlayerHeadInfo(playerID);
				}
			}
			
			return null;
		}
		
		private void FindPlayerChatPop(int playerID, out PopData pop)
		{
			pop = null;
			_popDict.TryGetValue(playerID, out pop);
		}
		
		private bool CheckPlayerState(int id)
		{
            // No current map means every player counts as visible; a map without this player means
            // not visible.
            var curMapCtrl = QYGlobalData.Instance.CurrentMap;
            if (curMapCtrl != null)
            {
                var otherPlayerCtrl = curMapCtrl.FindOtherPlayer(id);
                if (otherPlayerCtrl != null)
                {
                    return otherPlayerCtrl.playerState != (int)QYPlayerInfoData.StateValue.Hide && otherPlayerCtrl.playerState != (int)QYPlayerInfoData.StateValue.WithHide;
                }
            }
            else
            {
                return true;
            }

            return false;
		}

		private void RecyclePop(PopData pop)
		{
			// Without a pool node the bubble is still hidden and pooled, only parented to nothing.
			if(poolNode == null)
			{
				Debug.LogWarning("[ChatPop] poolNode not found! Cant do any cache!");
			}
			
			if(pop.root != null)
			{
				pop.root.gameObject.SetActive(false);
				pop.root.parent = poolNode;
				_popPool.Add(pop);
			}

			// The bubble is removed by the player id it last showed, so a bubble with no object is
			// dropped rather than pooled.
			_popDict.Remove(pop.playerID);
		}
		
		private void UpdatePooledPops(float deltaTime)
		{
			for (int i = 0; i < _popPool.Count; i++) 
			{
				var item = _popPool[i];
				item.life -= deltaTime;
				// Life keeps falling after recycling: a bubble pooled at 0 is destroyed once it
				// passes -6, about six seconds later; entries with no object are dropped at once.
				if(item.root == null || item.life < -ChatPopRefreshIntv * 6)
				{
					if(item.root != null)
					{
						GameObject.Destroy(item.root.gameObject);
						item.root = null;
					}

					_popPool.RemoveAt(i);
					// Steps back so the element shifted into slot i is not skipped.
					i--;
				}
			}
		}
		
		/// <summary>
		/// Takes out the first pooled entry that still has an object; entries without one are left
		/// for UpdatePooledPops to remove.
		/// </summary>
		private bool GetObjFromPool(out PopData pop)
        {
			pop = null;
			
			for (int i = 0; i < _popPool.Count; i++) 
			{
				pop = _popPool[i];
                if (pop.root != null)
                {
					_popPool.RemoveAt(i);
					return true; 
				}
			}

			// On a miss, pop may still hold the last entry examined, so callers rely on the return
			// value, not on pop being null.
			return false;
		}
	}
}
