using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// A team slot that can be dragged onto another: dropping it raises SwapTeamPosistion with
    /// the group and the two slot names.
    /// </summary>
    public class QUIDragDropItem : MonoBehaviour
    {
        /// <summary>QTeamData.SWAP_DRAG_GROUP of this slot.</summary>
        public int group;

        void OnDragDropRelease(GameObject surface)
        {
            if (!enabled || surface == null || surface == gameObject) return;
            QUIDragDropItem other = surface.GetComponent<QUIDragDropItem>();
            if (other == null || other.group != group) return;
            System.Collections.Generic.Dictionary<string, object> param = new System.Collections.Generic.Dictionary<string, object>();
            param["group"] = group;
            param["from"] = gameObject.name;
            param["to"] = surface.name;
            QEventCenter.Instance.SendEvent(QEventId.SwapTeamPosistion, param);
        }
    }
}
