/*
 * Shows a skill's level-up preview: up to three comparison rows taken from a '#'-separated
 * language string, and the single item the upgrade needs, with its owned and required counts.
 * PostInit and DoAwakeUI call UpdataUI, which reads the skill's struct and status, its level-up
 * config, and the config of NextSkillId when the skill is active. Pressing the level-up button
 * sends the request and closes the panel when the status cached by the last UpdataUI is
 * CanUpgrade; any other status opens the gold purchase.
 */
using System;
using UnityEngine;
namespace MELVERIX
{
    public class QSkillLevelUpUIController : QBaseController
    {
        private Transform cacheTrans;
        private Transform maskBg;
        private UIImageButton btnLevelUp;
        private Transform materialIcon;
        private Transform IconTrans;

        private QSkillData data;
        /// <summary>
        /// Read on every UpdataUI; a changed value appears only after the next refresh.
        /// </summary>
        public int skillId;
        private QSkillData.QSkillStruct skillStruct;
        private SkillLvUpCfg cfg;
        /// <summary>
        /// Status from the last UpdataUI; the button handler uses this cached value rather than
        /// asking again.
        /// </summary>
        private QSkillData.StatusType type;
        /// <summary>
        /// Nine labels in three rows of three (name label, Num, Num1), filled in index order from
        /// the split language string.
        /// </summary>
        private UILabel[] labelArray;

        private Transform change1Trans;
        private Transform change2Trans;
        private Transform change3Trans;

        protected override void PreInit()
        {
            data = QSkillData.Instance;
            this.InitUI();
        }

        protected override void PostInit()
        {
            this.UpdataUI();
        }

        protected override void DoAwakeUI()
        {
            this.UpdataUI();
        }

        protected override void RegisterEvent()
        {
            // The click handler is assigned rather than added, so repeated registration replaces
            // it instead of stacking; that is why nothing needs undoing on unregister.
            UIEventListener.Get(btnLevelUp.gameObject).onClick = OnClick_BtnLevelUp;
        }

        protected override void UnregisterEvent()
        {
            //do nothing
        }

        private void InitUI()
        {
            this.cacheTrans = this.transform;
            maskBg = this.cacheTrans.Find("Root/MaskBg");
            UIEventListener.Get(maskBg.gameObject).onClick = OnClick_BtnClose;
            Transform panelTrans = cacheTrans.Find("Root/Panel");
            btnLevelUp = panelTrans.Find("BtnlevelUp").GetComponent<UIImageButton>();
            materialIcon = panelTrans.Find("Condition/PrefabMaterial");
            labelArray = new UILabel[9];
            Transform currentTrans = panelTrans.Find("current");
            change1Trans = currentTrans.Find("change1");
            change2Trans = currentTrans.Find("change2");
            change3Trans = currentTrans.Find("change3");
            // Rows start hidden; UpdataUI shows each one only when its three parts exist.
            change1Trans.gameObject.SetActive(false);
            change2Trans.gameObject.SetActive(false);
            change3Trans.gameObject.SetActive(false);
            UILabel change1Label = change1Trans.Find("note1").GetComponent<UILabel>();
            UILabel change2Label = change2Trans.Find("note2").GetComponent<UILabel>();
            UILabel change3Label = change3Trans.Find("note3").GetComponent<UILabel>();
            UILabel change1NumLabel = change1Trans.Find("note1Num").GetComponent<UILabel>();
            UILabel change2NumLabel = change2Trans.Find("note2Num").GetComponent<UILabel>();
            UILabel change3NumLabel = change3Trans.Find("note3Num").GetComponent<UILabel>();
            UILabel change1Num1Label = change1Trans.Find("note1Num1").GetComponent<UILabel>();
            UILabel change2Num1Label = change2Trans.Find("note2Num1").GetComponent<UILabel>();
            UILabel change3Num1Label = change3Trans.Find("note3Num1").GetComponent<UILabel>();

            labelArray[0] = change1Label;
            labelArray[1] = change1NumLabel;
            labelArray[2] = change1Num1Label;

            labelArray[3] = change2Label;
            labelArray[4] = change2NumLabel;
            labelArray[5] = change2Num1Label;

            labelArray[6] = change3Label;
            labelArray[7] = change3NumLabel;
            labelArray[8] = change3Num1Label;


            IconTrans = this.materialIcon.Find("Icon");
            // The click reads the required item id from this icon's name, which UpdataUI sets.
            UIEventListener.Get(IconTrans.gameObject).onClick = OnClick_SkillIcon;

            //Static Lang
            var titleLabel = panelTrans.Find("title/skillLevelUp").GetComponent<UILabel>();
            titleLabel.text = QLanguage.GetLangCustom("Skill_LevelUp");
            var confirmLabel = btnLevelUp.transform.Find("Label").GetComponent<UILabel>();
            confirmLabel.text = QLanguage.GetLangCustom("SKILLLEVELUP");
            var needLabel = materialIcon.Find("need").GetComponent<UILabel>();
            needLabel.text = QLanguage.GetLangCustom("Skill_NeedGold") + QLanguage.GetLangCustom("Common_Symbol");
        }

