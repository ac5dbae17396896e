/*
 * Tracks when rare monsters are present and counts down to their next refresh. A map push or a
 * direct SetMapMonster call stores per-map monster counts and sets the crusade flag. SetEvent
 * starts the ShowRareMonsterTime timer, whose handler lowers LastTime by one each tick until the
 * next refresh slot. Refresh slots are the RefreshTime values of RareMonsterTimeCfg rows in the
 * group named by a misc config's Para3, cached per group as a sorted list of HHMM numbers. When
 * the countdown reaches zero, the crusade flag stays on for a configured number of ticks and then
 * turns off, and each change is broadcast as UpdateRareTimerUi. A challenge request stores the
 * chosen config id so that a failed response can report it back.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
	public class QRefreshMonsterData : QBaseData
	{
		/// <summary>
		/// GetHaiYaoRecentlyOpenTime filters config rows by RareMonster_Activity (101); the other
		/// two values are not referenced in this class.
		/// </summary>
		public enum RareMonsterType
		{
			RareMonster_1 = 1,
			RareMonster_2,
			RareMonster_Activity = 101
		}

		/// <summary>
		/// Created on first access to Instance and set back to null by Destroy, so the next access
		/// builds a fresh object with empty caches.
		/// </summary>
		private static QRefreshMonsterData instance;

		/// <summary>
		/// Per-map monster counts from the server, replaced by reference in SetMapMonster; when it
		/// has entries, GetMapIdData reports these map ids instead of computing them from config.
		/// </summary>
		private List<RareMonsterCountDto> mMapMonsterNum = new List<RareMonsterCountDto>();
		/// <summary>
		/// Sorted refresh times per group id, filled on the first GetTimeNodeData call for that
		/// group; entries are never removed in this class.
		/// </summary>
		private Dictionary<int, List<int>> mTimeNode = new Dictionary<int, List<int>>();

		/// <summary>
		/// Seconds left until the next refresh slot, recomputed by ConversionSeconds and lowered by
		/// one per timer tick.
		/// </summary>
		public int LastTime;
		/// <summary>
		/// Remaining ticks of the current crusade window, loaded from a misc config's Para1; it
		/// only counts down while mIsCrusadeState is true.
		/// </summary>
		private int mNoDeathMonsteMaxSurviveTime = 0;
		/// <summary>
		/// True while rare monsters count as present; set by a non-empty map list or by the
		/// countdown reaching zero, and cleared by an empty list or when the survive time runs out.
		/// </summary>
		public bool mIsCrusadeState;

		/// <summary>
		/// Config id of the last challenged monster, sent with RareMonsterCombatEnded when a
		/// challenge fails for any reason other than an ongoing fight.
		/// </summary>
		private int mRareMonsterMonstercfgId;

		public QRefreshMonsterData()
		{
		}

		public static QRefreshMonsterData Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new QRefreshMonsterData();
				}
				return instance;
			}
		}

		/// <summary>
		/// Stops only the countdown timer; the message handlers stay registered until
		/// UnregisterMsgHandler runs, which Destroy calls first.
		/// </summary>
		public override void Cleanup()
		{
			QEventCenter.Instance.RemoveTimerEvent(EventTimerTicks.ShowRareMonsterTime);
		}

		public static void Destroy()
		{
			if (instance != null)
			{
				instance.UnregisterMsgHandler();
				instance.Cleanup();
				instance = null;
			}
		}

		protected override void RegisterMsgHandler()
		{
			QMessageService.Instance.RegisterMsg(MsgId.kMsgIdChallengeRareMonsterResponse, ChallengeRareMonsterResponse_Handler);
			QMessageService.Instance.RegisterMsg(MsgId.kMsgIdHasRareMonsterMapPush, MapIsHaveMonster_Handler);
			QEventCenter.Instance.RegisterEvent(EventTimerTicks.ShowRareMonsterTime, TickCountDown_Handler);
		}

		protected override void UnregisterMsgHandler()
		{
			QMessageService.Instance.UnregisterMsg(MsgId.kMsgIdChallengeRareMonsterResponse, ChallengeRareMonsterResponse_Handler, null);
			QMessageService.Instance.UnregisterMsg(MsgId.kMsgIdHasRareMonsterMapPush, MapIsHaveMonster_Handler, null);
			QEventCenter.Instance.UnregisterEvent(EventTimerTicks.ShowRareMonsterTime, TickCountDown_Handler);
		}

		/// <summary>
		/// The crusade flag follows whether the list has entries: null or empty gives false, two
		/// entries give true. The UI is notified in either case.
		/// </summary>
		public void SetMapMonster(List<RareMonsterCountDto> ListMonster)
		{
			mMapMonsterNum.Clear();
			if ((ListMonster == null) || (ListMonster.Count == 0))
			{
				this.mIsCrusadeState = false;
			}
			else
			{
				this.mIsCrusadeState = true;
			}
			// Null is stored as an empty list so that GetMapIdData and callers of GetMapMonsterNum
			// can read Count without a null check.
			mMapMonsterNum = ListMonster ?? new List<RareMonsterCountDto>();
			QEventCenter.Instance.SendEvent(EventTypes.UpdateRareTimerUi, this.mIsCrusadeState);
		}

		public List<RareMonsterCountDto> GetMapMonsterNum()
		{
			return mMapMonsterNum;
		}

		/// <summary>
		/// Collects the distinct RefreshTime values of rows in the given group, sorts them
		/// ascending and caches them. For example, rows with 1800, 1200 and 1800 give [1200, 1800].
		/// A group with no rows yields an empty list, which is cached as well.
		/// </summary>
		private List<int> GetTimeNodeData(int MonsterType)
		{
			List<int> ListNode = new List<int>();
			if (!this.mTimeNode.ContainsKey(MonsterType))
			{
				IList<CfgBase> TimeList = CfgManager.GetConfig<RareMonsterTimeCfg>();
				for (int i = 0; i < TimeList.Count; i++)
				{
					RareMonsterTimeCfg cfg = TimeList[i] as RareMonsterTimeCfg;
					if ((cfg.Group == MonsterType) && (!ListNode.Contains(cfg.RefreshTime)))
					{
						ListNode.Add(cfg.RefreshTime);
					}
				}
				// In-place exchange sort: after pass i, position i holds the smallest remaining
				// value.
				for (int i = 0; i < ListNode.Count; i++)
				{
					for (int j = i + 1; j < ListNode.Count; j++)
					{
						if (ListNode[i] > ListNode[j])
						{
							int Temp = ListNode[i];
							ListNode[i] = ListNode[j];
							ListNode[j] = Temp;
						}
					}
				}
				this.mTimeNode[MonsterType] = ListNode;
				return ListNode;
			}
			else
			{
				return this.mTimeNode[MonsterType];
			}
		}

		/// <summary>
		/// Returns the maps that have monsters now or, when the server list is empty, the maps
		/// listed for the next refresh slot of the configured group.
		/// </summary>
		public List<int> GetMapIdData()
		{
			List<int> mMapIdlist = new List<int>();
			if (mMapMonsterNum.Count != 0)
			{
				for (int i = 0; i < mMapMonsterNum.Count; i++)
				{
					mMapIdlist.Add(mMapMonsterNum[i].cfg_id);
				}
				return mMapIdlist;
			}
			MiscCfg MonsterRefreshType = CfgManager.GetConfigById<MiscCfg>(720003);
			int NextRefresh = GetNextRefreshTime(int.Parse(MonsterRefreshType.Para3));
			IList<CfgBase> TimeList = CfgManager.GetConfig<RareMonsterTimeCfg>();
			for (int i = 0; i < TimeList.Count; i++)
			{
				RareMonsterTimeCfg cfg = (RareMonsterTimeCfg)TimeList[i];
				if ((cfg.RefreshTime == NextRefresh) && (cfg.Group == int.Parse(MonsterRefreshType.Para3)))
				{
					// The map id is StartId / 1000; for example, 12034 gives 12. A duplicate map
					// id is added only once.
					int TempMapId = cfg.StartId / 1000;
					if (!mMapIdlist.Contains(TempMapId))
					{
						mMapIdlist.Add(TempMapId);
					}
				}
			}
			return mMapIdlist;
		}

		/// <summary>
		/// Fills the time-node cache for the configured group, loads the survive time, computes
		/// LastTime and starts the timer that drives TickCountDown_Handler.
		/// </summary>
		public void SetEvent()
		{
			MiscCfg MonsterRefreshType = CfgManager.GetConfigById<MiscCfg>(720003);
			List<int> ListNode = GetTimeNodeData(int.Parse(MonsterRefreshType.Para3));
			MiscCfg MonsterSurviveTime = CfgManager.GetConfigById<MiscCfg>(220016);
			if (MonsterSurviveTime != null)
			{
				mNoDeathMonsteMaxSurviveTime = int.Parse(MonsterSurviveTime.Para1);
			}
			LastTime = ConversionSeconds();
			QEventCenter.Instance.SendTimerEvent(EventTimerTicks.ShowRareMonsterTime, null, 1);
		}

		private void MapIsHaveMonster_Handler(QProtoMessage msg)
		{
			HasRareMonsterMapPush Msg = (HasRareMonsterMapPush)msg.Msg;
			if (Msg != null)
			{
				SetMapMonster(Msg.monster_count);
			}
		}

		/// <summary>
		/// At zero, this announces the refresh (as a floating tip only when in game and the feature
		/// is unlocked), enters the crusade state, restarts the countdown for the following slot
		/// and reloads the survive time. Otherwise it lowers LastTime and, during crusade, the
		/// survive counter; when that counter runs out, it leaves crusade and recomputes LastTime.
		/// </summary>
		private void TickCountDown_Handler(object param)
		{
			if (LastTime <= 0)
			{
				if ((QGameManager.Instance.GameState == QGameState.IN_GAME) && (QTaskDataNew.IsFunctionUnlock((int)FunctionId.REFRESH_MONSTER, 0, 0, QTaskDataNew.UnlockType.OnlyId)))
				{
					string TipString = QLanguage.GetLangCustom("wild_Monster_Already_Refersh");
					QEventCenter.Instance.SendEvent(EventTypes.FloatingText, TipString);
				}
				this.mIsCrusadeState = true;
				QEventCenter.Instance.SendEvent(EventTypes.UpdateRareTimerUi, this.mIsCrusadeState);
				LastTime = ConversionSeconds();
				MiscCfg MonsterSurviveTime = CfgManager.GetConfigById<MiscCfg>(220016);
				if (MonsterSurviveTime != null)
				{
					mNoDeathMonsteMaxSurviveTime = int.Parse(MonsterSurviveTime.Para1);
				}
			}
			else
			{
				LastTime--;
				if (this.mIsCrusadeState)
				{
					this.mNoDeathMonsteMaxSurviveTime--;
					if (this.mNoDeathMonsteMaxSurviveTime <= 0)
					{
						LastTime = ConversionSeconds();
						this.mIsCrusadeState = false;
						QEventCenter.Instance.SendEvent(EventTypes.UpdateRareTimerUi, this.mIsCrusadeState);
					}
				}
			}
		}

		/// <summary>
		/// Seconds from now to the next slot, wrapping past midnight. Slot 1830 becomes
		/// 18*3600+30*60 = 66600; at 70000 seconds into the day the difference is negative, so the
		/// result is 86400+66600-70000 = 83000. A difference of exactly zero also takes the wrap
		/// branch and gives 86400.
		/// </summary>
		private int ConversionSeconds()
		{
			int TempTime = QYGlobalData.Instance.GetCurrSeconds();
			MiscCfg MonsterRefreshType = CfgManager.GetConfigById<MiscCfg>(720003);
			int NextRefresh = GetNextRefreshTime(int.Parse(MonsterRefreshType.Para3));
			int TempRefresh = (NextRefresh / 100) * 3600 + (NextRefresh % 100) * 60;
			int tmpValue;
			if (TempRefresh - TempTime > 0)
			{
				tmpValue = TempRefresh - TempTime;
			}
			else
			{
				tmpValue = 86400 + TempRefresh - TempTime;
			}
			return tmpValue;
		}

		/// <summary>
		/// Turns the current second of the day into HHMM (45000 gives 12*100+30 = 1230) and returns
		/// the first cached slot that is strictly later. With slots [1200, 1800], 1230 gives 1800
		/// and 1900 wraps to 1200. The slot list must not be empty, because ListNode[0] is read
		/// when no slot is later.
		/// </summary>
		public int GetNextRefreshTime(int MonsterType)
		{
			int TempTime = QYGlobalData.Instance.GetCurrSeconds();
			int Time = (TempTime / 3600) * 100 + (TempTime % 3600) / 60;
			int Index = 0;
			var ListNode = GetTimeNodeData(MonsterType);
			for ( ;Index < ListNode.Count; Index++)
			{
				if (Time < ListNode[Index])
				{
					break;
				}
			}
			return Index == ListNode.Count ? ListNode[0] : ListNode[Index];
		}

		/// <summary>
		/// Seconds until the first group-101 activity row, in config order, whose open time is
		/// still ahead; returns 0 when none is upcoming.
		/// </summary>
		public int GetHaiYaoRecentlyOpenTime()
		{
			int TempTime = QYGlobalData.Instance.GetCurrTime();
			IList<CfgBase> Infolist = CfgManager.GetConfig<ActivityRareMonsterCfg>();
			for (int i = 0; i < Infolist.Count; i++)
			{
				var cfg = Infolist[i] as ActivityRareMonsterCfg;
				if ((cfg != null) && (cfg.Group == (int)RareMonsterType.RareMonster_Activity))
				{
					int TempOpenTime = QCommon.ActivityOpenDate2TimeStamp(cfg.OpenTime);
					if (TempTime < TempOpenTime)
					{
						return TempOpenTime - TempTime;
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// Formats the next slot as hours:minutes, so 1830 gives "18:30"; minutes are not
		/// zero-padded.
		/// </summary>
		public string GetNextOpenTime()
		{
			MiscCfg MonsterRefreshType = CfgManager.GetConfigById<MiscCfg>(720003);
			int NextRefresh = GetNextRefreshTime(int.Parse(MonsterRefreshType.Para3));
			return string.Empty + NextRefresh/100 + ":" + NextRefresh%100;
		}

		/// <summary>
		/// The id is stored before sending so that the response handler can report it; the request
		/// goes out under the response id that ChallengeRareMonsterResponse_Handler is registered
		/// for.
		/// </summary>
		public void RequestChallengeRareMonster(int MonsterOnlyCfgId)
		{
			mRareMonsterMonstercfgId = MonsterOnlyCfgId;
			ChallengeCombatRequest msg = new ChallengeCombatRequest();
			msg.combat_type = CombatType.COMBAT_RARE_MONSTER;
			msg.challenge_cfg_id = MonsterOnlyCfgId;
			QMessageService.Instance.SendLogicMsg(MsgId.kMsgIdChallengeRareMonsterResponse, msg);
		}

		/// <summary>
		/// Ignores responses for other combat types. On success it enters combat, when the monster
		/// is already fighting it shows a tip, and on any other failure it raises
		/// RareMonsterCombatEnded with the stored config id.
		/// </summary>
		private void ChallengeRareMonsterResponse_Handler(QProtoMessage msg)
		{
			ChallengeCombatResponse Rsp = (ChallengeCombatResponse)msg.Msg;
			if (Rsp.combat_type == CombatType.COMBAT_RARE_MONSTER)
			{
				if (Rsp.fail_type == CombatChallengeFailType.CHALLENGE_OK)
				{
					QMapData.Instance.EnterCombat(Rsp.combat_type, Rsp.combat, Rsp.combat_stage_count, Rsp.combat_cfg_id);
				}
				else if (Rsp.fail_type == CombatChallengeFailType.MONSTER_IS_COMBAT)
				{
					string str = QLanguage.GetLangCustom("Is_fighting");
					QCommon.CreateAutoTips(str);
				}
				else
				{
					QEventCenter.Instance.SendEvent(EventTypes.RareMonsterCombatEnded, mRareMonsterMonstercfgId);
				}
			}
		}
	}
}
