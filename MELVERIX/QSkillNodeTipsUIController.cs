/*
 * Lists the skills unlocked by the skill node held in the public skillNodeId, either in slot item3
 * alone or in slots item1 and item2. Clicking a slot opens the skill tips panel for that skill.
 * PreInit looks up the slots, and PostInit fills them once from the skill data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QSkillNodeTipsUIController : QBaseController
    {
        private Transform cacheTrans;
        private Transform maskBg;
        private Transform skillIcon1;
        private Transform skillIcon2;
        private Transform skillIcon3;

        private QSkillData data;
        /// <summary>
        /// Read only in PostInit's UpdataUI; later changes are not redrawn.
        /// </summary>
        public int skillNodeId;

        protected override void PreInit()
        {
            data = QSkillData.Instance;
            this.InitUI();
        }

        protected override void PostInit()
        {
            this.UpdataUI();
        }

        protected override void RegisterEvent()
        {
            //do nothing
        }

        protected override void UnregisterEvent()
        {
            //do nothing
        }

        private void InitUI()
        {
            this.cacheTrans = this.transform;
            maskBg = cacheTrans.Find("Root/MaskBg");
            UIEventListener.Get(maskBg.gameObject).onClick = OnClick_BtnClose;

            Transform panelTrans = cacheTrans.Find("Root/Panel");
            skillIcon1 = panelTrans.Find("item1");
            skillIcon2 = panelTrans.Find("item2");
            skillIcon3 = panelTrans.Find("item3");

            UILabel titleLabel = panelTrans.Find("title/Label").GetComponent<UILabel>();
            titleLabel.text = QLanguage.GetLangCustom("Skill_NextUnlockDesc");
        }

        private void UpdataUI()
        {
            List<int> skillIdList = data.GetSkillIdBySkillNode(skillNodeId);
            // Fewer than two ids use slot item3 with the first id; two or more fill item1 and
            // item2 with the first two ids, and any further ids are not shown.
            if (skillIdList.Count < 2)
            {
                skillIcon1.gameObject.SetActive(false);
                skillIcon2.gameObject.SetActive(false);
                skillIcon3.gameObject.SetActive(true);
                SetSkillInfo(skillIcon3, skillIdList[0]);
            }
            else
            {
                skillIcon1.gameObject.SetActive(true);
                skillIcon2.gameObject.SetActive(true);
                skillIcon3.gameObject.SetActive(false);
                SetSkillInfo(skillIcon1, skillIdList[0]);
                SetSkillInfo(skillIcon2, skillIdList[1]);
            }
        }

        void SetSkillInfo(Transform trans, int skillId)
        {
            QSkillData.QSkillInfoStruct skillInfo = data.GetSkillInfoStruct(skillId);
            UISprite icon = trans.GetComponent<UISprite>();
            icon.spriteName = skillInfo.icon_sprite_name;
            UILabel levelLabel = trans.Find("Level").GetComponent<UILabel>();
            levelLabel.text = "Lv" + skillInfo.level;
            UILabel nameLabel = trans.Find("name").GetComponent<UILabel>();
            nameLabel.text = skillInfo.name;
            // Renaming the slot to the skill id lets OnClick_BtnSkill parse it back, e.g. a slot
            // named 1201 opens tips for skill 1201.
            trans.name = skillId.ToString();
            UIEventListener.Get(trans.gameObject).onClick = OnClick_BtnSkill;
        }

        void OnClick_BtnClose(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_SkillNodeTips");
        }

        void OnClick_BtnSkill(GameObject obj)
        {
            int skillId = int.Parse(obj.transform.name);
            QUIManager.UI_Instance uiInstance = QUIManager.Instance.CreateUI("UI_SkillTips");
            QSkillTipsUIController uiController = uiInstance.objRoot.GetComponent<QSkillTipsUIController>();
            // The new tips panel receives the skill id through SetParam.
            uiController.SetParam(skillId);
        }
    }
}