        private void UpdataUI()
        {
            this.skillStruct = this.data.GetSkillStruct(this.skillId);
            this.cfg = CfgManager.GetConfigById<SkillLvUpCfg>(this.skillId);
            this.type = this.data.GetSkillStatus(this.skillStruct);
            // An active skill takes its cost from the config of cfg.NextSkillId; an inactive one
            // uses its own skillId config.
            int skillLvUpId = skillStruct.isActive ? cfg.NextSkillId : skillId;
            SkillLvUpCfg nextCfg = CfgManager.GetConfigById<SkillLvUpCfg>(skillLvUpId);
            Transform conditionTrans = this.cacheTrans.Find("Root/Panel/Condition");
            // The whole condition section is hidden when no item is required (RequireItemId of 0
            // or less).
            conditionTrans.gameObject.SetActive(nextCfg.RequireItemId > 0);
            var param = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(nextCfg.RequireItemId);
            UISprite icon = this.IconTrans.GetComponent<UISprite>();
            UISprite qualityBorder = IconTrans.Find("Border").GetComponent<UISprite>();
            QCommon.SetIconSprite(icon, param.Icon, param.AtlasName);
            QCommon.SetBorderSprite(qualityBorder, param.QualityIcon);
            UILabel Count = materialIcon.Find("Count").GetComponent<UILabel>();
            // Renaming the icon to the item id lets OnClick_SkillIcon int.Parse the name back.
            icon.name = nextCfg.RequireItemId.ToString();
            materialIcon.name = nextCfg.RequireItemId.ToString();
            int ownCount = QYBagData.Instance.GetGoodsCountInBag(nextCfg.RequireItemId);
            // The owned count is capped at the requirement: 3 owned of 10 shows 3/10 in red, and
            // 12 owned shows 10/10 in the orange tone.
            Count.text = Mathf.Min(ownCount, nextCfg.RequireItemNum).ToString() + "/" + nextCfg.RequireItemNum;
            Count.color = ownCount < nextCfg.RequireItemNum ? new Color(1f, 0, 0) : new Color(1f, 0.627451f, 0.43137255f);
            // Parts fill labelArray by position; six parts fill rows 1 and 2 and leave row 3
            // hidden.
            string[] langArray = QLanguage.GetLang(LangConfig.SKILLLVUP_SKILLCOMPARE, this.skillId).Split('#');
            for (int i = 0; i < langArray.Length; i++)
            {
                UILabel label = labelArray[i];
                label.text = langArray[i];
            }

            // Each row appears once all three of its labels have text: 3, 6 and 9 parts
            // respectively.
            change1Trans.gameObject.SetActive(langArray.Length >= 3);
            change2Trans.gameObject.SetActive(langArray.Length >= 6);
            change3Trans.gameObject.SetActive(langArray.Length >= 9);
        }

        void OnClick_BtnClose(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_SkillLevelUp");
        }


        private void OnClick_BtnLevelUp(GameObject obj)
        {
            // Uses the status from the last refresh, so it reflects the state when the panel was
            // last updated.
            if (this.type == QSkillData.StatusType.CanUpgrade)
            {
                this.data.RequestSkillLevelUp(this.skillStruct);
                QUIManager.Instance.RemoveUIByName("UI_SkillLevelUp");
            }
            else
            {
                QCommon.CreateBuyGold();
            }
        }

        void OnClick_SkillIcon(GameObject obj)
        {
            int index = int.Parse(obj.name);
            QUIManager.Instance.CreateCommonGoodsTips(index, true, null, (int)QCommonTips.QCommonTipsTypes.SkillTips);
        }
    }
}
