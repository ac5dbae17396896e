/*
 * Drives a guild blessing panel with four buttons, each filled from one entry of the blessing
 * config list with a currency icon, a cost and a tip line. A click takes the config id from the
 * end of the button's name, runs CanBless, then stores that id and sends a bless request through
 * the guild data's internal data. When the bless event arrives, the stored id picks the config
 * whose rewards go into a success tip, and InitUI runs again to refresh the panel. The guild
 * data's internal data is created in PreInit before InitUI and destroyed in DoDestroy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QGuildBlessUIController : QBaseController
    {
        private Transform cacheTransform;
        private QGuildData data;
        /// <summary>
        /// Id of the last requested blessing, kept so OnGuildBlessGet_Handler can look up its
        /// rewards; it stays 0 until a request passes CanBless.
        /// </summary>
        private int blessId;
        /// <summary>
        /// Buttons are matched to config entries by list index in InitUI, but on click the trailing
        /// number of the button's name is used as the config id, so the two orders must agree.
        /// </summary>
        private Transform[] blessBtn;
        private UILabel[] blessTipsLabel;
        private UILabel blessLabel;

        protected override void PreInit()
        {
            this.data = QGuildData.Instance;
            this.data.CreateInternalData();
            this.InitUI();
        }

        protected override void PostInit()
        {
        }

        protected override void DoDestroy()
        {
            this.data.DestroyInternalData();
        }

        protected override void RegisterEvent()
        {
            for (int i = 0; i < this.blessBtn.Length; i++)
            {
                // One handler serves all four buttons, and the clicked button is told apart only
                // by its object name.
                UIEventListener.Get(this.blessBtn[i].gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_BtnBless);
            }
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_BLESS, new QEventCenter.Event_Handler(this.OnGuildBlessGet_Handler));
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_BLESS, new QEventCenter.Event_Handler(this.OnGuildBlessGet_Handler));
        }

        private void InitUI()
        {
            this.cacheTransform = base.transform;
            this.blessBtn = new Transform[4];
            this.blessBtn[0] = this.cacheTransform.Find("ButtonBless_1");
            this.blessBtn[1] = this.cacheTransform.Find("ButtonBless_2");
            this.blessBtn[2] = this.cacheTransform.Find("ButtonBless_3");
            this.blessBtn[3] = this.cacheTransform.Find("ButtonBless_4");
            this.blessTipsLabel = new UILabel[4];
            this.blessTipsLabel[0] = this.cacheTransform.Find("buttonTips1/Label").GetComponent<UILabel>();
            this.blessTipsLabel[1] = this.cacheTransform.Find("buttonTips2/Label").GetComponent<UILabel>();
            this.blessTipsLabel[2] = this.cacheTransform.Find("buttonTips3/Label").GetComponent<UILabel>();
            this.blessTipsLabel[3] = this.cacheTransform.Find("buttonTips4/Label").GetComponent<UILabel>();
            this.blessLabel = this.cacheTransform.Find("Img_Box/Sprite/Label").GetComponent<UILabel>();
            // A positive blessing_cfg_id means the player has already blessed, so the fail text is
            // shown and every button is disabled; zero or negative leaves them as they are.
            if (this.data.myselfDto.blessing_cfg_id <= 0)
            {
                this.blessLabel.text = QLanguage.GetLangCustom("Guild_Bless_Desc");
            }
            else
            {
                this.blessLabel.text = QLanguage.GetLangCustom("Guild_Bless_Fail");
                QCommon.SetBtnEnabled(this.blessBtn[0], false);
                QCommon.SetBtnEnabled(this.blessBtn[1], false);
                QCommon.SetBtnEnabled(this.blessBtn[2], false);
                QCommon.SetBtnEnabled(this.blessBtn[3], false);
            }
            // Each entry is written into blessBtn[i] and blessTipsLabel[i], so the loop expects no
            // more than four entries in the blessing config.
            IList<CfgBase> config = CfgManager.GetConfig<GuildBlessingCfg>();
            for (int i = 0; i < config.Count; i++)
            {
                GuildBlessingCfg cfg = (GuildBlessingCfg)config[i];
                UISprite component = this.blessBtn[i].Find("icon").GetComponent<UISprite>();
                // The sprite name is built from the currency type, so CurrencyType 3 gives
                // "icon3".
                component.spriteName = "icon" + cfg.CurrencyType;
                string text = cfg.CurrencyCount.ToString();
                UILabel component2 = this.blessBtn[i].Find("Label").GetComponent<UILabel>();
                component2.text = text;
                // The entry already chosen shows the success text, and the others show their
                // reward in the contribution text; a ContributionReward of 50 turns "%1" into
                // "50".
                this.blessTipsLabel[i].text = ((cfg.Id != this.data.myselfDto.blessing_cfg_id) ? QLanguage.GetLangCustom("Guild_Bless_Contribution").Replace("%1", cfg.ContributionReward.ToString()) : QLanguage.GetLangCustom("Guild_Bless_SuccessDesc"));
            }
        }

        /// <summary>
        /// Checks run in order and the first failure shows its own prompt: already blessed gives
        /// the fail tip, currency type 3 is checked as money type 3 and a shortfall opens gold
        /// buying, and any other type is checked as money type 5 and a shortfall opens quick
        /// recharge.
        /// </summary>
        private bool CanBless(GuildBlessingCfg cfg)
        {
            if (this.data.myselfDto.blessing_cfg_id > 0)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Bless_Fail"), 3, 1, 0f);
                return false;
            }
            if (cfg.CurrencyType == 3)
            {
                if (!QCommon.IsMoneyEnough(3, cfg.CurrencyCount, false))
                {
                    QCommon.CreateBuyGold();
                    return false;
                }
            }
            else if (!QCommon.IsMoneyEnough(5, cfg.CurrencyCount, false))
            {
                QCommon.CreateQuickRechargeUI(string.Empty);
                return false;
            }
            return true;
        }

        private void OnClick_BtnBless(GameObject obj)
        {
            // The button's object name is the only source of the config id here.
            int intFromStringEnding = QCommon.GetIntFromStringEnding(obj.name);
            GuildBlessingCfg configById = CfgManager.GetConfigById<GuildBlessingCfg>(intFromStringEnding, false);
            if (this.CanBless(configById))
            {
                // The id is stored before the request so the event handler can find the matching
                // config when the reply arrives.
                this.blessId = intFromStringEnding;
                this.data.internalData.RequestGuildBless(intFromStringEnding);
            }
        }

        private void OnGuildBlessGet_Handler(object param)
        {
            // The config is looked up from the stored blessId, not from the event parameter.
            GuildBlessingCfg configById = CfgManager.GetConfigById<GuildBlessingCfg>(this.blessId, false);
            string text = QLanguage.GetLangCustom("Guild_Bless_Success");
            text = text.Replace("%1", configById.ContributionReward.ToString());
            text = text.Replace("%2", configById.GuildGoldReward.ToString());
            QCommon.CreateAutoTips(text, 3, 1, 0f);
            this.blessLabel.text = QLanguage.GetLangCustom("Guild_Bless_Fail");
            // InitUI finds the same child objects again and rebuilds the labels, and it disables
            // the buttons only if blessing_cfg_id has become positive by now.
            this.InitUI();
        }
    }
}
