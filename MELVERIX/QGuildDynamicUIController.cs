/*
 * Switches the guild dynamic screen between three tabs: events, formal-member applications and
 * trainee applications, each owning one content panel. PreInit caches QGuildData and looks up the
 * tabs and panels, and RegisterEvent then wires the tab clicks, so InitUI must run before it.
 * Every tab click runs the same sequence: reset all tabs to their normal sprite, highlight the
 * clicked tab, hide all three panels, then show the matching panel.
 */
using QString = ProtoBuf.QString;
using QInt = ProtoBuf.QInt;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// 公会动态界面
/// </summary>

namespace MELVERIX
{
    public class QGuildDynamicUIController : QBaseController
    {
        private QGuildData data;
        
        private Transform eventTab;
        private Transform memberTab;
        private Transform traineerTab;

        private Transform guildEvent;
        private Transform guildMemberApply;
        private Transform guildTraineerApply;

        /// <summary>
        /// Marker child of the member tab. It is shown or hidden in InitUI from the sizes of the
        /// two application lists, so it reflects them only as of initialisation.
        /// </summary>
        private Transform memberApplyTrans;
        public QGuildDynamicUIController()
        {

        }
        #region Base
        protected override void PreInit()
        {
            data = QGuildData.Instance;
            InitUI();
        }

        protected override void PostInit()
        {
        }

        protected override void DoDestroy()
        {
        }

        protected override void RegisterEvent()
        {
            UIEventListener.Get(eventTab.gameObject).onClick = OnClickEventTab;
            UIEventListener.Get(memberTab.gameObject).onClick = OnClickMemberTab;
            UIEventListener.Get(traineerTab.gameObject).onClick = OnClickTraineerTab;
        }

        protected override void UnregisterEvent()
        {
        }
        #endregion

        #region Function
        private void InitUI()
        {
            eventTab = this.transform.Find("DynamicTabs/EventTab");
            memberTab = this.transform.Find("DynamicTabs/MemberTab");
            traineerTab = this.transform.Find("DynamicTabs/TraineerTab");
            guildEvent = this.transform.Find("GuildEvent");
            guildMemberApply = this.transform.Find("GuildMemberApplyInfo");
            guildTraineerApply = this.transform.Find("GuildTraineerApplyInfo");
            memberApplyTrans = memberTab.Find("new");
            // Both lines set the same "new" marker on the member tab, and the second keeps it on
            // if the first set it. The marker shows when either list has 10 or more
            // applications.
            memberApplyTrans.gameObject.SetActive(data.applyMember.applyGuildMemberList.Count >= 10);
            memberApplyTrans.gameObject.SetActive(memberApplyTrans.gameObject.activeSelf || data.applyTraineer.applyGuildMemberList.Count >= 10);

            UILabel eventLabel = eventTab.Find("desc").GetComponent<UILabel>();
            eventLabel.text = QLanguage.GetLangWithSpace("Guild_Dynamic", 1);
            UILabel memberLabel = memberTab.Find("desc").GetComponent<UILabel>();
            memberLabel.text = QLanguage.GetLangCustom("Guild_FormalMember");
            UILabel traineerLabel = traineerTab.Find("desc").GetComponent<UILabel>();
            traineerLabel.text = QLanguage.GetLangCustom("GUILD_POSITION_TRAINEE_MEMBER");
        }

        private void OnClickEventTab(GameObject obj)
        {
            NormalAllTabs();
            HighlightSpecificTab(eventTab);
            HideAllGuildInfo();
            guildEvent.gameObject.SetActive(true);
        }

        private void OnClickMemberTab(GameObject obj)
        {
            NormalAllTabs();
            HighlightSpecificTab(memberTab);
            HideAllGuildInfo();

            // The member applications panel appears only for a president or vice president. For
            // anyone else, this tab leaves all three panels hidden.
            if (data.myselfDto.member_basic_info.position == GuildPosition.GUILD_POSITION_PRESIDENT || data.myselfDto.member_basic_info.position == GuildPosition.GUILD_POSITION_VICE_PRESIDENT)
            {
                guildMemberApply.gameObject.SetActive(true);
            }
        }

        private void OnClickTraineerTab(GameObject obj)
        {
            NormalAllTabs();
            HighlightSpecificTab(traineerTab);
            HideAllGuildInfo();
            guildTraineerApply.gameObject.SetActive(true);
        }

        /// <summary>
        /// Resets all three tabs to their normal sprite, so a highlight never stays on a tab that
        /// is no longer selected.
        /// </summary>
        private void NormalAllTabs()
        {
            NormalSpecificTab(eventTab);
            NormalSpecificTab(memberTab);
            NormalSpecificTab(traineerTab);
        }

        /// <summary>
        /// Hides every content panel so that the click handlers can then show just one.
        /// </summary>
        private void HideAllGuildInfo()
        {
            guildEvent.gameObject.SetActive(false);
            guildMemberApply.gameObject.SetActive(false);
            guildTraineerApply.gameObject.SetActive(false);
        }

        /// <summary>
        /// Each tab has a normalSprite and a highlightSprite child. After this helper or
        /// NormalSpecificTab runs, exactly one of the two is active.
        /// </summary>
        private void HighlightSpecificTab(Transform tab)
        {
            tab.Find("normalSprite").gameObject.SetActive(false);
            tab.Find("highlightSprite").gameObject.SetActive(true);
        }

        private void NormalSpecificTab(Transform tab)
        {
            tab.Find("normalSprite").gameObject.SetActive(true);
            tab.Find("highlightSprite").gameObject.SetActive(false);
        }

        #endregion
    }
}
