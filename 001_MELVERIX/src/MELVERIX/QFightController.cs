using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The battle scene's controller: the fighters by position and the position of the player's
    /// own fighter. There is one while a battle scene is loaded.
    /// </summary>
    public class QFightController : MonoBehaviour
    {
        public static QFightController Instance;

        public QFightActorController[] ActorControllerArray = new QFightActorController[0];
        public int PlayerPosition;

        void Awake()
        {
            Instance = this;
            QFightData.Instance.fightController = this;
        }

        void OnDestroy()
        {
            if (Instance == this) Instance = null;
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
    }
}
