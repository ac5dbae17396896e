/*
 * Holds the client-wide game state as a lazily created singleton that the Lua side can reach. It
 * keeps the current map and its cached config, the server clock, the mount state bits and the
 * combat info, and it classifies map ids into scene kinds with arithmetic on the id. Message
 * handlers registered in RegisterMsgHandler handle pushed errors, clock and merge-server replies,
 * fireworks, timed notices, wedding info and failed auction trades, and Destroy unregisters them.
 * Two timer loops run through QEventCenter: one alternates the shown diamond type on event 5351,
 * and one opens the wedding notice after a timed notice arrives.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
	/// <summary>
	/// Exported whole to Lua, so the public fields below are read and written from scripts as well
	/// as from C#.
	/// </summary>
	[ExportToLua]
	public class QYGlobalData : QBaseData
	{
		/// <summary>
		/// Mount state bits (MountStateFlags), in pairs that SetMountState keeps exclusive: the map allows
		/// mounts or not (1/2), riding is on or off (4/8), a mount is equipped or not (16/32). Bit 64
		/// (a mount skill running) and bit 128 (mount hidden while transformed) are never set here.
		/// </summary>
		public static class MountState
		{
			public const int CanRide = 4;
			public const int CanNotRide = 8;
			/// <summary>
			/// AllowRiding and Ex_Ride are aliases of CanRide, so all three test the same bit 4.
			/// </summary>
			public const int AllowRiding = CanRide;
			public const int Ex_Ride = CanRide;
			public const int Riding = 16;
			public const int NoRide = 32;
			public const int MountSkilling = 64;
		}

		public enum MountCanUseState
		{
			CanUse = 1,
			CanNotUse = 2,
		}

		/// <summary>
		/// Equals 2, the CanNotUse value, so it shares a bit with bit 2 of MountStateFlags.
		/// </summary>
		public const int MOUNT_STATE_CANNOT_CHANGE = (int)MountCanUseState.CanNotUse;
		/// <summary>
		/// The two takeoff constants are the riding bits 4 and 8, and HIDE_MOUNT is bit 128.
		/// </summary>
		public const int MOUNT_STATE_TAKEOFFNOT_BATTLE = MountState.CanRide;
		public const int MOUNT_STATE_TAKEOFFIN_BATTLE = MountState.CanNotRide;
		public const int MOUNT_STATE_HIDE_MOUNT = 128;

		/// <summary>Scene ids (EScene): the map scenes start at SCENE_MIN.</summary>
		public enum SceneId
		{
			SCENE_MIN = (int)EScene.Map,
		}

		/// <summary>Map id of the player's own room, where the task tips are hidden (assumed value).</summary>
		public const int RoomMapId = 100;

		/// <summary>
		/// Created on the first read of Instance and set back to null by Destroy, after which the
		/// next read builds a fresh object.
		/// </summary>
		private static QYGlobalData instance = null;
		public static DateTime INIT_DATETIME = new DateTime(1970, 1, 1, 0, 0, 0);
		private QGameModeManager gameModeMgr;

		[ExportToLua]
		public static QYGlobalData Instance
		{
			get
			{
				// Lazy creation with no lock, so the first read is expected on one thread.
				return QYGlobalData.instance ?? (QYGlobalData.instance = new QYGlobalData());
			}
		}

		public bool needBlockMessages
		{
			get
			{
				// gameModeMgr is assigned in DoInit, so this needs DoInit to have run. IsInLoading
				// is volatile, so a flag written on another thread is seen here.
				return this.IsInLoading || this.gameModeMgr.IsInCutsceneMode;
			}
		}

		public Vector3 Position
		{
			get
			{
				// Requires CurrentMap and its player to be set, which means a map has been loaded.
				return this.CurrentMap.player.GetActorPosition();
			}
		}

		[ExportToLua]
		public int CurrentMapId
		{
			get
			{
				return this.currentMapId;
			}
			set
			{
				// preMapId takes the old value on every set, even an unchanged one. For example,
				// going from 5 to 12 leaves preMapId at 5, and setting 12 again makes it 12.
				this.preMapId = this.currentMapId;
				this.currentMapId = value;
			}
		}

		public bool IsAllowTranfer
		{
			get
			{
				// Looks the config up on each read instead of using the cached CurrentMapConfig,
				// and returns false when the map id has no config.
				MapCfg configById = CfgManager.GetConfigById<MapCfg>(this.CurrentMapId, false);
				return configById != null && configById.IsTransformation != 0;
			}
		}

		[ExportToLua]
		public MapCfg CurrentMapConfig
		{
			get
			{
				// Re-fetches only when the cache is empty or belongs to another id. If the lookup
				// returns null, every read fetches again.
				if (this.currentMapConfig == null || this.currentMapConfig.Id != this.currentMapId)
				{
					this.currentMapConfig = CfgManager.GetConfigById<MapCfg>(this.currentMapId, false);
				}
				return this.currentMapConfig;
			}
		}

		public bool IsInCityRuinsScene
		{
			get
			{
				// Integer division puts ids 500 to 599 here, for example 512 / 100 = 5. The
				// negative id -512 gives -5 and does not match.
				return this.CurrentMapId / 100 == 5;
			}
		}

		public bool IsInGuildFightScene
		{
			get
			{
				return this.IsGuildFightScene(this.CurrentMapId);
			}
		}

		public bool IsInWeddingScene
		{
			get
			{
				return this.IsWeddingScene(this.CurrentMapId);
			}
		}

		public bool IsInGuildScene
		{
			get
			{
				return this.IsGuildScene(this.CurrentMapId);
			}
		}

		public bool IsCityRuinsScene(int sceneId)
		{
			return sceneId / 100 == 5;
		}

		public bool IsGuildFightScene(int sceneId)
		{
			// Matches any id ending in 601, for example 601, 1601 and 2601. In C# a negative id
			// gives a negative remainder and never matches.
			return sceneId % 1000 == 601;
		}

		public bool IsWildScene(int eScene, int sceneId)
		{
			// Any id below 100 counts, negative ones included, but only when the scene kind is the
			// plain map.
			return eScene == (int)EScene.Map && sceneId < 100;
		}

		public bool IsGuildScene(int sceneId)
		{
			// Matches 400 itself and the block 400000 to 400999, since 400123 / 1000 = 400.
			return sceneId == 400 || sceneId / 1000 == 400;
		}

		private bool IsWeddingScene(int sceneId)
		{
			return sceneId == 701;
		}

		[ExportToLua]
		public bool IsShowExchangRemind
		{
			get
			{
				return this.mExchangEffectRemind;
			}
			set
			{
				// The remind update is sent on every set, even when the value has not changed.
				this.mExchangEffectRemind = value;
				QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam
				{
					type = QRemindType.EXCHANGE_ACTIVITY,
					hasNew = this.mExchangEffectRemind
				});
			}
		}

		protected override void DoInit()
		{
			// Setting CurrentMapId through the property also copies the old id into preMapId.
			this.CurrentMapId = 0;
			this.WillOpenPanelId = 0;
			this.gameModeMgr = QGameModeManager.Instance;
			// The saved settings default to barrage on (1 → true), color 0, battle camera off and
			// speed-up index 0.
			this.IsBarrageOn = (QYSerializeData.GetInt("barrage_on", 1) == 1);
			this.BarrageColorId = QYSerializeData.GetInt("barrage_color_id", 0);
			this.KeepBattleCamera = (QYSerializeData.GetInt("KeepBattleCamera", 0) == 1);
			this.CombatSpeedUpIndex = QYSerializeData.GetInt("BattleSpeedUp", 0);
		}

		public override void Cleanup()
		{
		}

		public static void Destroy()
		{
			if (QYGlobalData.instance != null)
			{
				// Unregistering happens before the instance is dropped, so handlers stop being
				// called on a dead object.
				QYGlobalData.instance.UnregisterMsgHandler();
				QYGlobalData.instance.Cleanup();
				QYGlobalData.instance = null;
			}
		}

		protected override void RegisterMsgHandler()
		{
			// Each handler is wrapped in a new delegate here and again in UnregisterMsgHandler. C#
			// delegates with the same target and method compare equal, so the removal matches.
			QMessageService.Instance.RegisterMsg(QMessageTable.ERROR_PUSH, new QMessageService.Message_Handler(this.PushError_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.GET_SERVER_TIME, new QMessageService.Message_Handler(this.GetServerTimeResponse_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.GET_MERGE_SERVER_INFO, new QMessageService.Message_Handler(this.GetMergeServerInfoResponse_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.FIRE_FLOWER_PUSH, new QMessageService.Message_Handler(this.CreateSpark_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.GET_WEDDING_INFO, new QMessageService.Message_Handler(this.GetWeddingInfo_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.TIMED_NOTICE_PUSH, new QMessageService.Message_Handler(this.PushTimedNotice_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.AUCTION_TRADE_ITEM_FAIL_PUSH, new QMessageService.Message_Handler(this.AutionTradeItemFail_Handler));
			QEventCenter.Instance.RegisterEvent(QEventType.EVENT_ENTER_MARRY_CUTSCENE, new QEventCenter.Event_Handler(this.EnterMarryCutScene_Handler));
		}

		protected override void UnregisterMsgHandler()
		{
			QMessageService.Instance.UnregisterMsg(QMessageTable.ERROR_PUSH, new QMessageService.Message_Handler(this.PushError_Handler), null);
			QMessageService.Instance.UnregisterMsg(QMessageTable.GET_SERVER_TIME, new QMessageService.Message_Handler(this.GetServerTimeResponse_Handler), null);
			QMessageService.Instance.UnregisterMsg(QMessageTable.GET_MERGE_SERVER_INFO, new QMessageService.Message_Handler(this.GetMergeServerInfoResponse_Handler), null);
			QMessageService.Instance.UnregisterMsg(QMessageTable.FIRE_FLOWER_PUSH, new QMessageService.Message_Handler(this.CreateSpark_Handler), null);
			QMessageService.Instance.UnregisterMsg(QMessageTable.GET_WEDDING_INFO, new QMessageService.Message_Handler(this.GetWeddingInfo_Handler), null);
			QMessageService.Instance.UnregisterMsg(QMessageTable.TIMED_NOTICE_PUSH, new QMessageService.Message_Handler(this.PushTimedNotice_Handler), null);
			QMessageService.Instance.UnregisterMsg(QMessageTable.AUCTION_TRADE_ITEM_FAIL_PUSH, new QMessageService.Message_Handler(this.AutionTradeItemFail_Handler), null);
			QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_ENTER_MARRY_CUTSCENE, new QEventCenter.Event_Handler(this.EnterMarryCutScene_Handler));
		}

		public QMapController CurrentMap { get; set; }

		public QGuildFightController GuildFightController { get; set; }

		public string WillLoadSceneName { get; set; }

		public int WillOpenPanelId { get; set; }

		public CachedMapState CachedMapState { get; set; }

		public bool IsMapUnlocked(int mapID)
		{
			return this.UnlockedMaps.Contains(mapID);
		}

		public void AddUnlockMap(int mapId)
		{
			// Only ids below 100 are recorded, for example 42 is kept and 150 is ignored.
			// Duplicates are skipped, so the list holds each id once.
			if (mapId >= 100)
			{
				return;
			}
			if (!this.UnlockedMaps.Contains(mapId))
			{
				this.UnlockedMaps.Add(mapId);
			}
		}

		public bool CanExploreMap(int mapID)
		{
			bool result = false;
			MapCfg configById = CfgManager.GetConfigById<MapCfg>(mapID, false);
			// A map with no exploration combat list can never be explored. Otherwise it must be
			// unlocked and the game mode must allow exploring.
			if (configById != null && !string.IsNullOrEmpty(configById.ExplorationCombatList))
			{
				result = (this.IsMapUnlocked(mapID) && QGameModeManager.Instance.CanOpenExplore);
			}
			return result;
		}

		public void SaveCombatInfo(CombatType type, CombatDto dto, int wave, CombatDescCfg combatCfg, int join_combat_type = 0)
		{
			this.CombatInfo.combatType = type;
			// wave is narrowed to short, so values above 32767 wrap.
			this.CombatInfo.waveCount = (short)wave;
			this.CombatInfo.combatDto = dto;
			this.CombatInfo.combatCfg = combatCfg;
			this.CombatInfo.joinCombatType = (JoinCombatType)join_combat_type;
			// Clearing the opponent name makes IsOpponentPlayer false until some other code sets a
			// name.
			this.CombatInfo.OpponentName = null;
		}

		public bool IsOpponentPlayer()
		{
			return !string.IsNullOrEmpty(this.CombatInfo.OpponentName);
		}

		public bool IsOpenGuardianUI { get; set; }

		public int SelectedChapterId { get; set; }

		public int SelectedLevelId { get; set; }

		[ExportToLua]
		public bool IsTalkingToNpc
		{
			get
			{
				return this._is_talking_to_npc;
			}
			set
			{
				this._is_talking_to_npc = value;
				// Switching the flag off also hides the auto path-finding UI.
				if (!this._is_talking_to_npc)
				{
					QCommon.ShowAutoPathFindingUi(false);
				}
			}
		}

		[ExportToLua]
		public void ChangePlayerHeadState(int newState)
		{
			int num = this.playerHeadState;
			// A request for state 1 while the state is 3 is dropped entirely, and no server
			// request is sent.
			if (num == 3 && newState == 1)
			{
				return;
			}
			// In exploring mode, a request for 0 is stored as 2 and sent to the server, but the
			// local actor is not changed on this path.
			if (newState == 0 && QGameModeManager.Instance.IsInExploringMode)
			{
				this.playerHeadState = 2;
			}
			else
			{
				this.playerHeadState = newState;
				if (null != this.CurrentMap)
				{
					this.CurrentMap.player.ChangeActorState((PlayerState)this.playerHeadState);
				}
			}
			QMapData.Instance.RequestChangePlayerState((PlayerState)this.playerHeadState);
		}

		public void SetMountState(int newState)
		{
			// Each set bit in newState is ORed in after clearing the bit 1 <<
			// QCommon.Get2Power(x), where x is the paired value: 2 for bit 1, 1 for 2, 8 for 4, 4
			// for 8, 32 for 16 and 16 for 32. The checks run in order from 1 to 32, so when
			// newState holds both bits of a pair, the later one clears the earlier.
			if ((newState & 1) != 0)
			{
				this.MountStateFlags = ((this.MountStateFlags & ~(1 << QCommon.Get2Power(2))) | 1);
			}
			if ((newState & 2) != 0)
			{
				this.MountStateFlags = ((this.MountStateFlags & ~(1 << QCommon.Get2Power(1))) | 2);
			}
			if ((newState & 4) != 0)
			{
				this.MountStateFlags = ((this.MountStateFlags & ~(1 << QCommon.Get2Power(8))) | 4);
			}
			if ((newState & 8) != 0)
			{
				this.MountStateFlags = ((this.MountStateFlags & ~(1 << QCommon.Get2Power(4))) | 8);
			}
			if ((newState & 16) != 0)
			{
				this.MountStateFlags = ((this.MountStateFlags & ~(1 << QCommon.Get2Power(32))) | 16);
			}
			if ((newState & 32) != 0)
			{
				this.MountStateFlags = ((this.MountStateFlags & ~(1 << QCommon.Get2Power(16))) | 32);
			}
		}

		public bool ContainsMountState(int state)
		{
			// True when any of the bits in state is set, not all of them.
			return (this.MountStateFlags & state) != 0;
		}

		public bool IsInTransformationState()
		{
			// Needs all three: a map config, a map that allows transformation and a positive
			// transformation config id.
			return this.CurrentMapConfig != null && this.CurrentMapConfig.IsTransformation != 0 && QYPlayerInfoData.Instance.TransformationInfo.transfer_cfg_id > 0;
		}

		private void PushError_Handler(QProtoMessage msg)
		{
			ErrorPush errorPush = (ErrorPush)msg.Msg;
			// The failed request is dropped from the cache of sent messages before any error
			// handling, whatever the error code.
			QMessageService.Instance.RemoveMsgFromCachedSendMsgDic(errorPush.msg_id);
			ErrorCodeEnum error_id = (ErrorCodeEnum)errorPush.error_id;
			// SERVER_ERROR sends the player back to login, and CLIENT_ERROR shows a popup and
			// refreshes data. Any other error code only clears the cached message.
			if (error_id != ErrorCodeEnum.SERVER_ERROR)
			{
				if (error_id == ErrorCodeEnum.CLIENT_ERROR)
				{
					// The popup appears only on the Windows login platform. It has a single Ignore
					// button with a null callback.
					if (GameConfig.platformType == LoginPlatformType.LOGIN_WINDOWS)
					{
						List<string> btn_name = new List<string>
						{
							QLanguage.GetLangCustom("Common_Ignore")
						};
						List<QCommonPopupUIController.Callback> call_backs = new List<QCommonPopupUIController.Callback>
						{
							null
						};
						QCommon.CreateCommonPopup(errorPush.err_info, btn_name, call_backs, 0, null, null);
					}
					// After a failed request with one of the listed ids, the matching data is
					// requested again from the server: the bag, the gem list or task info, or a
					// move-error event is raised.
					switch (errorPush.msg_id)
					{
					case 1626:
					case 1628:
					case 1723:
					case 1726:
					case 2025:
					case 2027:
					case 2514:
					case 2517:
					case 2518:
					case 2621:
					case 2623:
					case 2633:
					case 4002:
					case 4218:
					case 4220:
					case 6001:
					case 6002:
						QYBagData.Instance.RequestGetBag();
						break;
					case 2019:
					case 2022:
						QYGemData.Instance.RequestGetGemList();
						break;
					case 2812:
						QTaskDataNew.Instance.RequestGetTaskInfo();
						break;
					case 2323:
						QEventCenter.Instance.SendEvent(QEventType.EVENT_PLAYER_MOVE_ERROR, null);
						break;
					}
				}
			}
			else
			{
				QGameManager.Instance.ForceToLoginScene(errorPush.err_info, null);
			}
		}

		public void ResetShortcut()
		{
			// -1 marks "no shortcut" for both fields.
			this.ShortcutType = -1;
			this.ShortcutValue = -1;
		}

		public int GetTimeZone()
		{
			return this.TimeZone;
		}

		public void ResetServerTime(int serverTime)
		{
			this.serverTimeSeconds = serverTime;
			// Stores the local realtime clock at the moment of sync, which GetCurrTime later
			// measures from. TimeZone is left as it was.
			this.localSyncSeconds = Time.realtimeSinceStartup;
			this.CheckActivityEveryTimeHeartBeat();
		}

		public void RequestGetServerTime()
		{
			QMessageService.Instance.SendLogicMsg(QMessageTable.GET_SERVER_TIME, new GetServerTimeRequest());
		}

		private void GetServerTimeResponse_Handler(QProtoMessage msg)
		{
			GetServerTimeResponse getServerTimeResponse = (GetServerTimeResponse)msg.Msg;
			this.serverTimeSeconds = getServerTimeResponse.now_time;
			this.TimeZone = getServerTimeResponse.time_zone;
			// The time, zone and local sync point are set before the timer setups below, so any
			// reads of the clock in them see the new values.
			this.localSyncSeconds = Time.realtimeSinceStartup;
			QRefreshMonsterData.Instance.SetEvent();
			QVirtualBattleData.Instance.SetVirtualBattleEvent();
			QRechargeBonusData.Instance.SetRechargeActivityTimeEvent();
			int blessingPromptDay = this.GetBlessingPromptDay();
			int dayOfWeek = QCommon.GetDayOfWeek(this.GetCurrDateTime());
			// When today's weekday differs from the blessing prompt day, the saved flag
			// "LimitDiamondChangTips" is set to 1.
			if (dayOfWeek != blessingPromptDay)
			{
				QYSerializeData.SetInt("LimitDiamondChangTips", 1);
			}
		}

		public void RequestMergeServer()
		{
			QMessageService.Instance.SendLogicMsg(QMessageTable.GET_MERGE_SERVER_INFO, new GetMergeServerInfoRequest());
		}

		private void GetMergeServerInfoResponse_Handler(QProtoMessage msg)
		{
			GetMergeServerInfoResponse getMergeServerInfoResponse = (GetMergeServerInfoResponse)msg.Msg;
			this.MergeServerInfo = getMergeServerInfoResponse.merge_info;
		}

		[ExportToLua]
		public DateTime GetCurrDateTime()
		{
			// TimeZone is added as seconds to the Unix epoch. For example, with a current time of
			// 0 and a zone of 28800, the result is 1970-01-01 08:00.
			return QYGlobalData.INIT_DATETIME.AddSeconds((double)(this.GetCurrTime() + this.TimeZone));
		}

		[ExportToLua]
		public int GetCurrTime()
		{
			// The server time plus whole seconds elapsed since sync. Synced to 1000 at a realtime
			// of 50.0, a read at 53.7 gives 1000 + 3 = 1003. Before any sync both fields are 0, so
			// the result is seconds since startup.
			return this.serverTimeSeconds + (int)(Time.realtimeSinceStartup - this.localSyncSeconds);
		}

		[ExportToLua]
		public int GetCurrSeconds()
		{
			DateTime currDateTime = this.GetCurrDateTime();
			// Seconds since local midnight. For example, 13:05:20 gives 13*3600 + 5*60 + 20 =
			// 47120.
			return currDateTime.Hour * 3600 + currDateTime.Minute * 60 + currDateTime.Second;
		}

		[ExportToLua]
		public int GetCurrDay()
		{
			return QCommon.GetDayOfWeek(this.GetCurrDateTime());
		}

		private void CheckActivityEveryTimeHeartBeat()
		{
			// The activity ids checked after each clock resync, currently one entry.
			List<int> list = new List<int>
			{
				210079
			};
			for (int i = 0; i < list.Count; i++)
			{
				QActivitySummaryData.Instance.CheckActivityIsOpenByActivityTime(list[i]);
			}
		}

		public QAttributeType CurrentShowDiamondType
		{
			get
			{
				return this.mCurrentShowDiamondType;
			}
		}

		public void DiamondChang()
		{
			this.mCurrentShowDiamondType = QAttributeType.CFG_ID_BLUE_DIAMOND;
			// Removes any pending timer 5351 before scheduling a new one, so only one rotation
			// loop runs. The loop restarts showing blue for mTheIntervalTimeDiamond (6).
			QEventCenter.Instance.RemoveTimerEvent(5351);
			QEventCenter.Instance.SendEvent(5350, this.mCurrentShowDiamondType);
			QEventCenter.Instance.SendTimerHandlerEvent(5351, new QEventCenter.Event_Handler(this.SetRefreshShowDiamondCutDown), this.mCurrentShowDiamondType, (float)this.mTheIntervalTimeDiamond, 1);
		}

		[ExportToLua]
		public int GetBlessingPromptDay()
		{
			MiscCfg configById = CfgManager.GetConfigById<MiscCfg>(220023, false);
			if (configById == null)
			{
				return 0;
			}
			// Para1 minus one, with 0 wrapped to 7. For example, "1" gives 7 and "3" gives 2.
			// Para1 must be an integer, or int.Parse throws. A missing config gives 0.
			int num = int.Parse(configById.Para1) - 1;
			if (num == 0)
			{
				num = 7;
			}
			return num;
		}

		[ExportToLua]
		public bool IsShowPrayRemind
		{
			get
			{
				return this.mPrayffectRemind;
			}
			set
			{
				this.mPrayffectRemind = value;
				QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam
				{
					type = QRemindType.BLESSING_ACTIVITY,
					hasNew = this.mPrayffectRemind
				});
			}
		}

		public void SetRefreshShowDiamondCutDown(object param)
		{
			// Outside the game state the timer is not rescheduled, so the rotation loop ends here.
			if (QGameManager.Instance.GameState != QGameState.IN_GAME)
			{
				return;
			}
			if (QYPlayerInfoData.Instance.LimitTimeDiamond > 0)
			{
				// With limited-time diamonds it flips the type. Blue then stays for
				// mTheIntervalTimeDiamond (6) and limited for mTheIntervalTimelimitDiamond (2).
				this.mCurrentShowDiamondType = ((this.mCurrentShowDiamondType == QAttributeType.CFG_ID_BLUE_DIAMOND) ? QAttributeType.CFG_ID_LIMIT_TIME_DIAMOND : QAttributeType.CFG_ID_BLUE_DIAMOND);
				int param2 = (this.mCurrentShowDiamondType == QAttributeType.CFG_ID_BLUE_DIAMOND) ? this.mTheIntervalTimeDiamond : this.mTheIntervalTimelimitDiamond;
				QEventCenter.Instance.SendTimerHandlerEvent(5351, new QEventCenter.Event_Handler(this.SetRefreshShowDiamondCutDown), this.mCurrentShowDiamondType, (float)param2, 1);
				QEventCenter.Instance.SendEvent(5350, this.mCurrentShowDiamondType);
			}
			else
			{
				QEventCenter.Instance.SendTimerHandlerEvent(5351, new QEventCenter.Event_Handler(this.SetRefreshShowDiamondCutDown), this.mCurrentShowDiamondType, (float)this.mTheIntervalTimeDiamond, 1);
				// Without limited diamonds, event 5350 carries null and the type is reset to blue,
				// while the timer keeps polling every 6.
				QEventCenter.Instance.SendEvent(5350, null);
				this.mCurrentShowDiamondType = QAttributeType.CFG_ID_BLUE_DIAMOND;
			}
		}

		private void CreateSpark_Handler(QProtoMessage msg)
		{
			FireFlowerPush fireFlowerPush = (FireFlowerPush)msg.Msg;
			// When the firework is this player's own, the bag UI is closed.
			if (QYPlayerInfoData.Instance.PlayerInfo.public_info.name == fireFlowerPush.player_name)
			{
				QUIManager.Instance.RemoveUIByName("UI_Bag");
			}
			// The spark is created only when a map is loaded and the push names the current map
			// id.
			if (null != this.CurrentMap && this.CurrentMapId == fireFlowerPush.map_id)
			{
				this.CurrentMap.CreateSpark(fireFlowerPush.cfg_id, new Vector3(fireFlowerPush.x, fireFlowerPush.y, fireFlowerPush.z));
			}
		}

		private void PushTimedNotice_Handler(QProtoMessage msg)
		{
			TimedNoticePush timedNoticePush = (TimedNoticePush)msg.Msg;
			NoticeDto notice = timedNoticePush.notice;
			if (notice != null && notice.notice_id == 51)
			{
				// The wedding notice check runs later from a timer, so it reads ComingMarryOrder
				// and MyInvitationList as they stand when the timer fires.
				this.RequestGetWeddingInfo();
				QYPlayerInfoData.Instance.RequestGetMyMarryInfo();
				QEventCenter.Instance.SendTimerHandlerEvent(QEventType.EVENT_TIMER_MARRY_NOTICE, new QEventCenter.Event_Handler(this.TimerMarryNotice_Handler), null, 1f, 1);
			}
		}

		public void RequestGetWeddingInfo()
		{
			GetWeddingInfoRequest getWeddingInfoRequest = new GetWeddingInfoRequest();
			getWeddingInfoRequest.type = 1;
			QMessageService.Instance.SendLogicMsg(QMessageTable.GET_WEDDING_INFO, getWeddingInfoRequest);
		}

		private void GetWeddingInfo_Handler(QProtoMessage msg)
		{
			GetWeddingInfoResponse getWeddingInfoResponse = (GetWeddingInfoResponse)msg.Msg;
			// Replaces the order that CheckIsMarryPlayer, CheckIsGuestPlayer and the notice timer
			// read, then asks the guest head info to refresh.
			this.ComingMarryOrder = getWeddingInfoResponse.marry_order;
			QEventCenter.Instance.SendEvent(QEventType.EVENT_MARRY_UPDATE_GUEST_HEADINFO, null);
		}

		[ExportToLua]
		public bool CheckIsMarryPlayer(int playerId)
		{
			// Only true inside the wedding scene (map 701), and only for the order's two main
			// players.
			return this.IsInWeddingScene && this.ComingMarryOrder != null && (this.ComingMarryOrder.main_player_info.player_id == playerId || this.ComingMarryOrder.other_player_info.player_id == playerId);
		}

		private bool IsMyWedding()
		{
			return this.ComingMarryOrder != null && (QYPlayerInfoData.Instance.IsSelf(this.ComingMarryOrder.main_player_info.player_id) || QYPlayerInfoData.Instance.IsSelf(this.ComingMarryOrder.other_player_info.player_id));
		}

		private bool IsMyInvitationWedding()
		{
			if (this.ComingMarryOrder == null)
			{
				return false;
			}
			// Invited means the order's marry_id appears in the player's invitation list.
			for (int i = 0; i < QYPlayerInfoData.Instance.MyInvitationList.Count; i++)
			{
				MarryOrderDto marryOrderDto = QYPlayerInfoData.Instance.MyInvitationList[i];
				if (marryOrderDto.marry_id == this.ComingMarryOrder.marry_id)
				{
					return true;
				}
			}
			return false;
		}

		public bool CheckIsGuestPlayer(int playerId)
		{
			if (!this.IsInWeddingScene)
			{
				return false;
			}
			if (this.ComingMarryOrder != null && this.ComingMarryOrder.guest != null)
			{
				for (int i = 0; i < this.ComingMarryOrder.guest.Count; i++)
				{
					if (playerId == this.ComingMarryOrder.guest[i].player_id)
					{
						return true;
					}
				}
			}
			return false;
		}

		public bool CheckIsMarryCloth(int cloth_cfg_id)
		{
			// Para1 must be integers separated by ';', for example "5;7" matches 5 and 7. It is
			// split and parsed on every call, and the MiscCfg entry must exist.
			string para = CfgManager.GetConfigById<MiscCfg>(900202, false).Para1;
			string[] array = para.Split(new char[]
			{
				';'
			});
			for (int i = 0; i < array.Length; i++)
			{
				if (cloth_cfg_id == int.Parse(array[i]))
				{
					return true;
				}
			}
			return false;
		}

		public bool CheckIsMarryWeapon(int cloth_cfg_id)
		{
			// Same format as CheckIsMarryCloth, but read from MiscCfg 900201.
			string para = CfgManager.GetConfigById<MiscCfg>(900201, false).Para1;
			string[] array = para.Split(new char[]
			{
				';'
			});
			for (int i = 0; i < array.Length; i++)
			{
				if (cloth_cfg_id == int.Parse(array[i]))
				{
					return true;
				}
			}
			return false;
		}

		public bool CheckIsMarryTitle(int title_id)
		{
			return title_id == 301 || title_id == 302;
		}

		public void TimerMarryNotice_Handler(object param)
		{
			// The notice opens only when this player is one of the couple or holds an invitation
			// to this wedding.
			if (this.IsMyWedding() || this.IsMyInvitationWedding())
			{
				QUIManager.Instance.CreateUI("UI_MarryNotice");
			}
		}

		public void EnterMarryCutScene_Handler(object param)
		{
			CutsceneManager.Instance.PlayCutscene(0, "Act_HunLi_01.lua", false);
		}

		private void AutionTradeItemFail_Handler(QProtoMessage msg)
		{
            QChatService.Instance.SendAuditionTradeFail(((AuctionTradeItemFailPush)msg.Msg).item);
		}


		/// <summary>
		/// Loaded from saved settings in DoInit.
		/// </summary>
		public bool IsBarrageOn;

		public int BarrageColorId;

		[ExportToLua]
		public bool KeepBattleCamera;

		/// <summary>
		/// Written by the CurrentMapId setter.
		/// </summary>
		public int preMapId;

		private int currentMapId;

		public int GuildFightSceneId;

		public int GuildSceneId;

		private MapCfg currentMapConfig;

		public bool ActivityCombatWin;

		[ExportToLua]
		public Vector3 ActivityRandomPositioin;

		[ExportToLua]
		public bool isReminderPetUpStar = true;

		[ExportToLua]
		public bool OpenMarryUiAfterWeddingVideo;

		[ExportToLua]
		public bool IsReviewWeddingVideo;

		[ExportToLua]
		public int Et_SelectedTower;

		[ExportToLua]
		public int Et_OpenedMaxTower;

		[ExportToLua]
		public int Et_MaxTowerMaxFloor;

		[ExportToLua]
		public int Et_MoveToFloor;

		[ExportToLua]
		public int TreasureMapAutoUsedCount;

		public QFirstCombat firstCombat;

		public bool isGetNewTitle;

		public int getNewTitleId;

		public bool IsHosting;

		public int CombatSpeedUpIndex;

		private bool _is_talking_to_npc;

		[ExportToLua]
		public int playerHeadState;

		[ExportToLua]
		public bool encounteredBattle;

		/// <summary>
		/// The bit set written by SetMountState and tested by ContainsMountState, using the
		/// MountState values.
		/// </summary>
		public int MountStateFlags;

		[ExportToLua]
		public List<int> canIntensifyList = new List<int>();

		/// <summary>
		/// Filled by AddUnlockMap with ids below 100. It is public, so other code can also add
		/// entries directly.
		/// </summary>
		public List<int> UnlockedMaps = new List<int>();

		[ExportToLua]
		public int CityRuinsLayer = 1;

		public QCombatInfo CombatInfo = new QCombatInfo();

		[ExportToLua]
		public volatile bool IsInLoading;

		public SyncCompareNotesResultPush CachedCompareNotesResult;

		public int ShortcutType;

		public int ShortcutValue;

		/// <summary>
		/// Server seconds at the last sync, paired with localSyncSeconds, the realtime value at
		/// that same moment.
		/// </summary>
		private int serverTimeSeconds;

		private float localSyncSeconds;

		/// <summary>
		/// An offset in seconds added by GetCurrDateTime. It is set only by the server time
		/// response.
		/// </summary>
		private int TimeZone;

		public MergeGiftInfoDto MergeServerInfo;

		public string cacheUIName;

		public bool isAlreadyPrompt;

		private bool mExchangEffectRemind = true;

		[ExportToLua]
		public MarryOrderDto ComingMarryOrder;

		public MarryOrderDto My_Marry_Order;

		/// <summary>
		/// Display times in seconds used by the diamond rotation: blue for 6, limited-time for 2.
		/// </summary>
		private int mTheIntervalTimeDiamond = 6;

		private int mTheIntervalTimelimitDiamond = 2;

		private QAttributeType mCurrentShowDiamondType = QAttributeType.CFG_ID_BLUE_DIAMOND;

		private bool mPrayffectRemind = true;
	}
}
