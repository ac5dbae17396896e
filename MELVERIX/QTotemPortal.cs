using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// One totem (magic loop) model: its nodes are the children "Node0", "Node1", ... and each
    /// shows its state (QTotemData.NodeState) by which of its state children is active.
    /// </summary>
    public class QTotemPortal : MonoBehaviour
    {
        /// <summary>Effect played on a node whose lighting failed.</summary>
        public const string FailedFX = "6_totem_failed_fx";

        public Vector3 failedFXOffset = Vector3.zero;
        public int layerId;
        public int loopId;

        public Transform GetNodeTransform(int nodeId)
        {
            return transform.Find("Node" + nodeId);
        }

        public void ShowTotem(int layerId, int loopId)
        {
            this.layerId = layerId;
            this.loopId = loopId;
            gameObject.SetActive(true);
        }

        /// <summary>Time the node's lighting (or failing) animation plays.</summary>
        public const float NodeAnimTime = 1.0f;

        /// <summary>
        /// Activates the node's child named after the state and hides the others. A node just lit
        /// (or failed) plays its animation: its end is told (TOTEM_ANIM_FINISH with the node id,
        /// then TOTEM_ACTION_FINISH) as timer events, which QTotemController drops on a loop change.
        /// </summary>
        public void UpdateTotemNodeState(int nodeId, int state)
        {
            Transform node = GetNodeTransform(nodeId);
            if (node == null) return;
            for (int i = 0; i < node.childCount; i++)
            {
                Transform child = node.GetChild(i);
                child.gameObject.SetActive(child.name == ((QTotemData.NodeState)state).ToString());
            }
            if (state == (int)QTotemData.NodeState.Enabled || state == (int)QTotemData.NodeState.Special)
            {
                QEventCenter.Instance.SendTimerEvent(QEventDefine.TOTEM_ANIM_FINISH, nodeId, NodeAnimTime);
                QEventCenter.Instance.SendTimerEvent(QEventDefine.TOTEM_ACTION_FINISH, nodeId, NodeAnimTime);
            }
        }

        public void AddFxOnNode(int nodeId, string fxName, Vector3 offset)
        {
            Transform node = GetNodeTransform(nodeId);
            if (node != null) QFxManager.Instance.CreateFx(fxName, 3, node, offset, Quaternion.identity, false, 0f);
        }
    }
}
