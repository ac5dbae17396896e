/*
 * Per-fighter state on a Unity component; the fight controller looks it up by PositionId or
 * PlayerId and updates its Hp and ActorState each round.
 */
using UnityEngine;

namespace MELVERIX
{
    /// <summary>One fighter on the battle field: its position, config and state.</summary>
    public class QFightActorController : MonoBehaviour
    {
        public enum ActorStateType
        {
            ACTOR_NORMAL,
            ACTOR_INTERRUPTED,
            ACTOR_DEAD,
        }

        public ActorStateType ActorState = ActorStateType.ACTOR_NORMAL;
        public int PositionId;
        public int ConfigId;
        public bool IsPlayer;
        public bool IsBoss;
        public Transform HeadInfo;
        public int PlayerId;
        /// <summary>
        /// Each round lowers this by damage, floored at 0, then overwrites it with the round's
        /// synced hp.
        /// </summary>
        public int Hp;
    }
}
