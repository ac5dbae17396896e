/*
 * Shows a confirmation dialog before a guild is created, filling its labels with localized text
 * and its description with values the caller supplies. PreInit gets the shared guild data, creates
 * its internal data and binds the UI elements. SetUIParam must run after that, because it stores
 * the parameter dictionary and writes the description label. Confirming parses the stored strings
 * and passes them to the internal data's prepare-create request. Either button closes the dialog,
 * and DoDestroy releases the internal data.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using MELVERIX;

namespace MELVERIX
{
    public class QGuildCreateTipsUIController : QBaseController  
    {
        private Transform btnCancle;
        private Transform btnCreate;
        private UILabel labelDesc;
        /// <summary>
        /// Null until SetUIParam runs; OnClick_BtnCreateGuild reads it, so SetUIParam must be
        /// called before the create button is clicked.
        /// </summary>
        private Dictionary<string, string> dicParam;
        private QGuildData data;

        public QGuildCreateTipsUIController() { }



        protected override void PreInit()
        {
            data = QGuildData.Instance;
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
            // Assigning onClick replaces any handler already on the button rather than adding to
            // it.
            UIEventListener.Get(btnCreate.gameObject).onClick = OnClick_BtnCreateGuild;
            UIEventListener.Get(btnCancle.gameObject).onClick = OnClick_BtnCancle;
        }

        protected override void UnregisterEvent()
        {
        }

        private void InitUI()
        {
            Transform panel = transform.Find("Root/Panel");
            Transform trans_SpriteItem = panel.Find("Sprite_Item");
            btnCancle = trans_SpriteItem.Find("BtnCancle");
            btnCreate = trans_SpriteItem.Find("BtnOK");
            // The description stays empty here and is filled later by SetUIParam, which therefore
            // needs InitUI to have run first.
            labelDesc = trans_SpriteItem.Find("Img_bg01/Label_Desc").GetComponent<UILabel>();

            UILabel labelTitle = panel.Find("Lable_Title").GetComponent<UILabel>();
            labelTitle.text = QLanguage.GetLangCustom("Guild_CreateTitle");

            UILabel labelTips = trans_SpriteItem.Find("Img_bg01/Label_Title").GetComponent<UILabel>();
            labelTips.text = QLanguage.GetLangCustom("Guild_ConfirmCreationTips");

            UILabel lablecancle = btnCancle.Find("Desc_QuXiao").GetComponent<UILabel>();
            lablecancle.text = QLanguage.GetLangWithSpace("Common_Cancel", 1);

            UILabel creatLable = btnCreate.Find("Desc_GouMai").GetComponent<UILabel>();
            creatLable.text = QLanguage.GetLangWithSpace("Common_OK", 1);
        }

        private void OnClick_BtnCancle(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildCreateTips");
        }

        private void OnClick_BtnCreateGuild(GameObject obj)
        {
            if (CheckCanCreateGuild())
            {
                string guildName;
                // A missing key leaves the out string null, and the name and description are
                // passed on to the request unchanged.
                dicParam.TryGetValue("guildName", out guildName);
                string guildPeopleCount;
                dicParam.TryGetValue("guildPeopleCount", out guildPeopleCount);
                string guildGoldCount;
                dicParam.TryGetValue("guildGoldCount", out guildGoldCount);
                string guildDesc;
                dicParam.TryGetValue("guildDesc", out guildDesc);

                int peopleCount = 0;
                int goldCount = 0;
                // A missing or non-numeric value makes TryParse yield 0, so a people count of
                // "abc" is sent as 0.
                int.TryParse(guildPeopleCount, out peopleCount);
                int.TryParse(guildGoldCount, out goldCount);

                data.internalData.RequestPrepareCreateGuild(guildName, peopleCount, goldCount, guildDesc);
            }

            // Runs whether or not the check passed, so the dialog closes either way.
            QUIManager.Instance.RemoveUIByName("UI_GuildCreateTips");
        }

        public void SetUIParam(Dictionary<string, string> param)
        {
            dicParam = param;

            string guildName;
            dicParam.TryGetValue("guildName", out guildName);
            string guildPeopleCount;
            dicParam.TryGetValue("guildPeopleCount", out guildPeopleCount);
            string guildGoldCount;
            dicParam.TryGetValue("guildGoldCount", out guildGoldCount);
            string guildDesc;
            dicParam.TryGetValue("guildDesc", out guildDesc);

            MiscCfg config = CfgManager.GetConfigById<MiscCfg>(230020, false);
            string desc = QLanguage.GetLangCustom("Guild_CreateDesc");
            // %1 and %2 take the caller's raw strings unparsed, so the text shows exactly what was
            // passed in.
            desc = desc.Replace("%1", guildPeopleCount);
            desc = desc.Replace("%2", guildGoldCount);
            // Integer division truncates, so a Para1 of 5400 shows as 1, not 1.5.
            desc = desc.Replace("%3", (int.Parse(config.Para1) / 3600).ToString());  // 秒数 需要 转成 小时
            labelDesc.text = desc;      
        }

        private bool CheckCanCreateGuild()
        {
            return true;
        }
        
    }
}
