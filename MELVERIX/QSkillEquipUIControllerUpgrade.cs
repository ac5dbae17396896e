/*
 * Drives the panel for opening the next skill node. It shows the node's required level, essence
 * cost and item costs, colouring each one yellow when the player meets it and red otherwise. It
 * sends an open request when the button is pressed. PreInit caches the skill data and looks up the
 * widgets; PostInit then picks the node after the last learned one, and UpdateContentInfo fills
 * the panel, rebuilding one clone of a hidden material template per item cost. After a
 * SkillNodeOpenSuccess event, task and seven-goal progress are reported either at once or from
 * PlayEffect_Finish, which also re-enables the button and closes the panel.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QSkillEquipUIControllerUpgrade : QBaseController
    {
        private Transform content;
        private UIImageButton m_BtnOpen;
        private Transform condition;
        private UILabel requireLevel;
        private UILabel costEssence;
        /// <summary>
        /// Hidden template for one item cost; clones are placed under its parent, and its local
        /// position is passed to the row layout.
        /// </summary>
        private Transform PrefabMaterial;
        /// <summary>
        /// Border width of the template, read once in InitUI and used as the per-icon width when
        /// laying out the cloned row.
        /// </summary>
        private int MaterialIconWidth;
        private UILabel skillNodeLabel;
        private UILabel skillNodeAttackLabel;
        /// <summary>
        /// Clones made for the current node's costs; they are destroyed and the list cleared before
        /// each rebuild, so repeated refreshes do not stack rows.
        /// </summary>
        private List<Transform> m_MaterialTrans = new List<Transform>();
        /// <summary>
        /// Node id being displayed; UpdateContentInfo caps it at m_FinalNodeId, so once the last
        /// node is learned the panel keeps showing the final node.
        /// </summary>
        private int CurrentShowNode;
        /// <summary>
        /// Config for CurrentShowNode, set in UpdateContentInfo before UpdateMaterialTrans reads
        /// its listItemCost.
        /// </summary>
        private SkillNodeCfg m_CurrentNodeCfg;
        private QSkillData data;

        protected override void PreInit()
        {
            data = QSkillData.Instance;
            this.InitUI();
        }

        void InitUI()
        {
            Transform maskBgTransform = this.transform.Find("Root/MaskBg");
            UIEventListener.Get(maskBgTransform.gameObject).onClick = OnClick_BtnClose;

            Transform panTransform = transform.Find("Root/Panel");
            Transform BtnHelp = panTransform.Find("BtnHelp_1");
            content = panTransform.Find("Content");
            m_BtnOpen = content.Find("BtnOpen").GetComponent<UIImageButton>();
            condition = content.Find("Condition");
            Transform bar1Trans = condition.Find("bar1");
            requireLevel = bar1Trans.Find("term/RequireLevel").GetComponent<UILabel>();
            costEssence = bar1Trans.Find("CostEssence").GetComponent<UILabel>();
            PrefabMaterial = condition.Find("PrefabMaterial");
            // The template never shows as a cost itself; only clones are activated.
            PrefabMaterial.gameObject.SetActive(false);
            MaterialIconWidth = PrefabMaterial.Find("Icon/Border").GetComponent<UISprite>().width;
            Transform bar2Trans = condition.Find("bar2");
            skillNodeLabel = bar2Trans.Find("NextLevelNum").GetComponent<UILabel>();
            skillNodeAttackLabel = bar2Trans.Find("AtkNum").GetComponent<UILabel>();

            UIEventListener.Get(m_BtnOpen.gameObject).onClick = OnClick_BtnOpen;
            UIEventListener.Get(BtnHelp.gameObject).onClick = OnClickBtnHelp;

            //Static Lang
            UILabel nextLevelText = bar2Trans.Find("NextLevel").GetComponent<UILabel>();
            nextLevelText.text = QLanguage.GetLangCustom("Skill_NextLevel");
            UILabel atkText = bar2Trans.Find("Atk").GetComponent<UILabel>();
            atkText.text = QLanguage.GetLangCustom("Skill_MaximumUp");
            UILabel requireText = bar1Trans.Find("Label").GetComponent<UILabel>();
            requireText.text = QLanguage.GetLangCustom("Skill_UpGradeRequired") + QLanguage.GetLangCustom("Common_Symbol");
            UILabel conditionText = bar1Trans.Find("term").GetComponent<UILabel>();
            conditionText.text = QLanguage.GetLangCustom("Skill_Condition");
            UILabel costEssenceText = costEssence.transform.Find("Label").GetComponent<UILabel>();
            costEssenceText.text = QLanguage.GetLangCustom("Common_Essence");
            UILabel openText = m_BtnOpen.transform.Find("Label").GetComponent<UILabel>();
            openText.text = QLanguage.GetLangCustom("Skill_Understand");
        }

        protected override void PostInit()
        {
            // Shows the node after the last learned one: with node 5 learned, node 6 is displayed,
            // unless that exceeds the final node.
            this.CurrentShowNode = data.SkillInfo.learned_skill_node_id + 1;
            this.UpdateContentInfo();
        }

        protected override void DoAwakeUI()
        {
            // Refreshes costs and colours with the stored CurrentShowNode; the node is not
            // recomputed from the learned node here.
            this.UpdateContentInfo();
        }

        protected override void DoDestroy()
        {
            //do nothing
        }

        private void OnClickBtnHelp(GameObject obj)
        {
            QUIManager.UI_Instance uiInstance = QUIManager.Instance.CreateUI("UI_SkillNodeTips");
            QSkillNodeTipsUIController uiController = uiInstance.objRoot.GetComponent<QSkillNodeTipsUIController>();
            // The tips panel receives the node id this panel currently shows, after the final-node
            // cap.
            uiController.skillNodeId = this.CurrentShowNode;
        }

        protected override void RegisterEvent()
        {
            // Register and unregister pass the same handler, so each registration is balanced by
            // the removal.
            QEventCenter.Instance.RegisterEvent(EGameEventType.SkillNodeOpenSuccess, UpdateOpenSkillNode_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(EGameEventType.SkillNodeOpenSuccess, UpdateOpenSkillNode_Handler);
        }

        void ClearMaterialTrans()
        {
            for (int i = 0; i < m_MaterialTrans.Count; i++)
            {
                // Unity compares destroyed objects equal to null, so clones already destroyed
                // elsewhere are skipped.
                if (null != m_MaterialTrans[i])
                {
                    GameObject.Destroy(m_MaterialTrans[i].gameObject);
                }
            }
            m_MaterialTrans.Clear();
        }

        void UpdateMaterialTrans()
        {
            ClearMaterialTrans();

            int count = m_CurrentNodeCfg.listItemCost.Count;
            // Receives the template position, the cost count, the icon width and 20; each clone
            // takes the returned position at its own index.
            Vector3[] posArray = QCommon.GetAlignCenterPos_Horizontal(PrefabMaterial.localPosition, count, MaterialIconWidth, 20);
            for (int i = 0; i < count; i++)
            {
                Transform tr = ((GameObject)GameObject.Instantiate(PrefabMaterial.gameObject)).transform;
                // Copying parent, rotation and scale from the template puts each clone in the same
                // layout space as the template.
                tr.parent = PrefabMaterial.parent;
                tr.localRotation = PrefabMaterial.localRotation;
                tr.localScale = PrefabMaterial.localScale;
                tr.localPosition = posArray[i];
                tr.name = "Material_" + i;
                tr.gameObject.SetActive(true);
                UISprite SpriteIcon = tr.Find("Icon").GetComponent<UISprite>();
                UISprite SpriteBorder = tr.Find("Icon/Border").GetComponent<UISprite>();
                UILabel skillNameLabel = tr.Find("Icon/Name").GetComponent<UILabel>();
                UILabel label = tr.Find("Count").GetComponent<UILabel>();
                MaterialStruct ms = m_CurrentNodeCfg.listItemCost[i];

                int itemId = ms.MaterialCfg.Id;
                // Item ids in 206501–206588 or 209002–209004 use the skillbook icon atlas, a
                // border sprite named "border" plus the quality icon, and a fragment short name;
                // every other id uses the generic material icon and border with an empty name.
                if((itemId >= 206501 && itemId <= 206588) || (itemId >= 209002 && itemId <= 209004))
                {
                    QCommon.SetIconSprite(SpriteIcon, ms.MaterialCfg.Icon, "atlas_skillbook_icon");
                    SpriteBorder.atlas = QUIManager.Instance.GetUIAtlas("atlas_skillbook_icon");
                    SpriteBorder.spriteName = "border" + ms.MaterialCfg.QualityIcon;
                    skillNameLabel.text = QCommon.GetSkillBookFragmentShortName(ms.MaterialCfg);
                }
                else
                {
                    QCommon.SetIconSprite(SpriteIcon, ms.MaterialCfg.Icon, QCommon.GetMaterialIconNameByCfgId(ms.MaterialCfg.Id));
                    QCommon.SetBorderSprite(SpriteBorder, ms.MaterialCfg.QualityIcon);
                    skillNameLabel.text = string.Empty;
                }

                int ownedCount = QYBagData.Instance.GetGoodsCountInBag(ms.MaterialCfg.Id);
                // Capping the owned count at the requirement keeps the text within the need:
                // owning 7 of 5 shows 5/5 in yellow, owning 2 shows 2/5 in red.
                ownedCount = Mathf.Min(ownedCount, ms.Num);
                label.text = ownedCount + "/" + ms.Num;

                if (ownedCount >= ms.Num)
                {
                    label.color = Color.yellow;
                }
                else
                {
                    label.color = Color.red;
                }

                // Naming the icon Icon_<id> lets OnClick_BtnMaterialTips read the item id back
                // from the end of the name.
                SpriteIcon.transform.name = "Icon_" + ms.MaterialCfg.Id;
                UIEventListener.Get(SpriteIcon.gameObject).onClick = OnClick_BtnMaterialTips;

                m_MaterialTrans.Add(tr);
            }
        }


        void OnClick_BtnOpen(GameObject obj)
        {
            // Result codes: 0 sends the request, 1 opens the essence purchase, 2 shows goods tips
            // for the cost items plus a material failure message, 3 a level failure message, 4 a
            // maximum-reached message; any other value does nothing.
            int costType = data.CheckCanOpenNextNode();
            if (costType == 0)
            {
                // Disabling the button before the request blocks repeat presses while it is
                // pending; PlayEffect_Finish re-enables it.
                m_BtnOpen.isEnabled = false;
                data.RequesetOpenSkillNode();
            }
            else if(costType == 1)
            {
                QCommon.CreateBuyEssence();
            }
            else if(costType == 2)
            {
                // Reads the config of the node after the last learned one directly, and opens a
                // goods tip for every cost item of that node, including items already owned in
                // full.
                int skillNodeId = data.SkillInfo.learned_skill_node_id + 1;
                SkillNodeCfg nodeCfg = CfgManager.GetConfigById<SkillNodeCfg>(skillNodeId, false);
                int materialCount = nodeCfg.listItemCost.Count;

                for (int i = 0; i < materialCount; i++)
                {
                    MaterialStruct ms = nodeCfg.listItemCost[i];
                    QUIManager.Instance.CreateCommonGoodsTips(ms.MaterialCfg.Id, true);
                }

                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Skill_Open_Next_Node_Fail_Material"), 3);
            }
            else if (costType == 3)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Skill_Open_Next_Node_Fail_Level"), 3);
            }
            else if (costType == 4)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Skill_Open_Next_Node_Fail_Max"), 3);
            }
        }

        void UpdateOpenSkillNode_Handler(object obj)
        {
            QYPlayerInfoData.Instance.RequestCombatEffectivenessRequest();
            // When CreateCollectUI returns false, task and seven-goal progress are reported here;
            // otherwise PlayEffect is handed to it, and reporting happens in PlayEffect_Finish.
            if (false == QCommon.CreateCollectUI(string.Empty, PlayEffect))
            {
                QTaskDataNew.Instance.UpdateCountTaskProgress(ProtoBuf.TaskType.TASK_OPEN_SKILL_NODE);
                QSevenGoalData.Instance.UpdateSevenGoalProgress(QSevenGoalData.SevenGoalType.SKILL_NODE, data.SkillInfo.learned_skill_node_id);
            }
        }

        void PlayEffect(object param)
        {
            QSoundManager.Instance.PlaySfx(TA.ESoundSfxID.ESSID_ENABLE_INHERITANCE_CROSS_PROFESSION001);

            QFxManager.FxInfo fxInfo = QFxManager.Instance.CreateFx("8_UI_SkillUpgrade02", QFxManager.FxLayer.EL3, transUiFx, Vector3.zero, Quaternion.identity, true, 3f);
            // PlayEffect_Finish is scheduled, 1.2 seconds later with a count argument of 1, only
            // when both the effect and its object were created.
            if(null != fxInfo && null != fxInfo.fxObject)
            {
                Transform tr = fxInfo.fxObject.transform;
                // The effect is moved to the panel's world position after creation at the origin
                // of transUiFx.
                tr.position = base.transform.position;
                QEventCenter.Instance.SendTimerHandlerEvent(EGameEventType.QTimer_Common, PlayEffect_Finish, null, 1.2f, 1);
            }
        }

        void PlayEffect_Finish(object param)
        {
            // The button may already be gone when the timer fires, hence the check.
            if (null != m_BtnOpen)
            {
                m_BtnOpen.isEnabled = true;
            }
            QUIManager.Instance.RemoveUIByName("UI_SkillUpgrade");

            QTaskDataNew.Instance.UpdateCountTaskProgress(ProtoBuf.TaskType.TASK_OPEN_SKILL_NODE);
            QSevenGoalData.Instance.UpdateSevenGoalProgress(QSevenGoalData.SevenGoalType.SKILL_NODE, data.SkillInfo.learned_skill_node_id);
        }

        void UpdateContentInfo()
        {
            // Caps the display at the last node: if the final node is 30 and node 31 is requested,
            // node 30 is shown.
            if (CurrentShowNode > data.m_FinalNodeId)
            {
                CurrentShowNode = data.m_FinalNodeId;
            }

            m_CurrentNodeCfg = CfgManager.GetConfigById<SkillNodeCfg>(CurrentShowNode);
            // Shows "Lv" plus the required level, yellow when the player's level reaches it; level
            // 20 against a requirement of 25 shows red.
            requireLevel.text = "Lv" + m_CurrentNodeCfg.RequiredLevel;
            if (QYPlayerInfoData.Instance.Level >= m_CurrentNodeCfg.RequiredLevel)
            {
                requireLevel.color = Color.yellow;
            }
            else
            {
                requireLevel.color = Color.red;
            }
            // Essence follows the same rule: yellow when owned essence is at least the cost.
            costEssence.text = m_CurrentNodeCfg.EssenceCost.ToString();
            if (QYPlayerInfoData.Instance.Essence >= m_CurrentNodeCfg.EssenceCost)
            {
                costEssence.color = Color.yellow;
            }
            else
            {
                costEssence.color = Color.red;
            }
            // Runs after m_CurrentNodeCfg is assigned, because the rebuild reads its item costs.
            UpdateMaterialTrans();

            // The next-level label shows the node id itself, so node 6 displays Lv6.
            skillNodeLabel.text = "Lv" + CurrentShowNode;
            SkillNodeCfg skillNodeCfg = CfgManager.GetConfigById<SkillNodeCfg>(CurrentShowNode);
            // HpRate is scaled by 100 for display, so 0.15 shows as 15%.
            skillNodeAttackLabel.text = skillNodeCfg.HpRate * 100 + "%";
        }

        void OnClick_BtnMaterialTips(GameObject obj)
        {
            // Recovers the item id from the Icon_<id> name set in UpdateMaterialTrans.
            int itemId = QCommon.GetIntFromStringEnding(obj.name);
            QUIManager.Instance.CreateCommonGoodsTips(itemId, true);
        }

        void OnClick_BtnClose(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_SkillUpgrade");
        }
    }
}
