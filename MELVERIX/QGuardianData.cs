/*
 * Holds the client-side guardian state as a lazily created singleton. Request methods send logic
 * messages, and the registered response and push handlers write the results into properties whose
 * setters each raise a matching update event. The guardian list is rebuilt from the full
 * MapGuardianCfg table merged with the server's opened entries. That list then drives the open
 * checks, progress, completion counts and the reminder badge. Team play runs through OPEN and
 * CLOSE operations and a per-member state list that CheckCanChallege inspects. difficultyMode is
 * shared state: it is sent with challenge and team requests and overwritten by the entry flow or
 * by team pushes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{

	public class QGuardianData : QBaseData
	{
		/// <summary>
		/// Pairs a guardian DTO with whether the server listed it as opened; closed entries carry a
		/// DTO holding only cfg_id.
		/// </summary>
		public class MapGuardianState
		{
			public MapGuardianDto dto;
			public bool isOpen;
		}

		/// <summary>
		/// Daily reward snapshot; the default value (false, 0) is assigned while a claim is being
		/// refreshed.
		/// </summary>
		public struct QDailyRewardParam
		{
			public bool HasDailyReward;
			public int DailyReward;
		}

		private static QGuardianData instance;
		public static QGuardianData Instance
		{
			get
			{
				// Created on first access; Destroy sets it back to null, so the next access builds
				// a new object.
				return instance ?? (instance = new QGuardianData());
			}
		}

		protected override void DoInit()
		{ 
			// int.Parse throws a FormatException if Para1 is not a whole number, so DoInit fails
			// on a malformed config value.
			MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(300101, false);
			MAP_GUARDIAN_ASSIST_COUNT_LIMIT = int.Parse(miscCfg.Para1);

		}


		public override void Cleanup()
		{
		}

		/// <summary>
		/// Handlers are unregistered before the instance is dropped, so the discarded object keeps
		/// no message or event subscriptions.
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

		protected override void RegisterMsgHandler()
		{
			// Each registration here has a matching unregister using the same delegate; a new
			// handler needs both.
			QMessageService.Instance.RegisterMsg(MessageID.GetMapGuardianInfoResponseProtocol, GetMapGuardianInfoResponse_Handler);
			QMessageService.Instance.RegisterMsg(MessageID.ClaimGuardianDailyEssenceResponseProtocol, ClaimGuardianDailyEssenceResponse_Handler);
			QMessageService.Instance.RegisterMsg(MessageID.ChallengeMapGuardianResponseProtocol, ChallengeMapGuardianResponse_Handler);
			QMessageService.Instance.RegisterMsg(MessageID.SyncOperateTeamGuadianPush, SyncOperateTeamGuadianPush_Handler);
			QMessageService.Instance.RegisterMsg(MessageID.GetSpecificGuardianInfoResponseProtocol, GetSpecificGuardianInfoResponse_Handler);
			QMessageService.Instance.RegisterMsg(MessageID.GetMapGuardianDailyRewardInfoResponseProtocol, GetMapGuardianDailyRewardInfoResponse_Handler);

			// Lets a won battle trigger a refetch of guardian info (see LeaveBattle_Handler).
			QEventCenter.Instance.RegisterEvent(QEventType.EVENT_MAP_LEAVE_BATTLE_SCENE, LeaveBattle_Handler);
		}

		protected override void UnregisterMsgHandler()
		{
			QMessageService.Instance.UnregisterMsg(MessageID.GetMapGuardianInfoResponseProtocol, GetMapGuardianInfoResponse_Handler);
			QMessageService.Instance.UnregisterMsg(MessageID.ClaimGuardianDailyEssenceResponseProtocol, ClaimGuardianDailyEssenceResponse_Handler);
			QMessageService.Instance.UnregisterMsg(MessageID.ChallengeMapGuardianResponseProtocol, ChallengeMapGuardianResponse_Handler);
			QMessageService.Instance.UnregisterMsg(MessageID.SyncOperateTeamGuadianPush, SyncOperateTeamGuadianPush_Handler);
			QMessageService.Instance.UnregisterMsg(MessageID.GetSpecificGuardianInfoResponseProtocol, GetSpecificGuardianInfoResponse_Handler);
			QMessageService.Instance.UnregisterMsg(MessageID.GetMapGuardianDailyRewardInfoResponseProtocol, GetMapGuardianDailyRewardInfoResponse_Handler);

			QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_MAP_LEAVE_BATTLE_SCENE, LeaveBattle_Handler);
		}

		/// <summary>
		/// NeedRemind adds MAP_GUARDIAN_SPECIAL_KEY_START to a guardian cfg_id to build the item id
		/// it looks for in the bag.
		/// </summary>
		public static int MAP_GUARDIAN_NORMAL_COMMON_KEY { get { return 201999; } }
		public static int MAP_GUARDIAN_DAEMON_COMMON_KEY { get { return 201998; } }
		public static int MAP_GUARDIAN_SPECIAL_KEY_START { get { return 201000; } }
		/// <summary>
		/// Assigned in DoInit and stays 0 until then.
		/// </summary>
		public static int MAP_GUARDIAN_ASSIST_COUNT_LIMIT;

		private List<MapGuardianState> guardianList;
		/// <summary>
		/// Only replacing the list raises EVENT_GUARDIAN_UPDATE_LIST; editing the existing list in
		/// place notifies no listener.
		/// </summary>
		public List<MapGuardianState> GuardianList
		{
			get { return guardianList; }
			set { 
				guardianList = value;
				QEventCenter.Instance.SendEvent(QEventType.EVENT_GUARDIAN_UPDATE_LIST);
			}
		}

		private MapGuardianDto guardian;
		/// <summary>
		/// Written by the specific-guardian response, which raises EVENT_GUARDIAN_UPDATE_INFO.
		/// </summary>
		public MapGuardianDto Guardian
		{
			get { return guardian; }
			set { 
				guardian = value; 
				QEventCenter.Instance.SendEvent(QEventType.EVENT_GUARDIAN_UPDATE_INFO); 
			}
		}

		private List<TeamGuardianStateDto> teamGuardianStateList;
		/// <summary>
		/// Written by team pushes; CheckCanChallege reads the backing field directly, so a push
		/// must have set it first.
		/// </summary>
		public List<TeamGuardianStateDto> TeamGuardianStateList
		{
			get { return teamGuardianStateList; }
			set { 
				teamGuardianStateList = value; 
				QEventCenter.Instance.SendEvent(QEventType.EVENT_GUARDIAN_UPDATE_TEAM_STATE); 
			}
		}

		private QDailyRewardParam dailyRewardInfo;
		/// <summary>
		/// Being a struct, it can only be changed by assigning a whole new value, and each
		/// assignment raises the daily reward event.
		/// </summary>
		public QDailyRewardParam DailyRewardInfo
		{
			get { return dailyRewardInfo; }
			set { 
				dailyRewardInfo = value; 
				QEventCenter.Instance.SendEvent(QEventType.EVENT_GUARDIAN_UPDATE_DAILY_REWARD); 
			}
		}

		public int SelectedMapGuardianCfgId{ get; set; }
		public MapGuardianCfg SelectedMapGuardianCfg{ get; set; }
		public int AssistCount{ get; set; }
		/// <summary>
		/// Sent with challenge and team-operation requests. It is reset to NORMAL_MODE for
		/// normal-only guardians and copied from an OPEN push by non-leaders.
		/// </summary>
		public GuardianDifficulty difficultyMode = GuardianDifficulty.NORMAL_MODE;
		
		/// <summary>
		/// 是否是进入精英模式的守护者挑战副本
		/// </summary>
		public bool IsEnterDaemonGuardian
		{
			get
			{
				return difficultyMode == GuardianDifficulty.DAEMON_MODE;
			}
		}

		public void RequestGetMapGuardianInfo()
		{
			GetMapGuardianInfoRequest request = new GetMapGuardianInfoRequest();

			QMessageService.Instance.SendLogicMsg(MessageID.GetMapGuardianInfoRequestProtocol, request);
		}
		
		private void GetMapGuardianInfoResponse_Handler(QProtoMessage msg)
		{
			GetMapGuardianInfoResponse response = (GetMapGuardianInfoResponse)msg.Msg;
			
			// Builds one state per configured guardian, so the list covers every config row
			// whether or not the server has opened it.
			var mapGuardainList = CfgManager.GetConfig<MapGuardianCfg>();
			List<MapGuardianState> items = new List<MapGuardianState>(mapGuardainList.Count);
			
			var openedCfgList = response.guardian_info.guardian;
			AssistCount = response.assist_count;
			for (int j = 0; j < mapGuardainList.Count; j++)
			{
				var item = (MapGuardianCfg)mapGuardainList[j];
				
				bool isOpen = false;
				int openedIndex = 0;
				// Linear search; after break, openedIndex stays at the matching entry, which the
				// open branch reuses.
				for(openedIndex = 0; openedIndex<openedCfgList.Count; openedIndex++)
				{
					if (openedCfgList[openedIndex].cfg_id == item.Id)
					{
						isOpen = true;
						break;
					}
				}
				
				if(isOpen)
				{
					MapGuardianState opendState = new MapGuardianState{dto = openedCfgList[openedIndex], isOpen = true};
					items.Add(opendState);
				}
				else
				{
					// The placeholder DTO lets later code read dto.cfg_id without null checks; its
					// progress fields keep their defaults.
					MapGuardianState closedState =new MapGuardianState{dto = new MapGuardianDto{cfg_id = item.Id}, isOpen = false};
					items.Add(closedState);
				}
			}

			// Sorts open guardians first, then by ascending cfg_id within each group. For example,
			// open 5, closed 2 and open 3 sort to 3, 5, 2.
			items.Sort((mgs1, mgs2)=>{
				int openValue1 = mgs1.isOpen ? 1:0;
				int openValue2 = mgs2.isOpen ? 1:0;
				if(openValue1 == openValue2)
				{	
					return mgs1.dto.cfg_id - mgs2.dto.cfg_id;
				}else{
					return openValue2-openValue1;
				}
			});

			// The property setter raises the list event before CheckRemind reads the new list and
			// task progress is updated.
			GuardianList = items;
			CheckRemind();
			QTaskDataNew.Instance.UpdateCountTaskProgress(TaskType.TASK_ATTEND_MAP_GUARDIAN);
		}

		public void RequestGetMapGuardianDailyRewardInfo()
		{
			GetMapGuardianDailyRewardInfoRequest request = new GetMapGuardianDailyRewardInfoRequest();

			QMessageService.Instance.SendLogicMsg(MessageID.GetMapGuardianDailyRewardInfoRequestProtocol, request);
		}

		private void GetMapGuardianDailyRewardInfoResponse_Handler(QProtoMessage msg)
		{
			GetMapGuardianDailyRewardInfoResponse response = (GetMapGuardianDailyRewardInfoResponse)msg.Msg;
			DailyRewardInfo = new QDailyRewardParam()
			{
				HasDailyReward = response.has_daily_reward,
				DailyReward = response.daily_reward
			};
		}

		public void RequestClaimGuardianDailyEssence()
		{
			ClaimGuardianDailyEssenceRequest request = new ClaimGuardianDailyEssenceRequest();

			QMessageService.Instance.SendLogicMsg(MessageID.ClaimGuardianDailyEssenceRequestProtoco, request);
		}
		
		private void ClaimGuardianDailyEssenceResponse_Handler(QProtoMessage msg)
		{
			// The cached reward is cleared, raising the event, so listeners show nothing claimable
			// until the fresh response arrives.
			DailyRewardInfo = default(QDailyRewardParam);
			RequestGetMapGuardianDailyRewardInfo();
			QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guardian_ClaimReward"), 3,  (int)AutoTipsType.NoramlText);
		}

		public void RequestGetSpecificGuardianInfo(int guardian_cfg_id)
		{
			GetSpecificGuardianInfoRequest request = new GetSpecificGuardianInfoRequest{guardianCfgId = guardian_cfg_id};
			
			QMessageService.Instance.SendLogicMsg(MessageID.GetSpecificGuardianInfoRequestProtocol, request);
		}
		
		private void GetSpecificGuardianInfoResponse_Handler(QProtoMessage msg)
		{
			GetSpecificGuardianInfoResponse response = (GetSpecificGuardianInfoResponse)msg.Msg;
			Guardian = response.guardian; 
			// AssistCount raises no event, unlike Guardian.
			AssistCount = response.assist_count;
		}

		public void RequestChallengeMapGuardian(int config_id)
		{
			ChallengeCombatRequest request = new ChallengeCombatRequest{
				combat_type = CombatType.COMBAT_MAP_GUARDIAN,
				challenge_cfg_id = config_id,
                activity_difficulty = (int)difficultyMode,
			};
			
			QMessageService.Instance.SendLogicMsg(MessageID.ChallengeMapGuardianRequestProtocol, request);
		}
		
		private void ChallengeMapGuardianResponse_Handler(QProtoMessage msg)
		{
			ChallengeCombatResponse response = (ChallengeCombatResponse)msg.Msg;
			// Responses for any other combat type are ignored here.
			if (response.combat_type != CombatType.COMBAT_MAP_GUARDIAN)
				return;
			// Failure types that are not listed show no tip.
			switch( response.fail_type )
			{
			case CombatChallengeFailType.CHALLENGE_OK:
				QMapData.Instance.EnterCombat(response.combat_type , response.combat , response.combat_stage_count , response.combat_cfg_id , true , 0 , Vector3.zero);
				break ;
			case CombatChallengeFailType.GUARDIAN_OFFLINE:
				QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guardian_OffLine"), 1, (int)AutoTipsType.NoramlText);
				break;
			case CombatChallengeFailType.GURADIAN_NOT_READY:
			// Both cases show the same Not_Ready text.
			case CombatChallengeFailType.GURADIAN_KEYS_NOT_ENOUGH:
				QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guardian_Not_Ready"), 1, (int)AutoTipsType.NoramlText);
				break;
			case CombatChallengeFailType.MAP_NOT_OPEN:
				QCommon.CreateAutoTips(QLanguage.GetLangCustom("Common_Member") + QLanguage.GetLangCustom("Guardian_NotOpen"), 1, (int)AutoTipsType.NoramlText);
				break;
			}
		}

		public void RequestOperateTeamGuadian(TeamGuardianOperationType type, int map_guardian_id)
		{
			OperateTeamGuardianRequest request = new OperateTeamGuardianRequest{
				operate_type = (int)type, 
				map_guardian_id = map_guardian_id,
				difficulty = (int)difficultyMode
			};
			
			QMessageService.Instance.SendLogicMsg(MessageID.OperateTeamGuadianRequest, request);
		}

		private void SyncOperateTeamGuadianPush_Handler(QProtoMessage msg)
		{
			SyncOperateTeamGuardianPush response = (SyncOperateTeamGuardianPush)msg.Msg;
			switch((TeamGuardianOperationType)response.operate_type)
			{
			case TeamGuardianOperationType.OPEN:
					// Non-leaders follow the leader's OPEN by taking the guardian id. Only if that
					// guardian is open for them do they adopt the pushed difficulty and open the
					// panel. The state list below is stored for every receiver, leader included.
					if (!QTeamData.Instance.IsTeamLeader())
					{
						SelectedMapGuardianCfgId = response.map_guardian_id;
						if(IsGuardianOpen(SelectedMapGuardianCfgId))
						{
							difficultyMode = (GuardianDifficulty)response.difficulty;
							QUIManager.Instance.CreateUI("UI_Guardian");
						}
					}
				TeamGuardianStateList = response.state;
				break;
			case TeamGuardianOperationType.CLOSE:
				// A CLOSE from any member closes the local panel. A tip naming the member appears
				// only when another player closed it and that player is found in the team, and the
				// state list is left unchanged.
				QUIManager.Instance.RemoveUIByName("UI_Guardian");

				if (response.player_id != QYPlayerInfoData.Instance.PlayerId)
				{
					TeamPlayerDto targetPlayer = QTeamData.Instance.GetTeamMemberById(response.player_id);
					if (targetPlayer != null)
					{
						QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuardianPlayerClosePanel").Replace("%1", targetPlayer.name), 3,  (int)AutoTipsType.NoramlText);
					}
				}
				break;
			// Any other operation only refreshes the member state list.
			default:
				TeamGuardianStateList = response.state;
				break;
			}
		}

		/// <summary>
		/// Skips the local player and stops at the first other member who is not ready, has not
		/// opened the guardian or is offline, showing a tip and returning false. An empty list
		/// returns true.
		/// </summary>
		public bool CheckCanChallege()
		{
			string str = null;
			for (int i = 0; i < teamGuardianStateList.Count; i++)
			{
				var item = teamGuardianStateList[i];
				if (!QYPlayerInfoData.Instance.IsSelf(item.player_id))
				{
					switch(item.state)
					{
					case TeamGuardianStateType.NOT_READY_OR_ASSISTANT:
						str = QLanguage.GetLangCustom("Guardian_Not_Ready");
						break;
					case TeamGuardianStateType.NOT_OPEN_GUARDIAN:
						str = QLanguage.GetLangCustom("Common_Member") + QLanguage.GetLangCustom("Guardian_NotOpen");
						break;
					case TeamGuardianStateType.OFFLINE:
						str = QLanguage.GetLangCustom("Guardian_Offline");
						break;
					}
					if (!string.IsNullOrEmpty(str))
					{
						QCommon.CreateAutoTips(str, 3,  (int)AutoTipsType.NoramlText);
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// SelectedMapGuardianCfg must be set before this call; the NPC target is stored before
		/// movement starts.
		/// </summary>
		public void AutoFindPath()
		{
			int mapId = SelectedMapGuardianCfg.RequiredMap;
			int pointId = SelectedMapGuardianCfg.NpcPosition;
			int NpcId = SelectedMapGuardianCfg.NpcId;
			QYGlobalData.Instance.IsTalkingToNpc = true;
			QDialogData.Instance.SetTargetNpcInfo(mapId, pointId, NpcId, QActorType.NPC);
			QCommonFindPathController.Instance.StartMove(mapId, pointId, QCommonFindPathController.AutoFindPathType.MapGuardianType);
		}

		/// <summary>
		/// A null list means info has not arrived yet, so every guardian counts as closed.
		/// </summary>
		public bool IsGuardianOpen(int cfg_id)
		{
			if (GuardianList == null)
				return false;
			
			for (int i = 0; i < GuardianList.Count; i++)
			{
				if (GuardianList[i].dto != null && 
				    GuardianList[i].dto.cfg_id == cfg_id && 
				    GuardianList[i].isOpen)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Exits when the game mode disallows guardian challenges. A config with no HCombatId and
		/// DemonModle 0 has only the normal mode, so the panel opens directly. Otherwise, including
		/// when the config is missing, the select panel opens and receives the config, possibly
		/// null, through an event.
		/// </summary>
		public void CreateGuardianInfoUI()
		{
			if(!QGameModeManager.Instance.CanChallegeGuardian)return;
				
			var mapCfg = QYGlobalData.Instance.CurrentMapConfig;
			SelectedMapGuardianCfgId = mapCfg.MapGuardian;
			var mapGuardianCfg = CfgManager.GetConfigById<MapGuardianCfg>(SelectedMapGuardianCfgId, false);
			if(mapGuardianCfg != null && string.IsNullOrEmpty(mapGuardianCfg.HCombatId) && mapGuardianCfg.DemonModle == 0)
			{
				difficultyMode = GuardianDifficulty.NORMAL_MODE;
				CreateGuardianUI();		
			}
			else
			{
				QUIManager.Instance.CreateUI("UI_GuardianSelect");
				QEventCenter.Instance.SendEvent(QEventType.EVENT_GUARDIAN_SELECTED_CURRENT_GUARDIAN, mapGuardianCfg);
			}
		}

		public void CreateGuardianUI()
		{
			// The panel opens only for a positive id that is open in the loaded list; in team mode
			// an OPEN operation with the current difficulty is also sent.
			if (SelectedMapGuardianCfgId > 0 && IsGuardianOpen(SelectedMapGuardianCfgId))
			{
				QUIManager.Instance.CreateUI("UI_Guardian");

				if (QGameModeManager.Instance.IsInTeamMode)
				{
					RequestOperateTeamGuadian(TeamGuardianOperationType.OPEN, SelectedMapGuardianCfgId);
				}
			}
		}

		private void LeaveBattle_Handler(object param)
		{
			// The event argument is cast to BattleResultType; only a win during either guardian
			// task type refetches the list.
			BattleResultType type = (BattleResultType)param;
			if(type == BattleResultType.Win) // win
			{
				if(QTaskDataNew.Instance.m_TaskType == TaskType.TASK_MAP_GUARDIAN_PROGRESS
				   || QTaskDataNew.Instance.m_TaskType == TaskType.TASK_ATTEND_MAP_GUARDIAN)
				{
					RequestGetMapGuardianInfo();
				}
			}
		}

		/// <summary>
		/// Returns the sum of daemon and normal progress for an open guardian, and 0 when it is
		/// closed or absent. For example, normal 100 plus daemon 40 gives 140. GuardianList must
		/// already be loaded.
		/// </summary>
		public int GetGuardianProgress(int id)
		{
			int progress = 0;

			for(int i = 0; i < GuardianList.Count; i++)
			{
				var item = GuardianList[i];
				if(id == item.dto.cfg_id)
				{
					if(item.isOpen)
					{
						progress = item.dto.daemon_progress + item.dto.normal_progress;
					}
					break;
				}
			}

			return progress;
		}

		/// <summary>
		/// A guardian counts once if either mode is exactly 100, even when both are.
		/// </summary>
		public int GetTotalCompleteCount()
		{
			int count = 0;
			for(int i = 0; i < GuardianList.Count; i++)
			{
				if(GuardianList[i].dto.normal_progress == 100 || GuardianList[i].dto.daemon_progress == 100)
				{
					count++;
				}
			}

			return count;
		}

		/// <summary>
		/// 是否支持快速组队 
		/// </summary>
		public bool SupportQuickTeam(int cfgId)
		{
            // Only the id threshold decides the result: ids 3 and above return true, while 1 and 2
            // return false.
            return  cfgId >= 3;
		}

		/// <summary>
		/// The result is pushed on every call, so the badge also clears when nothing qualifies.
		/// </summary>
		public bool CheckRemind()
		{
			bool needRemind = NeedRemind();

			QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam{type = QRemindType.GUARDIAN, hasNew = needRemind});

			return needRemind;
		}

		private bool NeedRemind()
		{
			var items = QYBagData.Instance.BagGoods.MaterialList;
			
			for (int j = 0; j < items.Count; j++)
			{
				var item = items[j];
				// Only in-range materials with a positive count are checked against open
				// guardians. For example, cfg_id 5 gives 201000 + 5 = 201005.
				if(item.config_id >= 201001 && item.config_id <= 201013 && item.count > 0)
				{
					for (int i = 0; i < GuardianList.Count; i++)
					{
						var state = GuardianList[i];
						int id = QGuardianData.MAP_GUARDIAN_SPECIAL_KEY_START + state.dto.cfg_id;
						if(state.isOpen && id == item.config_id)
						{
							return true;
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// 是否是精英
		/// </summary>
		public bool IsDaemonMode(MapGuardianCfg cfg)
		{
			// Requires both the current DAEMON_MODE difficulty and a config with DemonModle above
			// 0.
			return IsEnterDaemonGuardian && cfg.DemonModle > 0;
		}
	}
}
