using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Makes a team member follow the leader on the map: it keeps walking towards its slot
    /// behind the leader (index places the members one behind the other).
    /// </summary>
    public class QActorFollowTarget : MonoBehaviour
    {
        /// <summary>Distance between two members in the line.</summary>
        private const float FOLLOW_DISTANCE = 1.5f;

        private QActorController self;
        private QActorController target;
        private int index;

        public void Init(QActorController self, QActorController target, int index)
        {
            this.self = self;
            this.target = target;
            this.index = index;
        }

        void Update()
        {
            if (self == null || target == null) return;
            Vector3 targetPos = target.transform.position;
            float keep = FOLLOW_DISTANCE * (index + 1);
            if (Vector3.Distance(self.transform.position, targetPos) > keep)
            {
                self.MoveTo(targetPos);
            }
        }
    }
}
