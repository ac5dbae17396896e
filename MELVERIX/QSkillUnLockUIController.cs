/*
 * Builds and refreshes a popup that shows the item a skill needs before it can be learned, and how
 * many of that item the bag holds. InitUI finds the panel's transforms, wires the close and learn
 * buttons and fills the fixed labels. UpdateUI runs from both PostInit and DoAwakeUI and reads
 * skill status, the level-up config and the bag count for skillId. InitUI must run before
 * UpdateUI, because UpdateUI uses the transforms it caches, and skillId must be set before any
 * refresh. The learn button either requests the level-up and closes the popup, or calls
 * CreateBuyGold for any other status.
 */
using UnityEngine;
namespace MELVERIX
{
    /// <summary>
    /// Popup for learning a locked skill: shows the required item and how many are owned.
    /// </summary>
    public class QSkillUnLockUIController : QBaseController
    {
        /// <summary>
        /// Cached once by InitUI; UpdateUI renames this slot and its icon on each refresh and reads
        /// their children.
        /// </summary>
        private Transform materialTrans;
        private Transform materialIconTrans;

        private QSkillData data;
        public int skillId;
        private QSkillData.QSkillStruct skillStruct;
        private SkillLvUpCfg cfg;
        /// <summary>
        /// Status from the last UpdateUI; OnClick_BtnLevelUp decides on this cached value, not a
        /// fresh query.
        /// </summary>
        private QSkillData.StatusType type;

        protected override void PreInit()
        {
            // Assigned before InitUI and before any UpdateUI, which reads skill state through it.
            data = QSkillData.Instance;
            this.InitUI();
        }

        protected override void PostInit()
        {
            UpdateUI();
        }

        protected override void DoAwakeUI()
        {
            UpdateUI();
        }

        protected override void RegisterEvent()
        {
            //do nothing
        }

        protected override void UnregisterEvent()
        {
            //do nothing
        }

        void InitUI()
        {
            Transform MaskBgTransform = base.transform.Find("Root/MaskBg");
            Transform panelTransform = base.transform.Find("Root/Panel");
            Transform btnLevelUpTransform = panelTransform.Find("BtnlevelUp");
            materialTrans = panelTransform.Find("Condition/PrefabMaterial");
            materialIconTrans = materialTrans.Find("Icon");

            UIEventListener.Get(MaskBgTransform.gameObject).onClick = OnClick_BtnClose;
            UIEventListener.Get(btnLevelUpTransform.gameObject).onClick = OnClick_BtnLevelUp;

            //Static Lang
            UILabel titleLabel = panelTransform.Find("title/skillLevelUp").GetComponent<UILabel>();
            titleLabel.text = QLanguage.GetLangCustom("Sill_SkillsUnlock");
            UILabel levelUpLabel = btnLevelUpTransform.Find("Label").GetComponent<UILabel>();
            levelUpLabel.text = QLanguage.GetLangCustom("Skill_Study");
            UILabel materialLabel = materialTrans.Find("need").GetComponent<UILabel>();
            // The caption is two localized strings joined with no separator between them.
            materialLabel.text = QLanguage.GetLangCustom("Skill_NeedGold") + QLanguage.GetLangCustom("Common_Symbol");
        }

        void UpdateUI()
        {
            this.skillStruct = this.data.GetSkillStruct(this.skillId);
            this.type = this.data.GetSkillStatus(this.skillStruct);
            this.cfg = CfgManager.GetConfigById<SkillLvUpCfg>(this.skillId);
            // With no config the method returns after skillStruct and type are already updated, so
            // the slot keeps whatever it showed before.
            if (null == cfg)
            {
                return;
            }

            SkillLvUpCfg nextCfg = cfg;
            Transform conditionTrans = base.transform.Find("Root/Panel/Condition");
            // A RequireItemId of zero or less hides the condition block, but the slot inside it is
            // still filled from that id below.
            conditionTrans.gameObject.SetActive(nextCfg.RequireItemId > 0);

            // Both the slot and the icon carry the item id as their name; OnClick_SkillIcon parses
            // it back with int.Parse.
            materialTrans.name = cfg.RequireItemId.ToString();
            var param = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(nextCfg.RequireItemId);

            UISprite icon = this.materialIconTrans.GetComponent<UISprite>();
            icon.transform.name = nextCfg.RequireItemId.ToString();
            UISprite qualityBorder = materialIconTrans.Find("Border").GetComponent<UISprite>();
            UILabel skillNameLabel = materialIconTrans.Find("Name").GetComponent<UILabel>();

            // Skill book fragments take icon, border and short name from MaterialCfg and the skill
            // book atlas; other goods use the icon param's own atlas and border and show no name.
            if(param.IsSkillBookFragment)
            {
                MaterialCfg CCfg = CfgManager.GetConfigById<MaterialCfg>(param.ConfigId);
                QCommon.SetIconSprite(icon, CCfg.Icon, "atlas_skillbook_icon");
                qualityBorder.atlas = QUIManager.Instance.GetUIAtlas("atlas_skillbook_icon");
                qualityBorder.spriteName = "border" + CCfg.QualityIcon;
                skillNameLabel.text = QCommon.GetSkillBookFragmentShortName(CCfg);
            }
            else
            {
                QCommon.SetIconSprite(icon, param.Icon, param.AtlasName);
                QCommon.SetBorderSprite(qualityBorder, param.QualityIcon);
                skillNameLabel.text = string.Empty;
            }

            UILabel count = materialTrans.Find("Count").GetComponent<UILabel>();
            int ownCount = QYBagData.Instance.GetGoodsCountInBag(nextCfg.RequireItemId);
            // Red when short of the item, otherwise orange; the shown count is capped at the
            // requirement.
            count.color = ownCount < this.cfg.RequireItemNum ? new Color(1f, 0, 0) : new Color(1f, 0.627451f, 0.43137255f);
            // Example: owning 3 of 5 shows red "3/5"; owning 7 of 5 shows orange "5/5".
            count.text = Mathf.Min(ownCount, this.cfg.RequireItemNum).ToString() + "/" + this.cfg.RequireItemNum;
            // Assigned on every refresh, replacing any earlier handler rather than adding a second
            // one.
            UIEventListener.Get(icon.gameObject).onClick = OnClick_SkillIcon;
        }

        void OnClick_BtnClose(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_SkillUnLock");
        }


        private void OnClick_BtnLevelUp(GameObject obj)
        {
            // Any status other than CanUpgrade, including a stale one, sends the player to
            // CreateBuyGold instead of requesting the level-up.
            if (this.type == QSkillData.StatusType.CanUpgrade)
            {
                this.data.RequestSkillLevelUp(this.skillStruct);
                QUIManager.Instance.RemoveUIByName("UI_SkillUnLock");
                // Tells the newbie guide that the skill was learned so that guide step can move
                // on.
                QNewbieGuideData.Instance.InformEvent("ET_UI_SkillUnLock_001");
            }
            else
            {
                QCommon.CreateBuyGold();
            }
        }

        void OnClick_SkillIcon(GameObject obj)
        {
            // The icon's name was set to RequireItemId in UpdateUI, so parsing it recovers the
            // item id for the tips window.
            int index = int.Parse(obj.name);
            QUIManager.Instance.CreateCommonGoodsTips(index, true, null, (int)QCommonTips.QCommonTipsTypes.SkillTips);
        }
    }
}
