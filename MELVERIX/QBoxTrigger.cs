/*
 * Runs a callback while the player stands inside an oriented box around this object. Update tests
 * the player against the box whenever condition returns true and sets a flag. LateUpdate then
 * calls run_method and clears the flag, so the callback runs at most once per frame, after every
 * Update.
 */
using UnityEngine;

namespace MELVERIX
{
    public class QBoxTrigger : MonoBehaviour
    {
        public delegate void RunMethod();
        public delegate bool SetCondition();

        [SerializeField]
        public Vector3 Size;

        public SetCondition condition;
        public RunMethod run_method;

        /// <summary>
        /// Set once in Start from the current map; while it is null, nothing is checked.
        /// </summary>
        private Transform Player;

        private Transform _cachedTransform;

        private bool can_run = false;

        private void Start()
        {
            Player = QYGlobalData.Instance.CurrentMap.player.transform;
            _cachedTransform = this.transform;
        }

        private void Update()
        {
            if (null != Player)
            {
                if (condition())
                {
                    Vector3 target_position = Player.position;
                    // Local space includes this transform's position, rotation and scale, so Size
                    // is in local units. With Size (4,2,4), the local point (1.5,0,-2) is inside
                    // the box, but a point with x 2.1 is outside.
                    Vector3 target_pos_local = _cachedTransform.InverseTransformPoint(target_position);

                    if (target_pos_local.x >= -(Size.x / 2) && target_pos_local.x <= Size.x / 2 &&
                        target_pos_local.y >= -(Size.y / 2) && target_pos_local.y <= Size.y / 2 &&
                        target_pos_local.z >= -(Size.z / 2) && target_pos_local.z <= Size.z / 2)
                    {
                        can_run = true;
                    }
                }
            }
        }

        private void LateUpdate()
        {
            if (can_run)
            {
                run_method();
                can_run = false;
            }
        }
    }
}
