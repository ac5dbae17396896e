using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Centres the child of this object nearest to its origin (a scroll list snapping to the item
    /// in the middle). springStrength is how fast the move would spring; the move is made at once.
    /// </summary>
    public class QUICenterAuto : MonoBehaviour
    {
        public float springStrength = 8f;

        public void CenterAuto()
        {
            Transform nearest = null;
            float best = float.MaxValue;
            for (int i = 0; i < transform.childCount; i++)
            {
                Transform child = transform.GetChild(i);
                if (!child.gameObject.activeSelf) continue;
                Vector3 world = transform.localPosition + child.localPosition;
                float d = world.sqrMagnitude;
                if (d < best)
                {
                    best = d;
                    nearest = child;
                }
            }
            if (nearest != null) transform.localPosition = -nearest.localPosition;
        }
    }
}
