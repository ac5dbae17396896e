/*
 * Runs the guild fight map by extending the base map controller with two gate obstacles, a Lua
 * script and guild fight combat entry. PreInit finds the host and guest gate triggers and attaches
 * the guild_fight Lua table. Several base hooks, such as clicking another player, move end and
 * placing players in the base, are passed on to Lua functions. Lua calls SetBoxTriggerState and
 * EnableMyGuildTrigger to decide when each gate blocks the player; a blocked player is pushed back
 * and shown a tip.
 */
using System;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    [ExportToLua]
    public class QGuildFightController : QMapController
    {
        private BaseLua baseLua;

        private QBoxTrigger HostBoxTrigger;
        private QBoxTrigger GuestBoxTrigger;

        [NonSerialized]
        [ExportToLua]
        public QMapController mapCtrlerForLua;

        QGuildFightData data;

        float moveTime = 0;

        protected override void PreInit()
        {
            data = QGuildFightData.Instance;
            base.PreInit();

            HostBoxTrigger = transform.Find("Gates/HostGuild/Collider/Obstacle").GetComponent<QBoxTrigger>();
            GuestBoxTrigger = transform.Find("Gates/GuestGuild/Collider/Obstacle").GetComponent<QBoxTrigger>();
            mapCtrlerForLua = GetComponent<QMapController>();

            string path = "guild_fight/guild_fight";
            string table_name = "guild_fight";

            // The script reference is the path and table name joined by a colon:
            // guild_fight/guild_fight:guild_fight.
            baseLua = QCommon.AddBaseLua(gameObject, path + ":" + table_name);
        }

        protected override void PostInit()
        {
            base.PostInit();

            // Published globally after base setup so other code can reach this controller through
            // QYGlobalData.
            QYGlobalData.Instance.GuildFightController = this;
        }

        protected override void RegisterEvent()
        {
            base.RegisterEvent();

            QMessageService.Instance.RegisterMsg(QMessageTable.CHALLENGE_COMBAT, ChallengeCombatResponse_Handler);
        }

        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();

            QMessageService.Instance.UnregisterMsg(QMessageTable.CHALLENGE_COMBAT, ChallengeCombatResponse_Handler);
        }

        protected override void LoadUI()
        {
            QUIManager.UI_Instance ui = QUIManager.Instance.CreateUI("UI_Map");
            // The UI_Map UI is created with QGuildFightUIController attached as its controller,
            // and its Component panel starts hidden.
            uiController = ui.objRoot.AddComponent<QGuildFightUIController>();

            if (uiController != null)
            {
                uiRoot = uiController.transform;

                transHeadInfoRoot = uiRoot.Find("Root/HeadInfo");

                transComponent = uiRoot.Find("Root/Panel/Component");
                transComponent.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// IsHost decides which gate is the player's own. The opposing gate always blocks, and the
        /// own gate blocks according to SetTriggerByState. Both callbacks are reassigned and both
        /// triggers enabled, so calling this again undoes any change made by EnableMyGuildTrigger.
        /// </summary>
        [ExportToLua]
        public void SetBoxTriggerState()
        {
            if (data.IsHost)
            {
                GuestBoxTrigger.condition = EnableTrigger;
                HostBoxTrigger.condition = SetTriggerByState;
            }
            else
            {
                HostBoxTrigger.condition = EnableTrigger;
                GuestBoxTrigger.condition = SetTriggerByState;
            }

            HostBoxTrigger.run_method = new QBoxTrigger.RunMethod(HostObstacleCallback);
            GuestBoxTrigger.run_method = new QBoxTrigger.RunMethod(GuestObstacleCallback);

            HostBoxTrigger.gameObject.SetActive(true);
            GuestBoxTrigger.gameObject.SetActive(true);

            HostBoxTrigger.enabled = true;
            GuestBoxTrigger.enabled = true;
        }

        private bool EnableTrigger()
        {
            return true;
        }

        private bool DisableTrigger()
        {
            return false;
        }

        /// <summary>
        /// Sets only the own gate's condition to always or never block; the opposing gate is left
        /// as it is. The new condition is used from the next Update check.
        /// </summary>
        [ExportToLua]
        public void EnableMyGuildTrigger(bool enable)
        {
            if (data.IsHost)
            {
                if (enable)
                {
                    HostBoxTrigger.condition = EnableTrigger;
                }
                else
                {
                    HostBoxTrigger.condition = DisableTrigger;
                }
            }
            else
            {
                if (enable)
                {
                    GuestBoxTrigger.condition = EnableTrigger;
                }
                else
                {
                    GuestBoxTrigger.condition = DisableTrigger;
                }
            }
        }

        /// <summary>
        /// Decides whether the own gate blocks in the current fight state. States 1, 2 and 6 always
        /// block. State 4 blocks only while Lua reports the player inside the own guild area. State
        /// 5 blocks only players whose guild is not WinGuildId. Any other state, such as 3, lets
        /// the player pass.
        /// </summary>
        private bool SetTriggerByState()
        {
            bool result = false;
            switch (data.GuildFightState)
            {
                case 1:
                case 2:
                case 6:
                    result = true;
                    break;
                case 4:
                    if (IsInSelfGuildArea())
                    {
                        result = true;
                    }
                    break;
                case 5:
                    if (QYPlayerInfoData.Instance != null &&
                        data.WinGuildId != QYPlayerInfoData.Instance.GuildId)
                    {
                        result = true;
                    }
                    break;
            }
            return result;
        }

        private void HostObstacleCallback()
        {
            PushPlayerOut();
            TouchHostGuildGate();
        }

        private void GuestObstacleCallback()
        {
            PushPlayerOut();
            TouchGuestGuildGate();
        }

        /// <summary>
        /// Moves the player 1.5 units opposite to transBase's forward direction and stops the
        /// current move.
        /// </summary>
        private void PushPlayerOut()
        {
            player.transform.position -= 1.5f * player.transBase.forward;
            player.StopMove();
        }

        /// <summary>
        /// When the host gate is the player's own (IsHost), this shows the state-specific tip;
        /// otherwise it shows the fixed opposing-gate tip. TouchGuestGuildGate does the same with
        /// IsHost inverted.
        /// </summary>
        private void TouchHostGuildGate()
        {
            string text = string.Empty;
            if (data.IsHost)
            {
                text = GetTipsContent();
            }
            else 
            {
                text = QLanguage.GetLangCustom("GuildFight_Collide_Opp_Guild_Gate");
            }
            if (!string.IsNullOrEmpty(text))
            {
                QCommon.CreateAutoTips(text, 3, 1, 0f);
            }
        }

        private void TouchGuestGuildGate()
        {
            string text = string.Empty;
            if (!data.IsHost)
            {
                text = GetTipsContent();
            }
            else 
            {
                text = QLanguage.GetLangCustom("GuildFight_Collide_Opp_Guild_Gate");
            }
            if (!string.IsNullOrEmpty(text))
            {
                QCommon.CreateAutoTips(text, 3, 1, 0f);
            }
        }

        /// <summary>
        /// Returns an empty string for states without a tip, such as 1 or 6, and the callers then
        /// show nothing.
        /// </summary>
        private string GetTipsContent()
        {
            string text = string.Empty;
            switch (data.GuildFightState)
            {
                case 2:
                    text = QLanguage.GetLangCustom("GuildFight_Collide_My_Guild_Gate_Prepare");
                    break;
                case 3:
                    text = QLanguage.GetLangCustom("GuildFight_Collide_My_Guild_Gate_Fight");
                    break;
                case 4:
                    text = QLanguage.GetLangCustom("GuildFight_Collide_My_Guild_Gate_Elimine");
                    break;
                case 5:
                    text = QLanguage.GetLangCustom("GuildFight_Collide_My_Guild_Gate_FightEnd");
                    break;
            }
            return text;
        }

        protected override void CreatePlayer()
        {
            base.CreatePlayer();
            // A kinematic Rigidbody without gravity, plus a trigger BoxCollider, lets Unity report
            // trigger contacts for the player without physics moving it. The collider is a thin
            // 0.3 by 4 by 0.3 column.
            Rigidbody rigidBody = player.gameObject.AddComponent<Rigidbody>();
            rigidBody.useGravity = false;
            rigidBody.isKinematic = true;
            BoxCollider collider = player.gameObject.AddComponent<BoxCollider>();
            collider.isTrigger = true;
            collider.size = new Vector3(0.3f, 4f, 0.3f);
        }

        protected override void ClickOtherPlayerHandler(QActorController actorClicked)
        {
            if (baseLua != null)
            {
                object[] args = new object[] { actorClicked };
                baseLua.CallLuaFunction("click_other_player_handler", args);
            }
        }

        protected override void Update()
        {
            base.Update();
            // moveTime grows only while the player moves and is not cleared when movement stops,
            // so leftover time counts toward the next report. Once it passes 1 second, the
            // position is sent and the counter restarts at 0, dropping the overshoot. At 60 frames
            // per second, a report goes out on about the 61st moving frame.
            if (player.IsMoving)
            {
                moveTime += Time.deltaTime;
                if (moveTime > 1f)
                {
                    mapData.RequestRoleMove(player.transform.position, true);
                    moveTime = 0;
                }
            }
        }

        protected override void PlayerMoveEnd_Handler(object param)
        {
            base.PlayerMoveEnd_Handler(param);
            if (baseLua != null)
            {
                // The param is unboxed to int before it is passed on, so the move-end event must
                // carry an int.
                object[] args = new object[] { (int)param };
                baseLua.CallLuaFunction("player_move_end_handler", args);
            }
        }

        protected override void SetPlayerPosInBase()
        {
            if (baseLua != null)
            {
                baseLua.CallLuaFunction("set_player_pos_in_base", new object[] { });
            }
        }

        protected override void SetOtherPlayerInBase(OtherPlayerDto playerDto, QActorController actorController)
        {
            if (baseLua != null)
            {
                object[] args = new object[] { playerDto, actorController };
                baseLua.CallLuaFunction("set_other_player_in_base", args);
            }
        }

        private void ChallengeCombatResponse_Handler(QProtoMessage msg)
        {
            ChallengeCombatResponse rsp = (ChallengeCombatResponse)msg.Msg;
            // Only successful guild battle challenges are handled; other combat types and failures
            // are ignored here.
            if (rsp.combat_type == CombatType.COMBAT_GUILD_BATTLE &&
                rsp.fail_type == ChallengeCombatResponse.FailType.NO_FAIL)
            {
                int combatCfgId = rsp.combat_cfg_id;
                // A config id of 0 or below falls back to GameConfig.CombatId_GuildBattle.
                if (combatCfgId <= 0)
                {
                    combatCfgId = GameConfig.CombatId_GuildBattle;
                }
                QMapData.Instance.EnterCombat(rsp.combat_type, rsp.combat, rsp.combat_stage_count, combatCfgId, true);
            }
        }

        /// <summary>
        /// Asks the Lua script and takes its first return value as the answer; a null result means
        /// false. SetTriggerByState uses this in state 4, so in that state it runs every frame.
        /// </summary>
        public bool IsInSelfGuildArea() 
        {
            object[] res = baseLua.CallLuaFunction("is_in_self_guild_area", new object[] { });
            if (res != null)
            {
                return (bool)res[0];
            }
            return false;
        }

        /// <summary>
        /// Same pattern as IsInSelfGuildArea, using the is_in_fight_area Lua function.
        /// </summary>
        public bool IsInFightArea()
        {
            object[] res = baseLua.CallLuaFunction("is_in_fight_area", new object[] { });
            if (res != null)
            {
                return (bool)res[0];
            }
            return false;
        }
    }
}
