/*
 * Fills and closes the tip shown after a guild levels up, describing what the next level adds.
 * InitUI reads GuildLevelCfg for the guild's current level and for the level after it, writes the
 * gains into four labels, and the close button removes the tip through QUIManager.
 */
using QString = ProtoBuf.QString;
using QInt = ProtoBuf.QInt;
using System;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// 工会升级后的界面
/// </summary>

namespace MELVERIX
{
    public class QGuildLevelUpTipsUIController : QBaseController
    {
        private QGuildData data;

        private Transform btnClose;

        private UILabel labelMemberUp;
        private UILabel labelScienceUp;
        private UILabel labelShopUp;
        private UILabel labelgoldUp;

        public QGuildLevelUpTipsUIController()
        {

        }
        #region Base
        protected override void PreInit()
        {
            data = QGuildData.Instance;
            // Paired with DestroyInternalData in DoDestroy.
            data.CreateInternalData();
            InitUI();
        }

        protected override void PostInit()
        {
        }

        protected override void DoDestroy()
        {
            data.DestroyInternalData();
        }

        protected override void RegisterEvent()
        {
            UIEventListener.Get(btnClose.gameObject).onClick = OnClickCloseBtn;
        }

        protected override void UnregisterEvent()
        {
        }
        #endregion

        #region Function
        private void InitUI()
        {
            Transform panelTrans = this.transform.Find("Root/Panel");
            btnClose = panelTrans.Find("Sprite_Item/BtnCancle");
            labelMemberUp = panelTrans.Find("Sprite_Item/Img_bg01/LabelMember").GetComponent<UILabel>();
            labelScienceUp = panelTrans.Find("Sprite_Item/Img_bg02/LabelScience").GetComponent<UILabel>();
            labelShopUp = panelTrans.Find("Sprite_Item/Img_bg03/LabelShop").GetComponent<UILabel>();
            labelgoldUp = panelTrans.Find("Sprite_Item/Img_bg04/LabelGold").GetComponent<UILabel>();

            // Both configs are keyed by the guild's current level. If MemberLimit is 30 at this
            // level and 35 at the next, the label shows 5. Gold is also shown as a difference, but
            // ScienceLimit shows the next level's full value.
            GuildLevelCfg cfg = CfgManager.GetConfigById<GuildLevelCfg>(data.guildDto.basic_info.level, false);
            GuildLevelCfg nextLevelCfg = CfgManager.GetConfigById<GuildLevelCfg>(data.guildDto.basic_info.level + 1, false);
            labelMemberUp.text = QLanguage.GetLangCustom("GuildMemeberUpDesc").Replace("%1", (nextLevelCfg.MemberLimit - cfg.MemberLimit).ToString()); 
            labelScienceUp.text = QLanguage.GetLangCustom("GuildScienceUpDesc").Replace("%1", nextLevelCfg.ScienceLimit.ToString());
            labelShopUp.text = QLanguage.GetLangCustom("GuildShopUpDesc");
            labelgoldUp.text = QLanguage.GetLangCustom("GuildGoldUpDesc").Replace("%1", (nextLevelCfg.ServiceCharge - cfg.ServiceCharge).ToString());
            UILabel titleLabel = panelTrans.Find("Lable_Title").GetComponent<UILabel>();
            titleLabel.text = QLanguage.GetLangCustom("Guild_AboutGet");
        }

        /// <summary>
        /// Removes this tip by its UI name through QUIManager, so the name must match the one the
        /// tip was created under.
        /// </summary>
        private void OnClickCloseBtn(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildLevelUpTips");
        }
        #endregion
    }

}
