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

        /// <summary>Activates the node's child named after the state and hides the others.</summary>
        public void UpdateTotemNodeState(int nodeId, int state)
        {
            Transform node = GetNodeTransform(nodeId);
            if (node == null) return;
            for (int i = 0; i < node.childCount; i++)
            {
                Transform child = node.GetChild(i);
                child.gameObject.SetActive(child.name == ((QTotemData.NodeState)state).ToString());
            }
        }

        public void AddFxOnNode(int nodeId, string fxName, Vector3 offset)
        {
            Transform node = GetNodeTransform(nodeId);
            if (node != null) QFxManager.Instance.CreateFx(fxName, 3, node, offset, Quaternion.identity, false, 0f);
        }
    }
}
