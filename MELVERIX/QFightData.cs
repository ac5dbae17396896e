/*
 * Keeps the client-side state of one combat in a lazily created singleton and connects the
 * server's combat messages to the UI event bus. Request methods send combat actions through
 * QMessageService and are guarded by flags such as IsCombatOver and watch mode. Most push handlers
 * do not act at once: they append the message to a locked queue. Update, called once per frame
 * from outside, takes the head of that queue, holds back start-round pushes while a round is
 * running, and dispatches by message id to a Do… method that updates fields and raises
 * QEventCenter events. DoInit resets the per-combat fields and counts real players, which later
 * decide time scale, escape on timeout and speed-up rules.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
	public class QFightData : QBaseData
	{
		/// <summary>
		/// Resets per-combat state. Assigning WaveIndex and IsClientTimeover goes through their
		/// setters, so UI_WaveIndex is raised with "1" and no surrender is sent because the flag is
		/// false. GetCombatTimeScale reads RealPlayerCount, so the scale chosen by
		/// ResetCombatTimeScale here depends on the count as it stands before the loop below.
		/// </summary>
		protected override void DoInit()
		{
			this.StartTime = -1f;
			this.IsCombatOver = false;
			this.IsUpdateProgressBar = false;
			this.WaveIndex = 1;
			this.SetCombatState(QCombatState.COMBAT_INIT);
			this.ResetCombatTimeScale();
			this.IsClientTimeover = false;
			// Clearing this lets ReEnterGameSuccess_Handler request a resume again for the new
			// combat.
			QResultData.Instance.HasReceivedCombatResult = false;
			// With no combat DTO nothing is counted. Otherwise PLAYER-type combaters on both teams
			// are added to RealPlayerCount. For example, two players plus a monster on the host
			// team and only monsters on the guest team add 2.
			if (QYGlobalData.Instance.CombatInfo.combatDto != null)
			{
				List<CombaterDto> list = new List<CombaterDto>();
				list.AddRange(QYGlobalData.Instance.CombatInfo.combatDto.host_team.combater);
				list.AddRange(QYGlobalData.Instance.CombatInfo.combatDto.guest_team.combater);
				for (int i = 0; i < list.Count; i++)
				{
					if (list[i].type == (int)CombaterType.PLAYER)
					{
						this.RealPlayerCount++;
					}
				}
			}
		}

		/// <summary>
		/// Nothing to release; Destroy calls this after unregistering handlers.
		/// </summary>
		public override void Cleanup()
		{
		}

		/// <summary>
		/// Created on first access; after Destroy, the next access builds a fresh instance whose
		/// DoInit starts from field defaults.
		/// </summary>
		public static QFightData Instance
		{
			get
			{
				return QFightData.instance ?? (QFightData.instance = new QFightData());
			}
		}

		/// <summary>
		/// Unregisters before dropping the reference so the message service and event center stop
		/// calling into the discarded object; a second call finds null and does nothing.
		/// </summary>
		public static void Destroy()
		{
			if (QFightData.instance != null)
			{
				QFightData.instance.UnregisterMsgHandler();
				QFightData.instance.Cleanup();
				QFightData.instance = null;
			}
		}

		/// <summary>
		/// Responses (END_ROUND, SURRENDER, RESUME_COMBAT, USE_SKILL, USE_COMBAT_ITEM) are handled
		/// on arrival. Most pushes are queued for Update, while SYNC_COMBAT_RUN_PUSH is applied
		/// immediately. The re-enter event triggers a combat resume.
		/// </summary>
		protected override void RegisterMsgHandler()
		{
			QMessageService.Instance.RegisterMsg(QMessageTable.END_ROUND, new QMessageService.Message_Handler(this.EndRoundResponse_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.SURRENDER, new QMessageService.Message_Handler(this.EscapeResponse_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.RESUME_COMBAT, new QMessageService.Message_Handler(this.ResumeCombat_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.SEND_BARRAGE_PUSH, new QMessageService.Message_Handler(this.PushSendBarrage_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.START_RUN_PUSH, new QMessageService.Message_Handler(this.PushStartRun_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.USE_SKILL, new QMessageService.Message_Handler(this.UseSkillResponse_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.USE_SKILL_PUSH, new QMessageService.Message_Handler(this.PushUseSkill_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.USE_COMBAT_ITEM, new QMessageService.Message_Handler(this.UseCombatItemResponse_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.USE_COMBAT_ITEM_PUSH, new QMessageService.Message_Handler(this.PushUseCombatItem_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.SYNC_EVENT_ATTACK_STATE_PUSH, new QMessageService.Message_Handler(this.PushSyncEventAttackState_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.START_ROUND_PUSH, new QMessageService.Message_Handler(this.PushStartRound_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.END_COMBAT_PUSH, new QMessageService.Message_Handler(this.PushEndCombat_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.SYNC_COMBAT_PUSH, new QMessageService.Message_Handler(this.PushSyncCombat_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.SYNC_BUFF_EFFECT_PUSH, new QMessageService.Message_Handler(this.PushSyncBuffEffect_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.SYNC_REMOVE_BUFF_PUSH, new QMessageService.Message_Handler(this.PushSyncRemoveBuff_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.SYNC_FAKE_DEATH_BUFF_PUSH, new QMessageService.Message_Handler(this.PushSyncFakeDeathBuff_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.SYNC_COMBAT_RUN_PUSH, new QMessageService.Message_Handler(this.PushSyncCombatRun_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.WATCHER_ENTER_IN_PUSH, new QMessageService.Message_Handler(this.PushWatcherEnterIn_Handler));
			QMessageService.Instance.RegisterMsg(QMessageTable.NOTIFY_WATCHER_END_COMBAT_PUSH, new QMessageService.Message_Handler(this.PushNotifyWatcherEndCombat_Handler));
			QEventCenter.Instance.RegisterEvent(EEvent.Network_ReEnterGame_Success, new QEventCenter.Event_Handler(this.ReEnterGameSuccess_Handler));
		}

		/// <summary>
		/// Must mirror RegisterMsgHandler entry for entry; a new delegate over the same instance
		/// method compares equal in C#, which is what lets removal match the registration.
		/// </summary>
		protected override void UnregisterMsgHandler()
		{
			QMessageService.Instance.UnregisterMsg(QMessageTable.END_ROUND, new QMessageService.Message_Handler(this.EndRoundResponse_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.SURRENDER, new QMessageService.Message_Handler(this.EscapeResponse_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.RESUME_COMBAT, new QMessageService.Message_Handler(this.ResumeCombat_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.SEND_BARRAGE_PUSH, new QMessageService.Message_Handler(this.PushSendBarrage_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.START_RUN_PUSH, new QMessageService.Message_Handler(this.PushStartRun_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.USE_SKILL, new QMessageService.Message_Handler(this.UseSkillResponse_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.USE_SKILL_PUSH, new QMessageService.Message_Handler(this.PushUseSkill_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.USE_COMBAT_ITEM, new QMessageService.Message_Handler(this.UseCombatItemResponse_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.USE_COMBAT_ITEM_PUSH, new QMessageService.Message_Handler(this.PushUseCombatItem_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.SYNC_EVENT_ATTACK_STATE_PUSH, new QMessageService.Message_Handler(this.PushSyncEventAttackState_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.START_ROUND_PUSH, new QMessageService.Message_Handler(this.PushStartRound_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.END_COMBAT_PUSH, new QMessageService.Message_Handler(this.PushEndCombat_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.SYNC_COMBAT_PUSH, new QMessageService.Message_Handler(this.PushSyncCombat_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.SYNC_BUFF_EFFECT_PUSH, new QMessageService.Message_Handler(this.PushSyncBuffEffect_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.SYNC_REMOVE_BUFF_PUSH, new QMessageService.Message_Handler(this.PushSyncRemoveBuff_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.SYNC_FAKE_DEATH_BUFF_PUSH, new QMessageService.Message_Handler(this.PushSyncFakeDeathBuff_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.SYNC_COMBAT_RUN_PUSH, new QMessageService.Message_Handler(this.PushSyncCombatRun_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.WATCHER_ENTER_IN_PUSH, new QMessageService.Message_Handler(this.PushWatcherEnterIn_Handler));
			QMessageService.Instance.UnregisterMsg(QMessageTable.NOTIFY_WATCHER_END_COMBAT_PUSH, new QMessageService.Message_Handler(this.PushNotifyWatcherEndCombat_Handler));
			QEventCenter.Instance.UnregisterEvent(EEvent.Network_ReEnterGame_Success, new QEventCenter.Event_Handler(this.ReEnterGameSuccess_Handler));
		}

		/// <summary>
		/// StartTime holds -1 while idle and Time.unscaledTime once a run starts, so any positive
		/// value means started.
		/// </summary>
		public bool IsCombatStarted
		{
			get
			{
				return this.StartTime > 0f;
			}
		}

		public int MainTargetId
		{
			get
			{
				return this.mainTargetId;
			}
			// The value is always stored, but the server is only told outside the first-combat
			// guide, after the combat has started, and for a real target. A target set before the
			// run starts is sent later by DoStartRunPush through RequestChangeMainTarget.
			set
			{
				this.mainTargetId = value;
				if (QYGlobalData.Instance.firstCombat == null && this.IsCombatStarted && this.mainTargetId != -1)
				{
					this.RequestChangeMainTarget();
				}
			}
		}

		public int WaveIndex
		{
			get
			{
				return this.waveIndex;
			}
			// Every assignment, even of the same value, raises UI_WaveIndex with the number as a
			// string.
			set
			{
				this.waveIndex = value;
				QEventCenter.Instance.SendEvent(EEvent.UI_WaveIndex, this.waveIndex.ToString());
			}
		}

		public bool IsClientTimeover
		{
			get
			{
				return this.isClientTimeover;
			}
			// Setting true in a combat with exactly one real player who is not watching sends a
			// surrender; in multi-player combats the flag is only recorded.
			set
			{
				this.isClientTimeover = value;
				if (this.isClientTimeover && this.RealPlayerCount == 1 && !this.IsWatchingMode())
				{
					this.RequestEscape();
				}
			}
		}

		/// <summary>
		/// Sends an empty start request unless the combat is over or watched; ResumeCombat_Handler
		/// calls it when the state is still COMBAT_INIT.
		/// </summary>
		public void RequestStartCombat()
		{
			if (this.ForbidSendCombatMsg())
			{
				return;
			}
			StartCombatRequest startCombatRequest = new StartCombatRequest();
			QMessageService.Instance.SendLogicMsg(QMessageTable.START_COMBAT, startCombatRequest);
		}

		/// <summary>
		/// On wave 1 the arrival time is recorded, not the dequeue time; the result request later
		/// reports seconds elapsed since this value.
		/// </summary>
		private void PushStartRun_Handler(QProtoMessage msg)
		{
			if (this.WaveIndex == 1)
			{
				this.totalCombatTime = Time.realtimeSinceStartup;
			}
			this.AddMsg2CombatQueue(msg);
		}

		/// <summary>
		/// Handles both start-run variants. The first push handled since the last not-ready push
		/// sets StartTime, shows the skill title and sends the main target. A not-ready push
		/// re-arms that block, loads the countdown and passive buffs, and starts the run. A ready
		/// push only marks final rage with its realtime start.
		/// </summary>
		private void DoStartRunPush(QProtoMessage msg)
		{
			this.SetCombatState(QCombatState.IN_COMBATING);
			StartRunPush startRunPush = (StartRunPush)msg.Msg;
			if (this.WaveIndex == 1)
			{
				QEventCenter.Instance.SendEvent(EEvent.Fight_StartState, startRunPush.ready_state);
			}
			if (!this.hasDoStartRun)
			{
				this.StartTime = Time.unscaledTime;
				this.hasDoStartRun = true;
				this.DoStartSelectSkill();
				this.RequestChangeMainTarget();
			}
			if (!startRunPush.ready_state)
			{
				this.hasDoStartRun = false;
				// With several real players the countdown is reloaded every wave; a solo player
				// gets it only on wave 1, so on wave 2 the existing LeftCombatTime keeps running
				// down.
				if ((this.RealPlayerCount == 1 && this.WaveIndex == 1) || this.RealPlayerCount > 1)
				{
					this.LeftCombatTime = (float)startRunPush.countdown_time;
				}
				// First every position named in the push is removed, then the lists are rebuilt,
				// so new buffs replace old ones per position, and positions absent from the push
				// keep their entries. Example: {2:[a]} plus a push of b@2, c@2, d@5 gives
				// {2:[b,c], 5:[d]}.
				if (this.PassiveSkillBuffDic.Count > 0)
				{
					for (int i = 0; i < startRunPush.passive_skill_buff.Count; i++)
					{
						int position = startRunPush.passive_skill_buff[i].position;
						if (this.PassiveSkillBuffDic.ContainsKey(position))
						{
							this.PassiveSkillBuffDic.Remove(position);
						}
					}
				}
				for (int i = 0; i < startRunPush.passive_skill_buff.Count; i++)
				{
					int position2 = startRunPush.passive_skill_buff[i].position;
					if (this.PassiveSkillBuffDic.ContainsKey(position2))
					{
						this.PassiveSkillBuffDic[position2].Add(startRunPush.passive_skill_buff[i]);
					}
					else
					{
						this.PassiveSkillBuffDic.Add(position2, new List<PassiveSkillBuffDto>
						{
							startRunPush.passive_skill_buff[i]
						});
					}
				}
				QEventCenter.Instance.SendEvent(EEvent.Fight_PassiveSkill, startRunPush.passive_skill_buff);
				this.DoStartRun();
				return;
			}
			this.hasFinalRage = true;
			this.finalRageStartTime = Time.realtimeSinceStartup;
		}

		/// <summary>
		/// Makes IsCombatStarted true and turns on the progress bar; called from DoStartRunPush for
		/// a not-ready push.
		/// </summary>
		public void DoStartRun()
		{
			this.StartTime = Time.unscaledTime;
			this.IsUpdateProgressBar = true;
		}

		/// <summary>
		/// The skill title appears only on the first wave and not when the client joined by INSERT,
		/// the type ReEnterGameSuccess_Handler sets before resuming.
		/// </summary>
		public void DoStartSelectSkill()
		{
			if (this.WaveIndex == 1 && QYGlobalData.Instance.CombatInfo.joinCombatType != JoinCombatType.INSERT)
			{
				QEventCenter.Instance.SendEvent(EEvent.Fight_SkillTitle, null);
			}
		}

		/// <summary>
		/// Queued; AddMsg2CombatQueue counts these pushes to decide the queue speed-up.
		/// </summary>
		private void PushStartRound_Handler(QProtoMessage msg)
		{
			this.AddMsg2CombatQueue(msg);
		}

		/// <summary>
		/// Confirms receipt before checking the body, then marks the round running; Update holds
		/// any later start-round push until DoEndRoundRequest clears roundStarted.
		/// </summary>
		private void DoStartRoundPush(QProtoMessage msg)
		{
			this.RequestConfirmReceivedStartRound();
			this.roundStarted = true;
			this.roundEnd = false;
			// Exact type match. Any other body is logged, RoundId is advanced by one, and an
			// end-round is requested at once so the announced round is still closed.
			if (msg.Msg.GetType() == typeof(StartRoundPush))
			{
				StartRoundPush str = (StartRoundPush)msg.Msg;
				this.RoundId = str.round_id;
				QStartRoundData userToken = new QStartRoundData
				{
					skillEmitter = str.skill_emitter,
					skillTargets = str.skill_target,
					buffTargets = str.buff_target,
					deathSummonCombaters = str.death_summon_combater,
					combaterInfoList = str.sync_combater
				};
				QEventCenter.Instance.SendEvent(EEvent.Fight_StartRoundHandle, userToken);
				return;
			}
			QDebug.Log("cast error!!!!" + FastJson.Serialize(msg.Msg), false);
			this.RoundId++;
			this.RequestEndRound(false);
		}

		private void RequestConfirmReceivedStartRound()
		{
			if (this.ForbidSendCombatMsg())
			{
				return;
			}
			ConfirmReceivedStartRoundRequest confirmReceivedStartRoundRequest = new ConfirmReceivedStartRoundRequest();
			QMessageService.Instance.SendLogicMsg(QMessageTable.CONFIRM_RECEIVED_START_ROUND, confirmReceivedStartRoundRequest);
		}

		/// <summary>
		/// Does nothing once the combat is over. During the first-combat guide it raises a guide
		/// event after 0.5 s instead of sending. With b_delay, DoEndRoundRequest runs from a
		/// 2-second timer keyed UI_SelectSkill; otherwise it runs now.
		/// </summary>
		public void RequestEndRound(bool b_delay)
		{
			if (this.IsCombatOver)
			{
				return;
			}
			if (QYGlobalData.Instance.firstCombat != null)
			{
				QEventCenter.Instance.SendTimerEvent(EEvent.Guide_FirstCombatEndRoundRequest, null, 0.5f, false, 1);
				return;
			}
			if (b_delay)
			{
				QEventCenter.Instance.SendTimerHandlerEvent(EEvent.UI_SelectSkill, new QEventCenter.Event_Handler(this.DoEndRoundRequest), null, 2f, 1);
				return;
			}
			this.DoEndRoundRequest(null);
		}

		/// <summary>
		/// Round flags change before the send guard, so in watch mode the local round still ends
		/// and Update can release the next start-round push even though nothing is sent.
		/// </summary>
		private void DoEndRoundRequest(object param)
		{
			this.roundEnd = true;
			this.roundStarted = false;
			if (this.ForbidSendCombatMsg())
			{
				return;
			}
			EndRoundRequest endRoundRequest = new EndRoundRequest
			{
				round_id = this.RoundId
			};
			QMessageService.Instance.SendLogicMsg(QMessageTable.END_ROUND, endRoundRequest);
		}

		/// <summary>
		/// The response's running flag drives the progress bar, and the UI is then asked for the
		/// next skill selection.
		/// </summary>
		private void EndRoundResponse_Handler(QProtoMessage msg)
		{
			EndRoundResponse endRoundResponse = (EndRoundResponse)msg.Msg;
			this.IsUpdateProgressBar = endRoundResponse.running;
			QEventCenter.Instance.SendEvent(EEvent.Fight_NextSelectSkill, null);
		}

		/// <summary>
		/// Sends the current MainTargetId as the main target, which is -1 when no target has been
		/// set.
		/// </summary>
		public void RequestUseSkill(int position_id, int skill_id)
		{
			if (this.IsCombatOver)
			{
				return;
			}
			UseSkillRequest useSkillRequest = new UseSkillRequest
			{
				position_id = position_id,
				skill_id = skill_id,
				main_target_position = this.MainTargetId
			};
			QMessageService.Instance.SendLogicMsg(QMessageTable.USE_SKILL, useSkillRequest);
		}

		/// <summary>
		/// A result of 0 raises nothing; any other value is passed to the UI.
		/// </summary>
		private void UseSkillResponse_Handler(QProtoMessage msg)
		{
			UseSkillResponse useSkillResponse = (UseSkillResponse)msg.Msg;
			if (useSkillResponse.result != 0)
			{
				QEventCenter.Instance.SendEvent(EEvent.Fight_SelectSkillResponse, useSkillResponse);
			}
		}

		private void PushUseSkill_Handler(QProtoMessage msg)
		{
			this.AddMsg2CombatQueue(msg);
		}

		/// <summary>
		/// Update dispatches id 5915 here; the push goes unchanged to Fight_SkillPush.
		/// </summary>
		private void DoUseSkillPush(QProtoMessage msg)
		{
			UseSkillPush useSkillPush = (UseSkillPush)msg.Msg;
			QEventCenter.Instance.SendEvent(EEvent.Fight_SkillPush, useSkillPush);
		}

		/// <summary>
		/// Unlike RequestUseSkill, the target position comes from the caller, not from
		/// MainTargetId.
		/// </summary>
		public void RequestUseCombatItem(int positionId, int combatItemCfgId, int targetPosId)
		{
			if (this.IsCombatOver)
			{
				return;
			}
			UseCombatItemRequest useCombatItemRequest = new UseCombatItemRequest
			{
				position_id = positionId,
				item_cfg_id = combatItemCfgId,
				main_target_position = targetPosId
			};
			QMessageService.Instance.SendLogicMsg(QMessageTable.USE_COMBAT_ITEM, useCombatItemRequest);
		}

		private void UseCombatItemResponse_Handler(QProtoMessage msg)
		{
			UseCombatItemResponse useCombatItemResponse = (UseCombatItemResponse)msg.Msg;
			if (useCombatItemResponse.result != 0)
			{
				QEventCenter.Instance.SendEvent(EEvent.Fight_UseItemResponse, useCombatItemResponse);
			}
		}

		private void PushUseCombatItem_Handler(QProtoMessage msg)
		{
			this.AddMsg2CombatQueue(msg);
		}

		private void DoUseCombatItemPush(QProtoMessage msg)
		{
			UseCombatItemPush useCombatItemPush = (UseCombatItemPush)msg.Msg;
			QEventCenter.Instance.SendEvent(EEvent.Fight_UseItemPush, useCombatItemPush);
		}

		private void PushSyncEventAttackState_Handler(QProtoMessage msg)
		{
			this.AddMsg2CombatQueue(msg);
		}

		private void DoSyncEventAttackState(QProtoMessage msg)
		{
			SyncEventAttackStatePush syncEventAttackStatePush = (SyncEventAttackStatePush)msg.Msg;
			QEventCenter.Instance.SendEvent(EEvent.Fight_SyncEventAttackState, syncEventAttackStatePush);
		}

		/// <summary>
		/// Skipped when the combat is over or watched. Unlike the MainTargetId setter, this path
		/// does not filter -1, so DoStartRunPush can send -1.
		/// </summary>
		public void RequestChangeMainTarget()
		{
			if (this.ForbidSendCombatMsg() || this.IsWatchingMode())
			{
				return;
			}
			ChangeMainTargetRequest changeMainTargetRequest = new ChangeMainTargetRequest
			{
				position = this.MainTargetId
			};
			QMessageService.Instance.SendLogicMsg(QMessageTable.CHANGE_MAIN_TARGET, changeMainTargetRequest);
		}

		/// <summary>
		/// Has no combat-over or watch guard and sends whenever called.
		/// </summary>
		public void RequestEnableAI(bool isHosting)
		{
			EnableAiRequest enableAiRequest = new EnableAiRequest
			{
				enabled = isHosting
			};
			QMessageService.Instance.SendLogicMsg(QMessageTable.ENABLE_AI, enableAiRequest);
		}

		/// <summary>
		/// Sends the text and colour id as one barrage, with no state guard.
		/// </summary>
		public void RequestSendBarrage(string _text, int _color_id)
		{
			SendBarrageRequest sendBarrageRequest = new SendBarrageRequest();
			BarrageDto barrage = new BarrageDto
			{
				text = _text,
				color_id = _color_id
			};
			sendBarrageRequest.barrage = barrage;
			QMessageService.Instance.SendLogicMsg(QMessageTable.SEND_BARRAGE, sendBarrageRequest);
		}

		/// <summary>
		/// With barrages off, pushes are dropped on arrival; turning them on later does not recover
		/// the dropped ones.
		/// </summary>
		private void PushSendBarrage_Handler(QProtoMessage msg)
		{
			if (QYGlobalData.Instance.IsBarrageOn)
			{
				this.AddMsg2CombatQueue(msg);
			}
		}

		/// <summary>
		/// Only appends to BarrageList, with no event.
		/// </summary>
		private void DoSendBarragePush(QProtoMessage msg)
		{
			SendBarragePush sendBarragePush = (SendBarragePush)msg.Msg;
			this.BarrageList.Add(sendBarragePush.barrage);
		}

		/// <summary>
		/// Sends a surrender unless the combat is over; the IsClientTimeover setter also calls
		/// this.
		/// </summary>
		public void RequestEscape()
		{
			if (this.IsCombatOver)
			{
				return;
			}
			SurrenderRequest surrenderRequest = new SurrenderRequest();
			QMessageService.Instance.SendLogicMsg(QMessageTable.SURRENDER, surrenderRequest);
		}

		/// <summary>
		/// Only watchers leave on the response; for players this handler does nothing.
		/// </summary>
		private void EscapeResponse_Handler(QProtoMessage msg)
		{
			if (this.IsWatchingMode())
			{
				this.ExitCombat();
			}
		}

		private void PushEndCombat_Handler(QProtoMessage msg)
		{
			this.AddMsg2CombatQueue(msg);
		}

		/// <summary>
		/// Stops buff timers, the progress bar and the start time before any delay. If
		/// SetNeedWaitWhenCombatEnd opened its window, the flag is cleared and the object overload
		/// is scheduled 1 s later; the timer delegate binds to that overload because Event_Handler
		/// takes an object.
		/// </summary>
		private void DoEndCombatPush(QProtoMessage msg)
		{
			QEventCenter.Instance.ClearBuffTimer();
			this.IsUpdateProgressBar = false;
			this.StartTime = -1f;
			EndCombatPush endCombatPush = (EndCombatPush)msg.Msg;
			if (this.NeedWaitWhenCombatEnd)
			{
				this.NeedWaitWhenCombatEnd = false;
				QEventCenter.Instance.SendTimerHandlerEvent(EEvent.Fight_DelayCombatEnd, new QEventCenter.Event_Handler(this.DoEndCombatPush), endCombatPush, 1f, 1);
				return;
			}
			this.DoEndCombatPush(endCombatPush);
		}

		/// <summary>
		/// If is_over is set, the combat ends: watchers leave, players request the result with
		/// whole elapsed seconds (totalCombatTime 100.0, now 187.6 gives 87). Otherwise the next
		/// wave starts: next_stage is zero-based, so next_stage 1 gives WaveIndex 2, and the view
		/// swaps to the new guest team.
		/// </summary>
		private void DoEndCombatPush(object param)
		{
			EndCombatPush endCombatPush = (EndCombatPush)param;
			if (endCombatPush.is_over)
			{
				this.SetEndCombat();
				this.SetCombatState(QCombatState.COMBAT_END);
				if (this.IsWatchingMode())
				{
					this.ExitCombat();
					return;
				}
				QResultData.Instance.RequestGetCombatResult(QYGlobalData.Instance.CombatInfo.combatType, (int)(Time.realtimeSinceStartup - this.totalCombatTime));
				return;
			}
			else
			{
				this.SetCombatState(QCombatState.COMBAT_INIT);
				this.WaveIndex = endCombatPush.next_stage + 1;
				this.CacheCombatInfo(endCombatPush.combat_cfg_id);
				QEventCenter.Instance.SendEvent(EEvent.Fight_SwapView, endCombatPush.guest_team);
				return;
			}
		}

		/// <summary>
		/// Re-saves the current combat info with only its config replaced by the entry for
		/// combat_cfg_id; type, DTO, wave count and join type are carried over.
		/// </summary>
		private void CacheCombatInfo(int combat_cfg_id)
		{
			QCombatInfo combatInfo = QYGlobalData.Instance.CombatInfo;
			CombatDescCfg configById = CfgManager.GetConfigById<CombatDescCfg>(combat_cfg_id, false);
			QYGlobalData.Instance.SaveCombatInfo(combatInfo.combatType, combatInfo.combatDto, combatInfo.waveCount, configById, (int)combatInfo.joinCombatType);
		}

		/// <summary>
		/// Not queued: the run flag is applied on arrival, so it can take effect before earlier
		/// pushes still waiting in the queue.
		/// </summary>
		private void PushSyncCombatRun_Handler(QProtoMessage msg)
		{
			this.DoSyncCombatRunPush(msg);
		}

		private void DoSyncCombatRunPush(QProtoMessage msg)
		{
			this.IsUpdateProgressBar = ((SyncCombatRunPush)msg.Msg).start;
		}

		private void PushSyncCombat_Handler(QProtoMessage msg)
		{
			this.AddMsg2CombatQueue(msg);
		}

		private void PushSyncFakeDeathBuff_Handler(QProtoMessage msg)
		{
			this.AddMsg2CombatQueue(msg);
		}

		/// <summary>
		/// The UI receives a dictionary with the keys actor_id (the position), hp and buff_id.
		/// </summary>
		private void DoSyncFakeDeathBuffPush(QProtoMessage msg)
		{
			SyncFakeDeathBuffPush syncFakeDeathBuffPush = (SyncFakeDeathBuffPush)msg.Msg;
			Dictionary<string, object> userToken = new Dictionary<string, object>
			{
				{
					"actor_id",
					syncFakeDeathBuffPush.position
				},
				{
					"hp",
					syncFakeDeathBuffPush.new_hp
				},
				{
					"buff_id",
					syncFakeDeathBuffPush.buff_id
				}
			};
			QEventCenter.Instance.SendEvent(EEvent.Fight_FakeDeath, userToken);
		}

		private void PushSyncBuffEffect_Handler(QProtoMessage msg)
		{
			this.AddMsg2CombatQueue(msg);
		}

		private void DoSyncBuffEffectPush(QProtoMessage msg)
		{
			SyncBuffEffectPush syncBuffEffectPush = (SyncBuffEffectPush)msg.Msg;
			QEventCenter.Instance.SendEvent(EEvent.Fight_SyncBuffEffect, syncBuffEffectPush);
		}

		private void PushSyncRemoveBuff_Handler(QProtoMessage msg)
		{
			this.AddMsg2CombatQueue(msg);
		}

		/// <summary>
		/// Stored in RemovedBuffPushList without raising an event.
		/// </summary>
		private void DoSyncRemoveBuffPush(QProtoMessage msg)
		{
			SyncRemoveBuffPush item = (SyncRemoveBuffPush)msg.Msg;
			this.RemovedBuffPushList.Add(item);
		}

		private void PushWatcherEnterIn_Handler(QProtoMessage msg)
		{
			this.AddMsg2CombatQueue(msg);
		}

		private void DoWatcherEnterInPush(QProtoMessage msg)
		{
			WatcherEnterInPush watcherEnterInPush = (WatcherEnterInPush)msg.Msg;
			QEventCenter.Instance.SendEvent(EEvent.Fight_EnterInWacher, watcherEnterInPush);
		}

		private void PushNotifyWatcherEndCombat_Handler(QProtoMessage msg)
		{
			this.AddMsg2CombatQueue(msg);
		}

		/// <summary>
		/// Shows a popup with one OK button whose callback leaves the combat.
		/// </summary>
		private void DoNotifyWatcherEndCombatPush(QProtoMessage msg)
		{
			List<string> list = new List<string>();
			list.Add(QLanguage.GetLangCustom("Common_OK"));
			List<QCommonPopupUIController.Callback> list2 = new List<QCommonPopupUIController.Callback>();
			list2.Add(new QCommonPopupUIController.Callback(this.ExitCombat));
			QCommon.CreateCommonPopup(QLanguage.GetLangCustom("Fight_WatcherOffLine"), list, list2, 0, null, null);
		}

		/// <summary>
		/// Converts the one-based wave back to a zero-based stage, so wave 3 asks to resume stage
		/// 2; sent without any guard.
		/// </summary>
		public void RequestResumeCombat()
		{
			ResumeCombatRequest resumeCombatRequest = new ResumeCombatRequest
			{
				stage = this.WaveIndex - 1,
				join_combat_type = (int)QYGlobalData.Instance.CombatInfo.joinCombatType
			};
			QMessageService.Instance.SendLogicMsg(QMessageTable.RESUME_COMBAT, resumeCombatRequest);
		}

		/// <summary>
		/// SEND_START restarts only while the state is still COMBAT_INIT. SEND_END_ROUND resends
		/// only when the client has ended a round without starting another. SEND_GET_RESULT ends
		/// the combat and fetches the result. SYNC_STATE rebuilds wave, countdown and start time
		/// from the response. TIME_OUT ends the combat and offers exit through a popup.
		/// </summary>
		private void ResumeCombat_Handler(QProtoMessage msg)
		{
			ResumeCombatResponse resumeCombatResponse = (ResumeCombatResponse)msg.Msg;
			switch (resumeCombatResponse.result)
			{
			case ResumeCombatResultType.RESUME_COBMAT_SEND_START:
				if (this.combatState == QCombatState.COMBAT_INIT)
				{
					this.RequestStartCombat();
				}
				break;
			case ResumeCombatResultType.RESUME_COMBAT_SEND_END_ROUND:
				if (!this.roundStarted && this.roundEnd)
				{
					this.RequestEndRound(false);
				}
				break;
			case ResumeCombatResultType.RESUME_COMBAT_SEND_GET_RESULT:
				this.SetEndCombat();
				QResultData.Instance.RequestGetCombatResult(QYGlobalData.Instance.CombatInfo.combatType, (int)(Time.realtimeSinceStartup - this.totalCombatTime));
				break;
			case ResumeCombatResultType.RESUME_COMBAT_SYNC_STATE:
				// The queue and its start-round counter are reset together so the counter keeps
				// matching the pushes actually queued.
				this.combatMsgQueue.Clear();
				this.startRoundPushRef = 0;
				this.WaveIndex = resumeCombatResponse.current_stage + 1;
				this.LeftCombatTime = (float)resumeCombatResponse.countdown_time;
				this.StartTime = Time.unscaledTime;
				// A player's own client is switched to hosting after a resume; watchers are left
				// unchanged.
				if (!this.IsWatchingMode())
				{
					QYGlobalData.Instance.IsHosting = true;
				}
				if (resumeCombatResponse.guest_team != null)
				{
					this.CacheCombatInfo(resumeCombatResponse.combat_cfg_id);
				}
				QEventCenter.Instance.SendEvent(EEvent.Fight_ResumeResponse, resumeCombatResponse);
				QEventCenter.Instance.SendEvent(EEvent.Fight_SkillTitle, null);
				break;
			case ResumeCombatResultType.RESUME_COMBAT_TIME_OUT:
			{
				this.SetEndCombat();
				List<string> list = new List<string>();
				list.Add(QLanguage.GetLangCustom("Common_OK"));
				List<QCommonPopupUIController.Callback> list2 = new List<QCommonPopupUIController.Callback>();
				list2.Add(new QCommonPopupUIController.Callback(this.ExitCombat));
				QCommon.CreateCommonPopup(QLanguage.GetLangCustom("Fight_WatcherOffLine"), list, list2, 0, null, null);
				break;
			}
			}
		}

		/// <summary>
		/// Marks the combat over, which stops every guarded request, and resets the game time
		/// scale. Player heads are hidden except for players in city-ruins or guild-battle combats;
		/// watchers always hide them.
		/// </summary>
		private void SetEndCombat()
		{
			this.IsCombatOver = true;
			this.StartTime = -1f;
			QGameManager.Instance.ResetGameTimeScale();
			if ((QYGlobalData.Instance.CombatInfo.combatType != CombatType.COMBAT_CITY_RUINS && QYGlobalData.Instance.CombatInfo.combatType != CombatType.COMBAT_GUILD_BATTLE) || this.IsWatchingMode())
			{
				QYGlobalData.Instance.ChangePlayerHeadState((int)PlayerHeadState.Hide);
			}
		}

		/// <summary>
		/// Ends the combat now and changes scene 1.2 s later through a timer; the watcher popups
		/// use this as their OK callback.
		/// </summary>
		public void ExitCombat()
		{
			this.SetEndCombat();
			QEventCenter.Instance.SendTimerHandlerEvent(EEvent.Fight_ExitCombat, new QEventCenter.Event_Handler(this.ExitCombat_Handler), null, 1.2f, 1);
		}

		/// <summary>
		/// After advanced PVP the client returns to the AdvancedPVP scene if it entered as a
		/// watcher, otherwise to the main city; the watch flag is cleared either way.
		/// </summary>
		private void ExitCombat_Handler(object param)
		{
			CombatType combatType = QYGlobalData.Instance.CombatInfo.combatType;
			if (combatType == CombatType.COMBAT_ADVANCED_PVP)
			{
				if (QAdvancedPVPData.Instance.mIsAdvancedPVPEnterWatch)
				{
					QSceneManager.Instance.ChangeScene(EClientSceneType.AdvancedPVP, -1);
				}
				else
				{
					QSceneManager.Instance.ChangeScene(EClientSceneType.MainCity, -1, -1);
				}
				QAdvancedPVPData.Instance.mIsAdvancedPVPEnterWatch = false;
				return;
			}
			QSceneManager.Instance.ChangeScene(EClientSceneType.MainCity, -1, -1);
		}

		/// <summary>
		/// Skipped during the first-combat guide or once the result has arrived. The join type is
		/// set to INSERT before the resume request, so DoStartSelectSkill will not show the skill
		/// title again.
		/// </summary>
		private void ReEnterGameSuccess_Handler(object param)
		{
			if (QYGlobalData.Instance.firstCombat == null && !QResultData.Instance.HasReceivedCombatResult)
			{
				QYGlobalData.Instance.CombatInfo.joinCombatType = JoinCombatType.INSERT;
				this.RequestResumeCombat();
			}
		}

		/// <summary>
		/// Shares combatQueueLock with Update. Only id 5911, the id Update sends to
		/// DoStartRoundPush, increments the counter. Once more than one is pending, Time.timeScale
		/// becomes 2 so the backlog plays faster: a round in progress plus two new start-round
		/// pushes gives a count of 2 and double speed.
		/// </summary>
		private void AddMsg2CombatQueue(QProtoMessage msg)
		{
			object obj = this.combatQueueLock;
			lock (obj)
			{
				if (msg.Id == 5911 && ++this.startRoundPushRef > 1)
				{
					Time.timeScale = 2f;
				}
				this.combatMsgQueue.Add(msg);
			}
		}

		/// <summary>
		/// Handles at most one message per call. A start-round push at the head blocks everything
		/// behind it while a round runs. Ids with no case are removed and disposed without other
		/// action.
		/// </summary>
		public void Update()
		{
			object obj = this.combatQueueLock;
			lock (obj)
			{
				if (this.combatMsgQueue.Count > 0)
				{
					// Throttles only while more than one start-round push is pending. Example:
					// last dequeue at Time.time 5.03, now 5.08, so it returns; at 5.14 it proceeds
					// and records 5.14.
					if (this.startRoundPushRef > 1)
					{
						if (Time.time - this.queueTime < 0.1f)
						{
							return;
						}
						this.queueTime = Time.time;
					}
					QProtoMessage qprotoMessage = this.combatMsgQueue[0];
					if (qprotoMessage.Id == 5911 && this.roundStarted)
					{
						return;
					}
					this.combatMsgQueue.Remove(qprotoMessage);
					switch (qprotoMessage.Id)
					{
					case 5911:
						// Speed stays doubled until the last pending start-round push is taken: a
						// count of 2 drops to 1 and keeps 2x; the drop to 0 restores the
						// configured scale.
						if (--this.startRoundPushRef < 1)
						{
							this.ResetCombatTimeScale();
						}
						this.DoStartRoundPush(qprotoMessage);
						break;
					case 5915:
						this.DoUseSkillPush(qprotoMessage);
						break;
					case 5916:
						this.DoEndCombatPush(qprotoMessage);
						break;
					case 5918:
						this.DoStartRunPush(qprotoMessage);
						break;
					case 5924:
						this.DoSyncBuffEffectPush(qprotoMessage);
						break;
					case 5925:
						this.DoSyncRemoveBuffPush(qprotoMessage);
						break;
					case 5926:
						this.DoSyncFakeDeathBuffPush(qprotoMessage);
						break;
					case 5927:
						this.DoSyncCombatRunPush(qprotoMessage);
						break;
					case 5936:
						this.DoSendBarragePush(qprotoMessage);
						break;
					case 5937:
						this.DoWatcherEnterInPush(qprotoMessage);
						break;
					case 5939:
						this.DoNotifyWatcherEndCombatPush(qprotoMessage);
						break;
					case 5942:
						this.DoUseCombatItemPush(qprotoMessage);
						break;
					case 5943:
						this.DoSyncEventAttackState(qprotoMessage);
						break;
					}
					// Every dequeued message is disposed here, whether or not a case handled it.
					qprotoMessage.Dispose();
				}
			}
		}

		private void SetCombatState(QCombatState state)
		{
			this.combatState = state;
		}

		/// <summary>
		/// Positions below 6 are the host side, unless NeedSwitchView flips it to 6 and above.
		/// Position 7 is false normally and true when switched.
		/// </summary>
		public bool IsInHostTeam(int position_id)
		{
			bool result = false;
			if (this.NeedSwitchView)
			{
				result = (position_id >= 6);
			}
			else
			{
				result = (position_id < 6);
			}
			return result;
		}

		/// <summary>
		/// Bit test of the guide flags from the current combat config; with no CombatInfo, null is
		/// passed to CfgManager.
		/// </summary>
		public bool HasGuide(QFightGuideType type)
		{
			QCombatInfo combatInfo = QYGlobalData.Instance.CombatInfo;
			CombatDescCfg oriData = (combatInfo != null) ? combatInfo.combatCfg : null;
			return (CfgManager.GetCombatGuideType(oriData) & (int)type) != 0;
		}

		/// <summary>
		/// Cycles through CombatTimeScale entries and wraps to 0 (with 3 entries, 2 becomes 0),
		/// then applies the scale and persists the index under "BattleSpeedUp".
		/// </summary>
		public void AddSpeed()
		{
			QYGlobalData.Instance.CombatSpeedUpIndex = (QYGlobalData.Instance.CombatSpeedUpIndex + 1) % QFightConfig.CombatTimeScale.Length;
			this.ResetCombatTimeScale();
			QYSerializeData.SetInt("BattleSpeedUp", QYGlobalData.Instance.CombatSpeedUpIndex);
		}

		/// <summary>
		/// Checked in order: the skill editor uses the first entry; several real players outside
		/// ladder and daily challenge get a fixed 1.5. Otherwise the stored index is clamped,
		/// written back, and used only when speed-up is unlocked, falling back to entry 0.
		/// </summary>
		public float GetCombatTimeScale()
		{
			if (QFightConfig.IsInSkillEditor)
			{
				return QFightConfig.CombatTimeScale[0];
			}
			if (this.RealPlayerCount > 1 && QYGlobalData.Instance.CombatInfo.combatType != CombatType.COMBAT_LADDER && QYGlobalData.Instance.CombatInfo.combatType != CombatType.COMBAT_DAILY_CHALLENGE)
			{
				return 1.5f;
			}
			if (QYGlobalData.Instance.CombatSpeedUpIndex >= QFightConfig.CombatTimeScale.Length)
			{
				QYGlobalData.Instance.CombatSpeedUpIndex = QFightConfig.CombatTimeScale.Length - 1;
			}
			return QFightConfig.CombatTimeScale[this.IsSpeedUpUnlock() ? QYGlobalData.Instance.CombatSpeedUpIndex : 0];
		}

		/// <summary>
		/// Static; the UI receives a dictionary with the keys is_show and desc.
		/// </summary>
		public static void ShowWarning(bool is_show, string desc = "")
		{
			Dictionary<string, object> userToken = new Dictionary<string, object>
			{
				{
					"is_show",
					is_show
				},
				{
					"desc",
					desc
				}
			};
			QEventCenter.Instance.SendEvent(EEvent.Fight_WarningBar, userToken);
		}

		private void ResetFlag(object param)
		{
			this.NeedWaitWhenCombatEnd = false;
		}

		/// <summary>
		/// Removes any earlier reset timer so the window restarts, then keeps the flag set for time
		/// seconds; an end-combat push handled inside that window is delayed by 1 s.
		/// </summary>
		public void SetNeedWaitWhenCombatEnd(float time)
		{
			QEventCenter.Instance.RemoveTimerEvent(EEvent.Fight_DoResetFlag);
			this.NeedWaitWhenCombatEnd = true;
			QEventCenter.Instance.SendTimerHandlerEvent(EEvent.Fight_DoResetFlag, new QEventCenter.Event_Handler(this.ResetFlag), null, time, 1);
		}

		/// <summary>
		/// Watchers and finished combats send no messages through the requests that check this.
		/// </summary>
		private bool ForbidSendCombatMsg()
		{
			return this.IsCombatOver || QYGlobalData.Instance.CombatInfo.joinCombatType == JoinCombatType.WATCH;
		}

		public bool IsWatchingMode()
		{
			return QYGlobalData.Instance.CombatInfo.joinCombatType == JoinCombatType.WATCH;
		}

		/// <summary>
		/// Needs no first-combat guide and no watch mode, plus one of: a solo combat, ladder, daily
		/// challenge, or a multi-player treasure map while the player is not in a team.
		/// </summary>
		public bool CanSpeedUp()
		{
			CombatType combatType = QYGlobalData.Instance.CombatInfo.combatType;
			return QYGlobalData.Instance.firstCombat == null && !this.IsWatchingMode() && (this.RealPlayerCount == 1 || combatType == CombatType.COMBAT_LADDER || combatType == CombatType.COMBAT_DAILY_CHALLENGE || (combatType == CombatType.COMBAT_TREASURE_MAP && this.RealPlayerCount > 1 && !QTeamData.Instance.IsInTeam()));
		}

		/// <summary>
		/// True for multi-player combats other than ladder.
		/// </summary>
		public bool NeedWaitOthers()
		{
			return this.RealPlayerCount > 1 && QYGlobalData.Instance.CombatInfo.combatType != CombatType.COMBAT_LADDER;
		}

		/// <summary>
		/// Speed-up is unlocked at player level 15 or above.
		/// </summary>
		public bool IsSpeedUpUnlock()
		{
			return QYPlayerInfoData.Instance.Level >= 15;
		}

		/// <summary>
		/// The config must allow escape, which is then vetoed for the first combat, real PVP,
		/// treasure map, hunt, or a team member who is not the leader.
		/// </summary>
		public bool CanEscape()
		{
			QCombatInfo combatInfo = QYGlobalData.Instance.CombatInfo;
			bool result = CfgManager.CanEscapeInCombat(combatInfo.combatCfg);
			if (result && (QYGlobalData.Instance.firstCombat != null || combatInfo.combatType == CombatType.COMBAT_REAL_PVP || combatInfo.combatType == CombatType.COMBAT_TREASURE_MAP || combatInfo.combatType == CombatType.COMBAT_HUNT || !QTeamData.Instance.IsTeamLeaderOrNoTeam()))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Writes directly to Unity's Time.timeScale, replacing the 2x set by the queue backlog.
		/// </summary>
		public void ResetCombatTimeScale()
		{
			Time.timeScale = this.GetCombatTimeScale();
		}

		public const float COUNT_DOWN_TIME = 30f;

		private const float COMBAT_QUEUE_SPEED_UP = 2f;

		private const float OFF_TIME = 0.1f;

		public QFightController fightController;

		/// <summary>
		/// Remaining seconds, loaded from the server's countdown_time by start-run pushes and
		/// resume.
		/// </summary>
		public float LeftCombatTime = 300f;

		/// <summary>
		/// -1 while no run is active; otherwise the Time.unscaledTime when the run started.
		/// </summary>
		public float StartTime = -1f;

		public bool IsCombatOver = false;

		public bool IsUpdateProgressBar = false;

		/// <summary>
		/// Number of PLAYER-type combaters; 1 means solo, which drives timeout surrender, countdown
		/// reload and speed rules.
		/// </summary>
		public int RealPlayerCount = 0;

		/// <summary>
		/// Flips which position range IsInHostTeam treats as the host side.
		/// </summary>
		public bool NeedSwitchView = false;

		private int waveIndex;

		private bool isClientTimeover = false;

		/// <summary>
		/// Passive buff DTOs keyed by combatant position, rebuilt per position by not-ready
		/// start-run pushes.
		/// </summary>
		public Dictionary<int, List<PassiveSkillBuffDto>> PassiveSkillBuffDic = new Dictionary<int, List<PassiveSkillBuffDto>>();

		public CombatItemDto SelectedCombatItem;

		public List<BarrageDto> BarrageList = new List<BarrageDto>();

		public List<SyncRemoveBuffPush> RemovedBuffPushList = new List<SyncRemoveBuffPush>();

		/// <summary>
		/// Realtime at which the wave-1 start-run push arrived; the base for the reported combat
		/// duration.
		/// </summary>
		public float totalCombatTime = 0f;

		public bool hasFinalRage = false;

		public float finalRageStartTime = 0f;

		public int RoundId;

		/// <summary>
		/// Lets the first start-run handling set StartTime and send the main target once, until a
		/// not-ready push clears it.
		/// </summary>
		private bool hasDoStartRun = false;

		/// <summary>
		/// Set by DoStartRoundPush and cleared by DoEndRoundRequest; while true, Update holds any
		/// start-round push at the queue head.
		/// </summary>
		private bool roundStarted = false;

		/// <summary>
		/// Together with roundStarted, tells the resume handler whether an end-round needs
		/// resending.
		/// </summary>
		private bool roundEnd = false;

		/// <summary>
		/// Count of start-round pushes queued but not yet dispatched; above 1 it doubles the time
		/// scale and throttles Update.
		/// </summary>
		private int startRoundPushRef = 0;

		/// <summary>
		/// Time.time of the last throttled dequeue.
		/// </summary>
		private float queueTime = 0f;

		/// <summary>
		/// -1 means no main target chosen.
		/// </summary>
		private int mainTargetId = -1;

		/// <summary>
		/// FIFO of queued pushes, read and written only under combatQueueLock.
		/// </summary>
		private List<QProtoMessage> combatMsgQueue = new List<QProtoMessage>();

		private readonly object combatQueueLock = new object();

		private QCombatState combatState;

		/// <summary>
		/// Set for a timed window by SetNeedWaitWhenCombatEnd and consumed by the end-combat push.
		/// </summary>
		private bool NeedWaitWhenCombatEnd = false;

		private static QFightData instance = null;
	}
}
