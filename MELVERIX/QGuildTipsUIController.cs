/*
 * Shows a popup with another guild's basic details. PreInit creates QGuildData's internal data and
 * caches the labels and localized titles. PostInit requests the guild's info if guildId is
 * positive, and the info event fills the labels when its guild id matches. DoDestroy releases the
 * internal data, and clicking the background mask closes the popup.
 */
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
    public class QGuildTipsUIController : QBaseController
    {
        private QGuildData data;

        private Transform cacheTrans;

        private UILabel labelGuildName;
        private UILabel labelGuildMasterName;
        private UILabel labelGuildLevel;
        private UILabel labelGuildMemberCount;
        private UILabel labelGuildTraineeCount;
        private UILabel labelGuildManifesto;

        private Transform maskTrans;

        /// <summary>
        /// Must be set by the opener before PostInit runs; at 0 or below, no request is sent and
        /// the labels keep their prefab text.
        /// </summary>
        public int guildId
        {
            get; set;
        }

        protected override void PreInit()
        {
            data = QGuildData.Instance;
            // The internal data must exist before PostInit uses it to request guild info;
            // DoDestroy removes it again.
            data.CreateInternalData();
            InitUI();
        }

        protected override void PostInit()
        {
            if (guildId > 0)
            {
                data.internalData.RequestGuildBasicInfo(guildId);
            }
        }

        protected override void DoDestroy()
        {
            data.DestroyInternalData();
        }

        protected override void RegisterEvent()
        {
            // maskTrans is found in InitUI, so PreInit must have run before this.
            UIEventListener.Get(maskTrans.gameObject).onClick = OnClick_BtnCancle;

            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_OTHER_GUILD_INFO_GET, InitGuildInfo);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_OTHER_GUILD_INFO_GET, InitGuildInfo);
        }

        private void InitUI()
        {
            cacheTrans = transform;

            // Every detail sits under Root/Panel at a fixed child path, with a Label child for the
            // value and a title child for its localized caption.
            Transform panelTrans = cacheTrans.Find("Root/Panel");

            Transform guildNameTrans = panelTrans.Find("GuildName");
            labelGuildName = guildNameTrans.Find("Label").GetComponent<UILabel>();

            Transform guildLevelTrans = panelTrans.Find("GuildLevel");
            labelGuildLevel = guildLevelTrans.Find("Label").GetComponent<UILabel>();

            Transform masterTrans = panelTrans.Find("GuildCEO");
            labelGuildMasterName = masterTrans.Find("Label").GetComponent<UILabel>();

            Transform memberTrans = panelTrans.Find("GuildMembers");
            labelGuildMemberCount = memberTrans.Find("Label").GetComponent<UILabel>();
           
            Transform traineeTrans = panelTrans.Find("GuildTempMembers");
            labelGuildTraineeCount = traineeTrans.Find("Label").GetComponent<UILabel>();

            Transform manifestoTrans = panelTrans.Find("GuildDeclaration");
            labelGuildManifesto = manifestoTrans.Find("Label").GetComponent<UILabel>();

            maskTrans = cacheTrans.Find("Root/MaskBg");


            UILabel nameTitle = guildNameTrans.Find("title").GetComponent<UILabel>();
            nameTitle.text = QLanguage.GetLangCustom("Guild_Name");

            UILabel countTitle = memberTrans.Find("title").GetComponent<UILabel>();
            countTitle.text = QLanguage.GetLangCustom("Guild_Count");

            UILabel headTitle = masterTrans.Find("title").GetComponent<UILabel>();
            headTitle.text = QLanguage.GetLangCustom("Guild_President");

            UILabel trainee = traineeTrans.Find("title").GetComponent<UILabel>();
            trainee.text = QLanguage.GetLangCustom("Guild_Position_5");

            UILabel declTitle = manifestoTrans.Find("title").GetComponent<UILabel>();
            declTitle.text = QLanguage.GetLangCustom("Guild_Declaration");
        }

        private void OnClick_BtnCancle(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildTips");
        }

        /// <summary>
        /// The event can carry info for any guild, so fields are written only when the response
        /// matches this popup's guildId.
        /// </summary>
        private void InitGuildInfo(object param)
        {
            GetGuildBasicInfoResponse rsp = (GetGuildBasicInfoResponse)param;

            if (guildId == rsp.guild.id)
            {
                // Joins level and name, so level 3 and name X becomes Lv3 X.
                labelGuildName.text = string.Concat(new object[] { "Lv", rsp.guild.level, " ", rsp.guild.name });
                labelGuildLevel.text = rsp.guild.level.ToString();
                labelGuildMasterName.text = rsp.guild.president_name;
                // Trainees are subtracted from member_num for the member count, so 30 members with
                // 5 trainees shows 25 here and 5 in the trainee label.
                labelGuildMemberCount.text = (rsp.guild.member_num - rsp.guild.trainee_num).ToString();
                labelGuildTraineeCount.text = rsp.guild.trainee_num.ToString();
                labelGuildManifesto.text = rsp.guild.manifesto;
            }
        }
    }
}
