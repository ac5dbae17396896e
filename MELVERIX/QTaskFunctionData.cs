/*
 * Builds the set of main-HUD function buttons the player has unlocked, and turns a button press
 * into opening the matching screen, game mode or system. GetUnlockFunctionInfo walks the task
 * chain up to the current task and adds entries from two misc-config ranges. It stores each button
 * as a FunctionData from GetFunctionDataById, which also records the button's position in
 * m_FunctionPositionType. Every FunctionData gets callback_FunctionMethod as its callback; that
 * method checks the unlock state first and then dispatches on the id. The virtual battle entry is
 * different: it sends a server request, and the push reply opens or closes its UI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
	public class QTaskFunctionData : QBaseData
	{
		/// <summary>
		/// Para2 of the misc config is cast straight to this enum, so member order fixes the config
		/// numbers (0 NULL, 1 PlayerInfo, 2 Pet, 3 Horizontal, and so on); inserting a member
		/// shifts every later value.
		/// </summary>
		public enum FunctionPositionType
		{
			NULL,
			PlayerInfo,
			Pet,
			Horizontal,//横向图标位置
			Vertical,//竖向图标位置
			More,
			Other,// 其它功能
			Activity,
		}
		
		/// <summary>
		/// GetFunctionDataById appends the config's Para1 to this prefix to form the icon sprite
		/// name.
		/// </summary>
		public const string FUNCTION_BTN_ICON_NAME = "main_hud_tab_";
		/// <summary>
		/// A suffix is appended: 2 for buttons in the Other position and 1 for every other
		/// position.
		/// </summary>
		public const string FUNCTION_BTN_BG_NAME = "main_hud_bg";
		/// <summary>
		/// Describes one HUD button; group, index and otherType are only filled in for the Other
		/// position.
		/// </summary>
		public class FunctionData
		{
			public string Name;
			public string IconSpriteName;
			public string BgSpriteName;
			public FunctionPositionType PositionType;
			public FunctionMethod callback;
			public int Id;
			// 是否需要解锁才会显示
			public bool NeedUnlock;
			
			public int group;
			public OtherType otherType;
			public int index;
		}
		/// <summary>
		/// Receives the id of the pressed function, the same id used as the misc config key.
		/// </summary>
		public delegate void FunctionMethod(int functionId);
		private static QTaskFunctionData instance;
		// 界面已解锁功能按钮数据
		public Dictionary<int, FunctionData> m_UnlockFunctionGroupData = new Dictionary<int, FunctionData>();
		//记录每个功能在主界面的哪个位置
		public Dictionary<int, FunctionPositionType> m_FunctionPositionType = new Dictionary<int, FunctionPositionType>();
		public bool m_StartForEffect = true;
		public FunctionId[] m_EffectBtnFunctionId = new FunctionId[]{
			FunctionId.FIRST_PURCHASE,
			FunctionId.SHARE,
		};
		
		public FunctionData m_NewUnlockFunctionData;

		/// <summary>
		/// Each value is the first group number of a block of ten, so groups 1 to 10 are TopRight
		/// and 11 to 20 are TopLeft, as GetFunctionDataById computes.
		/// </summary>
		public enum OtherType
		{
			NULL = 0,
			TopRight = 1,
			TopLeft  = 11,
		}
		
		/// <summary>
		/// Cached in DoInit and used by GetUnlockFunctionInfo for the pet-function check, so init
		/// must run before that method.
		/// </summary>
		private QTaskDataNew data;
		
		/// <summary>
		/// Set to true by the push handler when a push arrives while the game state is not IN_GAME;
		/// that push is otherwise dropped.
		/// </summary>
		public bool IsNeedOpenVirtualBattleUI = false;
		public QTaskFunctionData()
		{

		}

		public static QTaskFunctionData Instance
		{
			// Created on first access; after Destroy a new, empty instance is created here.
			get { return instance ?? (instance = new QTaskFunctionData()); }
		}
		
		protected override void DoInit()
		{
			// Caches the task data singleton for IsPetFunctionId lookups.
			data = QTaskDataNew.Instance;
		}

		public override void Cleanup()
		{
		}

		protected override void RegisterMsgHandler()
		{
			// Both the response and the unsolicited push for the virtual battle UI are handled;
			// only the push handler does any work.
			QMessageService.Instance.RegisterMsg(QMessageTable.OPEN_VIRTUAL_BATTLE_UI, OpenVirtualBattleUiResponse_handler);
			QMessageService.Instance.RegisterMsg(QMessageTable.OPEN_VIRTUAL_BATTLE_UI_PUSH, OpenVirtualBattleUiPush_handler);
		}

		protected override void UnregisterMsgHandler()
		{
			QMessageService.Instance.UnregisterMsg(QMessageTable.OPEN_VIRTUAL_BATTLE_UI, OpenVirtualBattleUiResponse_handler);
			QMessageService.Instance.UnregisterMsg(QMessageTable.OPEN_VIRTUAL_BATTLE_UI_PUSH, OpenVirtualBattleUiPush_handler);
		}

		/// <summary>
		/// Unregisters handlers and drops the singleton, so the next Instance access starts with
		/// empty dictionaries.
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
		
		/// <summary>
		/// Rebuilds the unlocked set from scratch from three sources in order: task rewards, the
		/// entries from start index 211001, then those from 210001. Writes use the indexer, so an
		/// id found twice just overwrites its earlier entry with an equal one.
		/// </summary>
		public void GetUnlockFunctionInfo(int current_task_id)
		{
			m_UnlockFunctionGroupData.Clear();
			
			// Function ids granted by tasks completed before current_task_id.
			List<int> functionIdList = GetUnlockFunctionIdList(current_task_id);
			for (int i = 0; i < functionIdList.Count; i++)
			{
				int id = functionIdList[i];
				FunctionData data = GetFunctionDataById(id);
				m_UnlockFunctionGroupData[id] = data;
			}
			
			// 特殊处理个人信息point function的 unlock id
			List<MiscCfg> cfgList = CfgManager.GetCfgItemListByStartIndex<MiscCfg>(211001);
			// Every item returned for start index 211001 is added without checking Para3.
			for (int i = 0; i < cfgList.Count; i++)
			{
				MiscCfg item = cfgList[i];
				int functionId = item.Id;
				m_UnlockFunctionGroupData[functionId] = GetFunctionDataById(functionId);
			}
			
			// 特殊处理门派宠物功能显示
			List<MiscCfg> configList = CfgManager.GetCfgItemListByStartIndex<MiscCfg>(210001);
			for (int i = 0; i < configList.Count; i++)
			{
				MiscCfg item = configList[i];
				int functionId = item.Id;
				// TryParse leaves 0 when Para3 is empty or not numeric, so such an entry counts as
				// not needing an unlock and is shown.
				int funIsNeedUnlock = 0;
				int.TryParse(item.Para3, out funIsNeedUnlock);
				
				if (funIsNeedUnlock == 0)
				{
					// CALL_BOOS is left out while MergeServerInfo is null, matching the same check
					// in callback_FunctionMethod.
					if (functionId == (int)FunctionId.CALL_BOOS && QYGlobalData.Instance.MergeServerInfo == null)
					{
						// do nothing
					}
					else
					{
						m_UnlockFunctionGroupData[functionId] = GetFunctionDataById(functionId);
						// Showing a pet sub-function also adds the PET parent button if it is not
						// already in the set.
						if(data.IsPetFunctionId(functionId) && !m_UnlockFunctionGroupData.ContainsKey((int)FunctionId.PET))
							m_UnlockFunctionGroupData[(int)FunctionId.PET] = GetFunctionDataById((int)FunctionId.PET);
					}
				}
			}
		}
		
		/// <summary>
		/// Follows the NextTaskId chain from the first task config entry, collecting each distinct
		/// FunctionId above 0 until it reaches current_task_id, which is excluded. For example,
		/// with chain 1001 to 1002 to 1003 and current 1003, only the functions of 1001 and 1002
		/// are collected. It also calls AddUnlockMap for each UnlockId from 0 to 99 on the way.
		/// </summary>
		private List<int> GetUnlockFunctionIdList(int current_task_id)
		{
			List<int> functionIdList = new List<int>();
			IList<CfgBase> mylist = CfgManager.GetConfig<TaskCfg>();
			int begin_task_id = mylist[0].Id;
			// The loop bound caps the walk at the number of task configs, so a chain that cycles
			// still ends.
			for (int i = 0; i < mylist.Count; i++)
			{
				// begin_task_id holds the next task to visit; a missing config ends the walk.
				TaskCfg task_cfg = CfgManager.GetConfigById<TaskCfg>(begin_task_id, false);
				if(task_cfg != null)
				{
					if(task_cfg.Id == current_task_id)
					{
						break;
					}
					if(task_cfg.FunctionId > 0 && 
						!functionIdList.Contains(task_cfg.FunctionId))
					{
						functionIdList.Add(task_cfg.FunctionId);
					}
					
					//记录解锁的状态，为了解锁界面感叹号显示
					if(task_cfg.UnlockId >= 0 
						&& task_cfg.UnlockId < 100)
					{
						QYGlobalData.Instance.AddUnlockMap(task_cfg.UnlockId);
					}
					
					// Only the first of several semicolon-separated next ids is followed; a first
					// part that is empty, non-numeric or zero ends the walk.
					string[] taskIdList = task_cfg.NextTaskId.Split(';');
					int.TryParse(taskIdList[0], out begin_task_id);
					if(begin_task_id == 0)
					{
						break;
					}
				}
				else
				{
					break;
				}
			}
			return functionIdList;
		}
		
		/// <summary>
		/// 通过 functionId 获取 functionData
		/// </summary>
		/// <param name="functionId"></param>
		/// <returns></returns>
		public FunctionData GetFunctionDataById(int functionId)
		{
			// Returns a new object on each call and, as a side effect, records the function's
			// position in m_FunctionPositionType.
			FunctionData data = new FunctionData();
			MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(functionId, false);
			int para2 = 0;
			// A Para2 that is not numeric stays 0, which maps to FunctionPositionType.NULL.
			int.TryParse(cfg.Para2, out para2);
			data.PositionType = (FunctionPositionType)para2;
			
			data.Id = functionId;
			m_FunctionPositionType[data.Id] = data.PositionType;
			
			string lang = QLanguage.GetLang(LangConfig.MISC_DESC, functionId);
			// The display name is the text before the first comma of the language entry.
			string[] langs = lang.Split(',');
			data.Name = langs[0];
			data.IconSpriteName = FUNCTION_BTN_ICON_NAME + cfg.Para1;
			
			data.otherType = OtherType.NULL;
			if (data.PositionType == FunctionPositionType.Other)
			{
				data.BgSpriteName = FUNCTION_BTN_BG_NAME + 2;
				// ClientPara1 holds "group,index"; for example "12,3" gives group 12 and index 3,
				// and with fewer than two parts both stay 0 and otherType stays NULL.
				string[] strParam = cfg.ClientPara1.Split(',');
				if(strParam.Length > 1)
				{
					int.TryParse(strParam[0], out data.group);
					int.TryParse(strParam[1], out data.index);
					
					int leftGroupStart = (int)OtherType.TopLeft;
					int rightGroupStart = (int)OtherType.TopRight;
					// groupSpace is 11 minus 1, which is 10. Group 5 falls in 1 to 10 and becomes
					// TopRight, group 12 falls in 11 to 20 and becomes TopLeft, and group 25
					// matches neither and stays NULL.
					int groupSpace = leftGroupStart - rightGroupStart;
					
					if (data.group >= rightGroupStart && data.group < rightGroupStart + groupSpace)
					{
						data.otherType = OtherType.TopRight;
					}
					else if (data.group >= leftGroupStart && data.group < leftGroupStart + groupSpace)
					{
						data.otherType = OtherType.TopLeft;
					}
				}
			}
			else
			{
				data.BgSpriteName = FUNCTION_BTN_BG_NAME + 1;
			}
			
			// Para3 must be numeric here because int.Parse is used; only the value 1 sets
			// NeedUnlock.
			int para3 = int.Parse(cfg.Para3);
			data.NeedUnlock = (1 == para3) ? true : false;
			data.callback = callback_FunctionMethod;
			return data;
		}
		
		/// <summary>
		/// Returns the highest group number modulo 10 among unlocked Other buttons of the given
		/// type, or 0 if there are none. For example, TopLeft groups 11 and 13 give 1 and 3, so it
		/// returns 3. It reads only m_UnlockFunctionGroupData, so call it after
		/// GetUnlockFunctionInfo.
		/// </summary>
		public int GetOtherTypeGroupLineCount(OtherType type)
		{
			int maxGroup = 0;
			foreach (int functionId in m_UnlockFunctionGroupData.Keys)
			{
				FunctionData functionData = m_UnlockFunctionGroupData[functionId];
				if (functionData.PositionType == FunctionPositionType.Other)
				{
					if (functionData.otherType == OtherType.TopLeft && type == OtherType.TopLeft)
					{
						maxGroup = Math.Max(maxGroup, functionData.group % 10);
					}
					else if (functionData.otherType == OtherType.TopRight && type == OtherType.TopRight)
					{
						maxGroup = Math.Max(maxGroup, functionData.group % 10);
					}
				}
			}
			return maxGroup;
		}
		
		/// <summary>
		/// Offset of a group within its block: TopLeft (11) with group 13 gives 2, and TopRight (1)
		/// with group 1 gives 0.
		/// </summary>
		public int GetOtherTypeIndexByGroup(OtherType type, int group)
		{
			return group - (int)type;
		}
		
		public void FunctionMethodById(int functionId)
		{
			callback_FunctionMethod(functionId);
		}
		
		/// <summary>
		/// First checks whether the id is unlocked using UnlockType.OnlyId; if not, it shows the
		/// NO_Open tip with %1 replaced by the function's name and stops. Otherwise it dispatches
		/// on the id, and an id not listed in the switch does nothing.
		/// </summary>
		private void callback_FunctionMethod(int functionId)
		{
			//先判断锁住了没有,功能入口到等级了但是任务没做也算没做
			if (!QTaskDataNew.IsFunctionUnlock(functionId, 0, 0, QTaskDataNew.UnlockType.OnlyId))
			{
				FunctionData functionData = GetFunctionDataById(functionId);
				string lang = QLanguage.GetLangCustom("NO_Open");
				lang = lang.Replace("%1", functionData.Name);
				QCommon.CreateAutoTips(lang, 3, 1, 0);
				return;
			}

			switch (functionId)
			{
				case (int)FunctionId.STRENGTH:
					QEquipmentData.Instance.OpenEquipmentOperationUI(QEquipmentOperationType.STRENGTH);
					break;
				case (int)FunctionId.REFINE:
					QEquipmentData.Instance.OpenEquipmentOperationUI(QEquipmentOperationType.CUILIAN);
					break;
				case (int)FunctionId.EQUIP_GEM:
					QEquipmentData.Instance.OpenEquipmentOperationUI(QEquipmentOperationType.EQUIP_GEM);
					break;
				case (int)FunctionId.EQUIP_MAKE:
					QEquipmentData.Instance.OpenEquipmentOperationUI(QEquipmentOperationType.REFINE);
					break;
				case (int)FunctionId.RISING_STAR:
					QEquipmentData.Instance.OpenEquipmentOperationUI(QEquipmentOperationType.RISING_STAR);
					break;
				case (int)FunctionId.RECHARGE:
					QCommon.OpenRechargeUi();
					break;
				case (int)FunctionId.FORMATION:
				case (int)FunctionId.SKILL_EQUIP:
				case (int)FunctionId.TEAM:
				case (int)FunctionId.TRADE:
				case (int)FunctionId.GUILD:
				case (int)FunctionId.TOTEM:
				case (int)FunctionId.DAILY_TASK:
				case (int)FunctionId.MAIL:
				case (int)FunctionId.SHOP:
				case (int)FunctionId.HIDDEN_SHOP:
				case (int)FunctionId.EGG_GRAB:
				case (int)FunctionId.VIP:
				case (int)FunctionId.SYSTEM:
				case (int)FunctionId.ACHIEVEMENT:
				case (int)FunctionId.LEVEL_UP_ACTIVITY:
				case (int)FunctionId.SEVEN_DAY:
				case (int)FunctionId.WELFARE:
				case (int)FunctionId.GOLD_DRAW:
				case (int)FunctionId.EVERYDAY_WELFARE:
				case (int)FunctionId.BE_STRONG:
				case (int)FunctionId.FIRST_PURCHASE:
				case (int)FunctionId.RANK:
				case (int)FunctionId.ACTIVITY_PREVIEW:
				case (int)FunctionId.SHARE:
				case (int)FunctionId.ISLAND_BATTLE:
				case (int)FunctionId.ANSWER_QUESTION:
				case (int)FunctionId.CALL_CHRISTMAS:
				case (int)FunctionId.ACTIVITY_SUMMARY2:
				case (int)FunctionId.YEAR_MONSTER_NIAN:
				case (int)FunctionId.BUY_GIFTS:
				case (int)FunctionId.YAO_LE_YAO:
				case (int)FunctionId.SIGNAL_TOWER:
				case (int)FunctionId.ADVANCED_PVP_SHOP:
				case (int)FunctionId.EXCHANGE_ACTIVITY:
				case (int)FunctionId.BLESSING_POINT:
				case (int)FunctionId.PurchaseGiftBag:
				case (int)FunctionId.MORE:
					// Each id in this group needs a case in GetUINameByFunctionId, or an empty
					// name is passed to CreateUI.
					QUIManager.Instance.CreateUI(GetUINameByFunctionId(functionId));
					break;
				case (int)FunctionId.CALL_BOOS:
					{
						// Matches the filter in GetUnlockFunctionInfo, so a press while
						// MergeServerInfo is null does nothing.
						if (QYGlobalData.Instance.MergeServerInfo != null)
						{
							QUIManager.Instance.CreateUI(GetUINameByFunctionId(functionId));
						}
					}
					break;
				case (int)FunctionId.RECHARGE_BONUS:
					{
						// The required level comes from Para1 of misc config 520005; a lower
						// player level shows Please_Up_Level with %1 set to that level.
						int lvlMisc = int.Parse(CfgManager.GetConfigById<MiscCfg>(520005, false).Para1);
						if (QYPlayerInfoData.Instance.Level >= lvlMisc)
						{
							QUIManager.Instance.CreateUI(GetUINameByFunctionId(functionId));
						}
						else
						{
							string lang = QLanguage.GetLangCustom("Please_Up_Level");
							lang = lang.Replace("%1", lvlMisc.ToString());
							QCommon.CreateAutoTips(lang, 3, 1, 0);
						}
					}
					break;
				case (int)FunctionId.PLAYER_INFO:
					QCommon.OpenUiPlayerInfo();
					break;
				case (int)FunctionId.PET_COMPOSE:
				case (int)FunctionId.PET_EVOLUTION:
				case (int)FunctionId.PET_SKILLBOOK:
				case (int)FunctionId.PET_REFINE:
				// All pet sub-functions open the same pet info screen.
				case (int)FunctionId.PET:
					QCommon.OpenUiPetInfo();
					break;
				case (int)FunctionId.PET_SOUL:
					QUIManager.Instance.CreateUI("UI_PetSoul");
					break;
				case (int)FunctionId.PET_DEPOSIT:
					QUIManager.Instance.CreateUI("UI_PetDeposit");
					break;
				case (int)FunctionId.SCENE_TOTEM:
					QCommon.OpenSceneTotem();
					break;
				case (int)FunctionId.TRADE_STATION:
					QCommon.QuickJump(296, true);
					break;
				case (int)FunctionId.HELP:
					QUIManager.Instance.CreateHelpUi(10101);
					break;
				case (int)FunctionId.WORLD_BOSS:
					QGameModeManager.Instance.OpenUI(FunctionId.WORLD_BOSS, 1);
					break;
				case (int)FunctionId.ADVANCED_PVP:
					QAdvancedPVPData.Instance.OpenUI();
					break;
				case (int)FunctionId.SPRING_FESTIVAL_MONSTER:
					QGameModeManager.Instance.OpenUI(FunctionId.SLIME, null);
					break;
				case (int)FunctionId.TREASURE_CAT:
					QGameModeManager.Instance.OpenUI(FunctionId.TREASURE_CAT, null);
					break;
				case (int)FunctionId.HUNT_TASK:
					QTaskManager.Instance.DoHuntTask();
					break;
				case (int)FunctionId.BEAST:
					QUIManager.Instance.CreateUI(GetUINameByFunctionId(functionId));
					break;
				case (int)FunctionId.CHAPTER:
				case (int)FunctionId.REAL_PVP:
				case (int)FunctionId.ARENA:
				case (int)FunctionId.STRONGER_ACTIVITY:
				case (int)FunctionId.SUMMER_WATER_QUEST:
				case (int)FunctionId.GOD_FACE:
				case (int)FunctionId.DAEMON_FACE:
				case (int)FunctionId.MYSTERY_BOSS:
				case (int)FunctionId.ONLINE_GIFT:
				case (int)FunctionId.JI_FU:
				case (int)FunctionId.RED_PACKET_RAIN:
				case (int)FunctionId.JUSTICE_RANK:
				case (int)FunctionId.CHANCE_EXCHANGE:
				case (int)FunctionId.ICE_CASTLE:
					// These ids are cast back to FunctionId and opened through the game-mode
					// manager with no extra argument.
					QGameModeManager.Instance.OpenUI((FunctionId)functionId, null);
					break;
				case (int)FunctionId.GUARDIAN_ADVANCE:
					{
						// Both guardian ids use the same game-mode entry and differ only in the
						// difficultyMode set just before it.
						QGuardianData.Instance.difficultyMode = GuardianDifficulty.NORMAL_MODE;
						QGameModeManager.Instance.OpenUI((FunctionId)functionId, null);
					}
					break;
				case (int)FunctionId.DEMON_GUARDIAN:
					{
						QGuardianData.Instance.difficultyMode = GuardianDifficulty.DAEMON_MODE;
						QGameModeManager.Instance.OpenUI((FunctionId)functionId, null);
					}
					break;
				case (int)FunctionId.VIRTUAL_BATTLE:
					{
						// A team member who is not the leader gets a tip and the panel is not
						// opened.
						if (QTeamData.Instance.IsInTeam() && !QTeamData.Instance.IsTeamLeader())
						{
							QCommon.CreateAutoTips(QLanguage.GetLangCustom("Team_is_not_open_panel"), 3, 1, 0);
							return;
						}
						// IsCanEnter shows its own tip, or opens the quick-match UI, when it
						// refuses.
						if (IsCanEnter(functionId))
						{
							bool isFuncOn = false;
							int configId = 0;
							if (functionId == (int)FunctionId.VIRTUAL_BATTLE)
								configId = 560001;
							if (configId > 0)
							{
								MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(configId, false);
								if (cfg != null)
								{
									// The unlock requirements are Para1 and Para2 of misc config
									// 560001, checked with UnlockType.All; if that config is
									// missing, isFuncOn stays false and the not-satisfied tip is
									// shown.
									isFuncOn = QTaskDataNew.IsFunctionUnlock(functionId, int.Parse(cfg.Para1), int.Parse(cfg.Para2), QTaskDataNew.UnlockType.All);
								}
								
								if (isFuncOn)
								{
									if (functionId == (int)FunctionId.VIRTUAL_BATTLE)
									{
										// Only sends the request; the UI itself is opened by
										// OpenVirtualBattleUiPush_handler when the server pushes
										// open.
										RequestOpenVirtualBattleUi(true);
									}
									else if(functionId == (int)FunctionId.ICE_CASTLE)
									{
										QUIManager.Instance.CreateUI(GetUINameByFunctionId(functionId));
									}
								}
								else
								{
									QCommon.CreateAutoTips(QLanguage.GetLangCustom("Conditions_Are_Not_Natisfied"), 3, 1, 0);
								}
							}
						}
					}
					break;
				case (int)FunctionId.POKEDEX:
					QUIManager.Instance.CreateUI(GetUINameByFunctionId(functionId));
					break;
			}
		}

		/// <summary>
		/// Maps a function id to the UI prefab name passed to CreateUI; an id not listed returns an
		/// empty string.
		/// </summary>
		private string GetUINameByFunctionId(int functionId)
		{
			string UIName = string.Empty;
			switch(functionId)
			{
				case (int)FunctionId.PLAYER_INFO:
					UIName = "UI_PlayerInfo";
					break;
				case (int)FunctionId.FORMATION:
					UIName = "UI_Formation";
					break;
				case (int)FunctionId.SKILL_EQUIP:
					UIName = "UI_SkillEquip";
					break;
				case (int)FunctionId.PET_COMPOSE:
					UIName = "UI_PetCompose";
					break;
				case (int)FunctionId.PET_EVOLUTION:
					UIName = "UI_PetEvolution";
					break;
				case (int)FunctionId.PET_SKILLBOOK:
					UIName = "UI_PetSkillBookManager";
					break;
				case (int)FunctionId.PET_REFINE:
					UIName = "UI_PetSpirit";
					break;
				case (int)FunctionId.PET:
					UIName = "UI_PetInfo";
					break;
				case (int)FunctionId.BEAST:
					UIName = "UI_Beast";
					break;
				case (int)FunctionId.TOTEM:
					UIName = "UI_BeastTongling";
					break;
				case (int)FunctionId.DAILY_TASK:
					UIName = "UI_DailyTask";
					break;
				case (int)FunctionId.TEAM:
					UIName = "UI_FriendInfo";
					break;
				case (int)FunctionId.TRADE:
					UIName = "UI_Trade";
					break;
				case (int)FunctionId.GUILD:
					UIName = "UI_GuildMain";
					break;
				case (int)FunctionId.MAIL:
					UIName = "UI_Mail";
					break;
				case (int)FunctionId.SHOP:
					UIName = "UI_Shop";
					break;
				case (int)FunctionId.WELFARE:
					UIName = "UI_ShopMain";
					break;
				case (int)FunctionId.HIDDEN_SHOP:
					UIName = "UI_SecretShop";
					break;
				case (int)FunctionId.EGG_GRAB:
					UIName = "UI_ShopOpenEgg";
					break;
				case (int)FunctionId.TRADE_STATION:
					UIName = "UI_Trade";
					break;
				case (int)FunctionId.RECHARGE:
					UIName = "UI_Recharge";
					break;
				case (int)FunctionId.VIP:
					UIName = "UI_Vip";
					break;
				case (int)FunctionId.SYSTEM:
					UIName = "UI_Setting";
					break;
				case (int)FunctionId.HELP:
					UIName = "UI_Help";
					break;
				case (int)FunctionId.WORLD_BOSS:
					UIName = "UI_WorldBossEnter";
					break;
				case (int)FunctionId.ACHIEVEMENT:
					UIName = "UI_Achievement";
					break;
				case (int)FunctionId.ACTIVITY_PREVIEW:
					UIName = "UI_ActivitySummary";
					break;
				case (int)FunctionId.LEVEL_UP_ACTIVITY:
					UIName = "UI_LevelUpActivity";
					break;
				case (int)FunctionId.SEVEN_DAY:
					UIName = "UI_SevenDay";
					break;
				case (int)FunctionId.GOLD_DRAW:
					UIName = "UI_GOLD";
					break;
				case (int)FunctionId.MORE:
					UIName = "UI_More";
					break;
				case (int)FunctionId.EVERYDAY_WELFARE:
					UIName = "UI_EveryDay";
					break;
				case (int)FunctionId.ADVANCED_PVP:
					UIName = "UI_AdvancedPVP";
					break;
				case (int)FunctionId.BE_STRONG:
					UIName = "UI_Stronger";
					break;
				case (int)FunctionId.FIRST_PURCHASE:
					UIName = "UI_FirstPurchase";
					break;
				case (int)FunctionId.YAO_LE_YAO:
					UIName = "UI_Roulette";
					break;
				case (int)FunctionId.RANK:
					UIName = "UI_Rank";
					break;
				case (int)FunctionId.SPRING_FESTIVAL_MONSTER:
				case (int)FunctionId.TREASURE_CAT:
					UIName = "UI_Activity";
					break;
				case (int)FunctionId.SHARE:
					UIName = "UI_Share";
					break;
				case (int)FunctionId.RECHARGE_BONUS:
					UIName = "UI_RechargeBonus";
					break;
				case (int)FunctionId.VIRTUAL_BATTLE:
					UIName = "UI_VirtualBattle";
					break;
				case (int)FunctionId.ISLAND_BATTLE:
					UIName = "UI_Signet";
					break;
				case (int)FunctionId.ANSWER_QUESTION:
					UIName = "UI_AnswerQuestion";
					break;
				case (int)FunctionId.ACTIVITY_SUMMARY2:
					UIName = "UI_ActivitySummary2";
					break;
				case (int)FunctionId.CALL_CHRISTMAS:
					UIName = "UI_Christmas";
					break;
				case (int)FunctionId.YEAR_MONSTER_NIAN:
					UIName = "UI_MonsterNian";
					break;
				case (int)FunctionId.CALL_BOOS:
					UIName = "UI_NoticeHe";
					break;
				case (int)FunctionId.POKEDEX:
					UIName = "UI_Pokedex";
					break;
				case (int)FunctionId.BUY_GIFTS:
					UIName = "UI_BuyGifts";
					break;
				case (int)FunctionId.ICE_CASTLE:
					UIName = "UI_EternalTower";
					break;
				case (int)FunctionId.SIGNAL_TOWER:
					UIName = "UI_PetImprove";
					break;
				case (int)FunctionId.ADVANCED_PVP_SHOP:
					UIName = "UI_AdvancedPVPShop";
					break;
				case (int)FunctionId.EXCHANGE_ACTIVITY:
					UIName = "UI_ExchangeActivity";
					break;
				case (int)FunctionId.BLESSING_POINT:
					UIName = "UI_Blessing";
					break;
				case (int)FunctionId.PurchaseGiftBag:
					UIName = "UI_PurchaseGiftBag";
					break;
			}
			return UIName;
		}
		
		/// <summary>
		/// Only VIRTUAL_BATTLE and ICE_CASTLE are recognised; any other id returns false with no
		/// tip.
		/// </summary>
		private bool IsCanEnter(int functionId)
		{
			bool result = false;
			switch (functionId)
			{
				case (int)FunctionId.VIRTUAL_BATTLE:
					{
						// Being in quick-match team mode opens that UI instead of entering, and
						// the result stays false.
						if (QGameModeManager.Instance.gameMode == QGameMode.QUICK_MATCH_TEAM_MODE)
						{
							QUIManager.Instance.CreateUI("UI_QuickMatchTeam");
						}
						else if (QGameModeManager.Instance.gameMode == QGameMode.REAL_PVP_MATCH_MODE)
						{
							QCommon.CreateAutoTips(QLanguage.GetLangCustom("Please_Cancel_realPVP"), 3, 1, 0);
						}
						else if (QAdvancedPVPData.Instance.IsInMatch)
						{
							QCommon.CreateAutoTips(QLanguage.GetLangCustom("Please_Cancel_AdvancePVP"), 3, 1, 0);
						}
						else
						{
							result = true;
						}
					}
					break;
				case (int)FunctionId.ICE_CASTLE:
					result = true;
					break;
				default:
					break;
			}
			return result;
		}
		public void RequestOpenVirtualBattleUi(bool IsOpen)
		{
			// The open flag tells the server whether to open or close the virtual battle UI.
			OpenVirtualBattleUiRequest msg = new OpenVirtualBattleUiRequest();
			msg.open = IsOpen;
			QMessageService.Instance.SendLogicMsg(QMessageTable.OPEN_VIRTUAL_BATTLE_UI, msg);
		}
		
		private void OpenVirtualBattleUiResponse_handler(QProtoMessage msg)
		{
		}
		
		/// <summary>
		/// Outside IN_GAME it only sets IsNeedOpenVirtualBattleUI and returns. When the push says
		/// open, it creates the UI unless encounteredBattle is set or the UI already exists. When
		/// the push says close, it resets the virtual battle state before removing the UI.
		/// </summary>
		private void OpenVirtualBattleUiPush_handler(QProtoMessage msg)
		{
			OpenVirtualBattleUiPush vsMsg = (OpenVirtualBattleUiPush)msg.Msg;
			
			if (QGameManager.Instance.GameState != QGameState.IN_GAME)
			{
				IsNeedOpenVirtualBattleUI = true;
				return;
			}
			
			if (vsMsg.open)
			{
				if (!QYGlobalData.Instance.encounteredBattle)
				{
					QUIManager.UI_Instance ui = QUIManager.Instance.GetUIByName("UI_VirtualBattle");
					// Checked by name so a repeated open push does not create a second copy.
					if (ui == null)
					{
						QUIManager.Instance.CreateUI("UI_VirtualBattle");
					}
				}
			}
			else
			{
				QVirtualBattleData.Instance.ResetState(true);
				QUIManager.Instance.RemoveUIByName("UI_VirtualBattle");
			}
		}
	}
}
