using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The battle scene's controller: the fighters by position and the position of the player's
    /// own fighter. There is one while a battle scene is loaded. It starts the combat, runs
    /// QFightData's queue each frame, plays each round on the fighters (their hp, who is down) and
    /// ends it; in the auto mode (QYGlobalData.IsHosting) it picks the player's skill on the main
    /// target when the player may act. The fight's control screen is not part of this program, so a
    /// fight starts in the auto mode.
    /// The scripted first battle (QYGlobalData.firstCombat) is played by its script instead: its
    /// screen opens, the script's tasks run each frame and its rounds play on the fighters.
    /// </summary>
    public class QFightController : MonoBehaviour
    {
        public static QFightController Instance;

        public QFightActorController[] ActorControllerArray = new QFightActorController[0];
        public int PlayerPosition;
        /// <summary>The skill the player's fighter uses (0: the plain attack).</summary>
        public int SkillId;

        void Awake()
        {
            Instance = this;
            QFightData.Instance.fightController = this;
        }

        void Start()
        {
            QEventCenter.Instance.RegisterEvent(EEvent.Fight_SkillTitle, SelectSkill_Handler);
            QEventCenter.Instance.RegisterEvent(EEvent.Fight_NextSelectSkill, SelectSkill_Handler);
            QEventCenter.Instance.RegisterEvent(EEvent.Fight_StartRoundHandle, StartRound_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_FIRST_COMBAT_ROUND_START, StartRound_Handler);
            QFirstCombat firstCombat = QYGlobalData.Instance.firstCombat;
            if (firstCombat != null)
            {
                // The scripted first battle: its screen, then the script's scheduler.
                firstCombat.SetFightController(this);
                QUIManager.Instance.CreateUI("UI_FirstCombat");
                QEventCenter.Instance.SendEvent(QEventType.EVENT_FIRST_COMBAT_START, null);
                return;
            }
            QYGlobalData.Instance.IsHosting = true;
            QFightData.Instance.RequestEnableAI(true);
            QFightData.Instance.RequestStartCombat();
        }

        void Update()
        {
            QFirstCombat firstCombat = QYGlobalData.Instance.firstCombat;
            if (firstCombat != null && firstCombat.UpdateCombat)
            {
                firstCombat.Update(Time.deltaTime);
            }
            QFightData fightData = QFightData.Instance;
            fightData.Update();
            // The fight's clock: when its countdown has run out the client's time is over.
            if (fightData.IsCombatStarted && !fightData.IsClientTimeover && Time.unscaledTime - fightData.StartTime > fightData.LeftCombatTime)
            {
                fightData.IsClientTimeover = true;
            }
        }

        void OnDestroy()
        {
            QEventCenter.Instance.UnregisterEvent(EEvent.Fight_SkillTitle, SelectSkill_Handler);
            QEventCenter.Instance.UnregisterEvent(EEvent.Fight_NextSelectSkill, SelectSkill_Handler);
            QEventCenter.Instance.UnregisterEvent(EEvent.Fight_StartRoundHandle, StartRound_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_FIRST_COMBAT_ROUND_START, StartRound_Handler);
            if (Instance == this)
            {
                Instance = null;
                QFightData.Destroy();
            }
        }

        /// <summary>Head info of the player's fighter, or null.</summary>
        public Transform GetPlayerHeadInfo(int playerId)
        {
            foreach (QFightActorController actor in ActorControllerArray)
            {
                if (actor != null && actor.IsPlayer && actor.PlayerId == playerId) return actor.HeadInfo;
            }
            return null;
        }

        public QFightActorController GetActor(int positionId)
        {
            foreach (QFightActorController actor in ActorControllerArray)
            {
                if (actor != null && actor.PositionId == positionId) return actor;
            }
            return null;
        }

        /// <summary>The player may act: in the auto mode the first live enemy is the target of the player's skill.</summary>
        private void SelectSkill_Handler(object param)
        {
            QFightData fightData = QFightData.Instance;
            if (!QYGlobalData.Instance.IsHosting || fightData.IsCombatOver)
            {
                return;
            }
            foreach (QFightActorController actor in ActorControllerArray)
            {
                if (actor != null && actor.ActorState != QFightActorController.ActorStateType.ACTOR_DEAD && !fightData.IsInHostTeam(actor.PositionId))
                {
                    fightData.MainTargetId = actor.PositionId;
                    break;
                }
            }
            fightData.RequestUseSkill(PlayerPosition, SkillId);
        }

        /// <summary>A round: its targets take their damage and the fighters their synced hp, then the round ends.</summary>
        private void StartRound_Handler(object param)
        {
            QStartRoundData round = (QStartRoundData)param;
            foreach (SkillTarget target in round.skillTargets)
            {
                QFightActorController actor = GetActor(target.position_id);
                if (actor == null) continue;
                actor.Hp = Mathf.Max(0, actor.Hp - target.damage);
                if (target.kill_ok) actor.ActorState = QFightActorController.ActorStateType.ACTOR_DEAD;
            }
            foreach (CombaterInfo info in round.combaterInfoList ?? new List<CombaterInfo>())
            {
                QFightActorController actor = GetActor(info.position);
                if (actor != null) actor.Hp = info.hp;
            }
            QFightData.Instance.RequestEndRound(false);
        }
    }
}
