/*
 * Singleton that holds totem progress for the current layer: a config and a lit-node count for
 * each of the eight loops, filled from the magic-level response. It sends the light-node request,
 * applies stat bonuses to pets on success and raises TOTEM_UPDATE or TOTEM_UPDATE_STATUS for the
 * scene controller. Its helpers derive node status, free nodes, costs and point sums from the open
 * counts, where the open count of a loop is also the index of its next openable node. It also
 * carries the wait counter and the swipe mask that the controller uses as its transition lock.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    #region structures
    public class QTotemData : QBaseData
    {
        /// <summary>
        /// The scene passes these values as ints to the portal's node-state updates. GetNodeStatus
        /// returns the literal 0 for Unavailable.
        /// </summary>
        public enum NodeState { Unavailable = 0, Available = 1, Enabled = 2, Animating = 3, Special = 4 }

        private static QTotemData instance;

        #region data
        public bool maskSceneEvent = false;
        /// <summary>
        /// WaitForReady increments it, SignalReady decrements it with a floor of zero, and
        /// ResetSignal clears it. isReady is true only at zero.
        /// </summary>
        private int _WaitFor = 0;
        /// <summary>
        /// Both arrays are indexed by loop, 0 to LAYER_LOOP_NUM - 1.
        /// </summary>
        public MagicLoopCfg[] curLayerCfg = new MagicLoopCfg[LAYER_LOOP_NUM];
        public int[] curLayerOpenCount = new int[LAYER_LOOP_NUM];
        /// <summary>
        /// Stays -1 until the first response with level data sets it to 0.
        /// </summary>
        public int currentSelectedLoop = -1;
        public bool noData = true;

        #endregion

        #region manage functions

        public static QTotemData Instance
        {
            get
            {
                // Created on first access. After Destroy, the next access creates a fresh instance
                // with noData true.
                return instance ?? (instance = new QTotemData());
            }
        }

        protected override void DoInit()
        {

        }

        public override void Cleanup()
        {

        }

        public static void Destroy()
        {
            if (instance != null)
            {
                instance.UnregisterMsgHandler();
                instance.Cleanup();

                instance = null;
            }
        }

        #endregion
        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(MsgProtoID.kGetMagicLevelResponse, GetMagicLevelResponse_Handler);
            QMessageService.Instance.RegisterMsg(MsgProtoID.kLightMagicNodeResponse, LightMagicNodeResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(MsgProtoID.kGetMagicLevelResponse, GetMagicLevelResponse_Handler);
            QMessageService.Instance.UnregisterMsg(MsgProtoID.kLightMagicNodeResponse, LightMagicNodeResponse_Handler);
        }

        #region sample data
        /// <summary>
        /// A layer has 8 loops of 10 nodes, which is 80 nodes. In each loop 8 nodes are paid and 2
        /// are free.
        /// </summary>
        public static int MAX_LAYER_NUM { get { return 6; } }
        public static int LAYER_LOOP_NUM { get { return 8; } }
        public static int LOOP_NODE_NUM { get { return 10; } }
        public static int LOOP_PAID_NODE_NUM { get { return 8; } }
        public static int MAX_LAYER_NODE_NUM { get { return 80; } }
        #endregion

        #region utils
        public int GetMagicLoopID(int layerID, int loopID)
        {
            // Example: layer 2, loop 3 gives 3·1000 + 4 = 3004. GetLoopLayer inverts this as 3004
            // / 1000 - 1 = 2.
            return (layerID + 1) * 1000 + loopID + 1;
        }

        public void WaitForReady()
        {
            _WaitFor++;
        }

        public void SignalReady()
        {
            _WaitFor--;
            if (_WaitFor < 0)
                _WaitFor = 0;
        }

        public bool isReady
        {
            get { return _WaitFor == 0; }
        }

        public void ResetSignal()
        {
            _WaitFor = 0;
        }

        public void RequestGetMagicLevel()
        {
            GetMagicLevelRequest req = new GetMagicLevelRequest();
            QMessageService.Instance.SendLogicMsg(MsgProtoID.kGetMagicLevelRequest, req);
        }

        /// <summary>
        /// List entry i fills loop slot i. TOTEM_UPDATE_STATUS is raised even when level is null,
        /// so the scene still unlocks.
        /// </summary>
        private void GetMagicLevelResponse_Handler(QProtoMessage msg)
        {
            GetMagicLevelResponse rsp = (GetMagicLevelResponse)msg.Msg;
            if (rsp.level != null)
            {
                if (currentSelectedLoop == -1)
                {
                    currentSelectedLoop = 0;
                }

                List<MagicLoopDto> loopList = rsp.level.loop;
                for (int i = 0; i < loopList.Count; ++i)
                {
                    curLayerCfg[i] = CfgManager.GetConfigById<MagicLoopCfg>(loopList[i].cfg_id);
                    curLayerOpenCount[i] = loopList[i].lighted_node_id;
                }

                noData = false;
                QYPlayerInfoData.Instance.Essence = QYPlayerInfoData.Instance.Essence;
            }
            QEventCenter.Instance.SendEvent(QEventDefine.TOTEM_UPDATE_STATUS);
        }

        /// <summary>
        /// Lights the next node of the selected loop, identified by that loop's config Id.
        /// </summary>
        public void RequestLightMagicNodeRequest()
        {
            LightMagicNodeRequest req = new LightMagicNodeRequest() 
            {
                loop_id = curLayerCfg[currentSelectedLoop].Id
            };
            QMessageService.Instance.SendLogicMsg(MsgProtoID.kLightMagicNodeRequest, req);
        }

        private void LightMagicNodeResponse_Handler(QProtoMessage msg)
        {
            LightMagicNodeResponse rsp = (LightMagicNodeResponse)msg.Msg;
            // A zero id means failure. Otherwise the id is 1-based and equals the new open count.
            // Example: id 4 means index 3 was lit, and index 3 receives the bonus.
            bool result = rsp.lighted_node_id != 0;
            if (result)
            {
                if (IsTotemFree(rsp.lighted_node_id))
                {
                    QSoundManager.Instance.PlaySfx(12021);
                }
                else
                {
                    QSoundManager.Instance.PlaySfx(11006);
                }
                curLayerOpenCount[currentSelectedLoop] = rsp.lighted_node_id;
                UpdateNewData(currentSelectedLoop, rsp.lighted_node_id - 1);
            }
            else
            {
                QSoundManager.Instance.PlaySfx(12020);
            }
            QEventCenter.Instance.SendEvent(QEventDefine.TOTEM_UPDATE, result);
            QTaskDataNew.Instance.UpdateCountTaskProgress(TaskType.TASK_LIGHT_MAGIC_NODE);
        }

        public int GetLoopOpenCount(int loopId)
        {
            return curLayerOpenCount[loopId];
        }

        /// <summary>
        /// If the current layer is past the requested one, that layer counts as fully opened (80).
        /// Otherwise this returns the sum of the current open counts.
        /// </summary>
        public int GetLayerTotalOpenNodeCount(int layer)
        {
            int sum = 0;

            int preOpenLayer = GetLoopLayer();
            if (preOpenLayer > layer)
            {
                sum = QTotemData.MAX_LAYER_NODE_NUM;
            }
            else
            {
                for (int i = 0; i < QTotemData.LAYER_LOOP_NUM; ++i)
                {
                    sum += curLayerOpenCount[i];
                }
            }
            return sum;
        }

        /// <summary>
        /// Example with an open count of 3: nodes 0 to 2 are Enabled, node 3 is Available and nodes
        /// 4 and up return 0.
        /// </summary>
        public int GetNodeStatus(int loopId, int nodeId)
        {
            if (nodeId < GetLoopOpenCount(loopId))
            {
                return (int)NodeState.Enabled;
            }
            else if (nodeId > GetLoopOpenCount(loopId))
            {
                return 0;
            }
            return (int)NodeState.Available;
        }

        /// <summary>
        /// The layer is derived from loop 0's config Id and is -1 when no config is loaded.
        /// </summary>
        public int GetLoopLayer()
        {
            if (curLayerCfg[0] != null)
            {
                return (curLayerCfg[0].Id / 1000 - 1);
            }
            return -1;
        }

        public int GetOpenableNodeId(int loopId)
        {
            return GetLoopOpenCount(loopId);
        }

        /// <summary>
        /// Every fifth node is free: index 4 gives 5 % 5 == 0, and so does index 9.
        /// </summary>
        public bool IsTotemFree(int index)
        {
            return (index + 1) % (LOOP_NODE_NUM / 2) == 0;
        }

        /// <summary>
        /// Returns how many nodes remain before the next free index. Examples: a count of 2 gives
        /// 2, a count of 7 gives 2, a count of 4 gives 0 and 10 or more gives 0.
        /// </summary>
        public int CountToFree(int openCount)
        {
            if (openCount >= 10)
            {
                return 0;
            }
            if (openCount > 4)
            {
                return 9 - openCount;
            }
            return 4 - openCount;
        }

        /// <summary>
        /// Maps paid node indices 0 to 3 and 5 to 8 onto the eight cost fields. Any other index,
        /// including the free nodes 4 and 9, costs 0.
        /// </summary>
        public int GetEssenceCost(MagicLoopCfg cfg, int nodeID)
        {
            switch (nodeID)
            {
                case 0:
                    return cfg.EssenceCost1;
                case 1:
                    return cfg.EssenceCost2;
                case 2:
                    return cfg.EssenceCost3;
                case 3:
                    return cfg.EssenceCost4;
                case 5:
                    return cfg.EssenceCost5;
                case 6:
                    return cfg.EssenceCost6;
                case 7:
                    return cfg.EssenceCost7;
                case 8:
                    return cfg.EssenceCost8;
            }
            return 0;
        }

        /// <summary>
        /// Uses the same index mapping as GetEssenceCost, but unmapped indices default to a rate of
        /// 100.
        /// </summary>
        public int GetSucceedRate(MagicLoopCfg cfg, int nodeID)
        {
            switch (nodeID)
            {
                case 0:
                    return cfg.SucceedRate1;
                case 1:
                    return cfg.SucceedRate2;
                case 2:
                    return cfg.SucceedRate3;
                case 3:
                    return cfg.SucceedRate4;
                case 5:
                    return cfg.SucceedRate5;
                case 6:
                    return cfg.SucceedRate6;
                case 7:
                    return cfg.SucceedRate7;
                case 8:
                    return cfg.SucceedRate8;
            }
            return 100;
        }

        /// <summary>
        /// Adds 8 paid nodes times PaidPropValue for this loop on each earlier layer, then the
        /// current layer's paid share. Example: an open count of 7 has 7 / 5 = 1 free node, so 6
        /// paid nodes are multiplied by the value.
        /// </summary>
        public int GetSumPoints(int loopID)
        {
            int preLoopSum = 0;
            for (int i = 0; i < GetLoopLayer(); i++)
            {
                int loopCfgID = GetMagicLoopID(i, loopID);
                MagicLoopCfg cfg = CfgManager.GetConfigById<MagicLoopCfg>(loopCfgID);
                if (cfg != null)
                {
                    preLoopSum += LOOP_PAID_NODE_NUM * cfg.PaidPropValue;
                }
            }

            int countOfFree = curLayerOpenCount[loopID] / (LOOP_NODE_NUM / 2);
            return (curLayerOpenCount[loopID] - countOfFree) * curLayerCfg[loopID].PaidPropValue + preLoopSum;
        }

        /// <summary>
        /// The layer counts as cleared once the loop counts sum to 80 or more.
        /// </summary>
        public bool IsLayerCleared()
        {
            int openCount = 0;
            for (int i = 0; i < LAYER_LOOP_NUM; ++i)
            {
                openCount += curLayerOpenCount[i];
            }
            return openCount >= MAX_LAYER_NODE_NUM;
        }

        public bool IsAtMaxLayer()
        {
            return GetLoopLayer() >= MAX_LAYER_NUM - 1;
        }
        #endregion

        /// <summary>
        /// Only configs with NodeType 2 grant a bonus. The bonus goes to every pet in the pet list.
        /// </summary>
        private void UpdateNewData(int loop, int nodeID)
        {
            MagicLoopCfg cfg = curLayerCfg[loop];
            if (cfg != null && cfg.NodeType == 2) //属性节点
            {
                int type = 0;
                float value = 0;
                if (IsTotemFree(nodeID))
                {
                    //免费
                    type = cfg.FreePropType;
                    value = cfg.FreePropValue;
                }
                else
                {
                    //收费
                    type = cfg.PaidPropType;
                    value = cfg.PaidPropValue;
                }

                foreach (var pet in QYPetData.Instance.PetList)
                {
                    QYPetData.AddCombatProperty(pet, type, value);
                }
            }
        }

        /// <summary>
        /// Raises the reminder when some loop's next node is free or the player's essence meets the
        /// threshold in a layer-keyed MiscCfg. The search stops at the first hit. Nothing is sent
        /// while the layer is unknown.
        /// </summary>
        public void CheckNewRemind()
        {
            int preOpenLayer = GetLoopLayer();
            if (preOpenLayer >= 0)
            {
                bool isOpenabled = false;
                if (!IsAtMaxLayer() || !IsLayerCleared())
                {
                    for (int i = 0; i < LAYER_LOOP_NUM; ++i)
                    {
                        if (curLayerOpenCount[i] <= QTotemData.LOOP_NODE_NUM)
                        {
                            if (IsTotemFree(curLayerOpenCount[i]))
                            {
                                isOpenabled = true;
                            }
                            else
                            {
                                MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(310000 + 1 + preOpenLayer);
                                isOpenabled = QYPlayerInfoData.Instance.PlayerInfo.essence >= int.Parse(cfg.Para1);
                            }
                            if (isOpenabled)
                            {
                                break;
                            }
                        }
                    }
                }
                QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam { type = QRemindType.TOTEM, hasNew = isOpenabled });
            }
        }
    }
    #endregion
}
