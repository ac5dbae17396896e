/*
 * Runs a popup for changing one guild member's position. InitUI caches the four position buttons
 * and disables them, and the caller must then call InitUIByPlayerInfo, which stores the target
 * member and enables only the moves that the rank checks and the permission config allow. A
 * position button maps its object name to a GuildPosition. The president choice opens a
 * confirmation popup whose OK sends the request, while the other choices send it at once. Either
 * way, and on cancel or a click on the mask, the popup removes itself by name.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    public class QGuildChangePositionTipsUIController : QBaseController
    {
        private QGuildData data;
        private Transform maskBg;
        private UILabel title;
        private Transform cancleBtn;
        private Transform presidentBtn;
        private Transform vicePresidentBtn;
        private Transform eliteBtn;
        private Transform memberBtn;
        /// <summary>
        /// Id of the member being changed, used by both the direct request and the president
        /// confirmation callback.
        /// </summary>
        private int playerToChangeId;
        private string mPlayerName;
        private GuildMemberBasicDto otherMember;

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
            // A click on the background mask closes the popup just like the cancel button.
            UIEventListener.Get(this.maskBg.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_Cancel);
            UIEventListener.Get(this.cancleBtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_Cancel);
            UIEventListener.Get(this.presidentBtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_SpecifyPosition);
            UIEventListener.Get(this.vicePresidentBtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_SpecifyPosition);
            UIEventListener.Get(this.eliteBtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_SpecifyPosition);
            UIEventListener.Get(this.memberBtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_SpecifyPosition);
        }

        protected override void UnregisterEvent()
        {
        }

        private void InitUI()
        {
            Transform transform = base.transform.Find("Root/Panel");
            this.maskBg = base.transform.Find("Root/MaskBg");
            this.title = transform.Find("Title").GetComponent<UILabel>();
            this.presidentBtn = transform.Find("Button_President");
            this.vicePresidentBtn = transform.Find("Button_VicePresident");
            this.eliteBtn = transform.Find("Button_Elite");
            this.memberBtn = transform.Find("Button_Member");
            this.cancleBtn = transform.Find("Button_Cancel");
            // Position buttons start disabled, and only SetPositionBtnsState turns any back on.
            this.DisablePostionBtns();
            UILabel component = this.presidentBtn.Find("Label").GetComponent<UILabel>();
            component.text = QLanguage.GetLangWithSpace("Guild_PositionHead_1", 1);
            UILabel component2 = this.vicePresidentBtn.Find("Label").GetComponent<UILabel>();
            component2.text = QLanguage.GetLangCustom("Guild_PositionHead_2");
            UILabel component3 = this.eliteBtn.Find("Label").GetComponent<UILabel>();
            component3.text = QLanguage.GetLangWithSpace("Guild_PositionHead_3", 1);
            UILabel component4 = this.memberBtn.Find("Label").GetComponent<UILabel>();
            component4.text = QLanguage.GetLangWithSpace("Guild_PositionHead_4", 1);
            UILabel component5 = this.cancleBtn.Find("Label").GetComponent<UILabel>();
            component5.text = QLanguage.GetLangWithSpace("Common_Cancel", 1);
            UILabel component6 = transform.Find("Button_OK/Label").GetComponent<UILabel>();
            component6.text = QLanguage.GetLangWithSpace("Common_OK", 1);
        }

        private void DisablePostionBtns()
        {
            QCommon.SetBtnEnabled(this.presidentBtn, false);
            QCommon.SetBtnEnabled(this.vicePresidentBtn, false);
            QCommon.SetBtnEnabled(this.eliteBtn, false);
            QCommon.SetBtnEnabled(this.memberBtn, false);
        }

        /// <summary>
        /// Needs InitUI to have run first, since it writes to the cached title and buttons.
        /// </summary>
        public void InitUIByPlayerInfo(string playerName, int playerToChangeId, int playerToChangePosition, GuildMemberBasicDto memberDto)
        {
            this.title.text = QLanguage.GetLangCustom("Guild_Change_Position_Tips").Replace("%1", playerName);
            this.playerToChangeId = playerToChangeId;
            this.otherMember = memberDto;
            this.mPlayerName = playerName;
            this.SetPositionBtnsState(playerToChangePosition);
        }

        /// <summary>
        /// Buttons are only ever enabled here, so it relies on InitUI having disabled all four.
        /// </summary>
        private void SetPositionBtnsState(int playerToChangePosition)
        {
            MiscCfg configById = CfgManager.GetConfigById<MiscCfg>(230004, false);
            // A trainee is blocked when below the level in Para1 of MiscCfg 230004, or when
            // regular members already fill the guild level's limit: 30 members minus 5 trainees is
            // 25, and with MemberLimit 25 that blocks the move.
            if (this.otherMember.position == GuildPosition.GUILD_POSITION_TRAINEE_MEMBER)
            {
                // int.Parse throws if Para1 is not a whole number.
                if (this.otherMember.level < int.Parse(configById.Para1))
                {
                    this.DisablePostionBtns();
                    return;
                }
                GuildLevelCfg configById2 = CfgManager.GetConfigById<GuildLevelCfg>(this.data.guildDto.basic_info.level, false);
                if (this.data.guildDto.basic_info.member_num - this.data.guildDto.basic_info.trainee_num >= configById2.MemberLimit)
                {
                    this.DisablePostionBtns();
                    return;
                }
            }
            // The player can only change members whose position value is higher than their own, so
            // equal or lower values disable everything.
            if ((int)this.otherMember.position <= (int)this.data.myselfDto.member_basic_info.position)
            {
                this.DisablePostionBtns();
                return;
            }
            int guildPosition = (int)this.data.myselfDto.member_basic_info.position;
            GuildPermissionCfg configById3 = CfgManager.GetConfigById<GuildPermissionCfg>(guildPosition, false);
            // ChangePosition is a semicolon list of positions the player's own rank may assign;
            // with "2;3;4" and a target at 3, vice president and member are enabled.
            int[] array = QCommon.SplitIntsBySemicolon(configById3.ChangePosition);
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] != playerToChangePosition)
                {
                    // Values 1 to 4 map to president, vice president, elite and member buttons,
                    // and any other value is ignored.
                    switch (array[i])
                    {
                        case 1:
                            QCommon.SetBtnEnabled(this.presidentBtn, true);
                            break;

                        case 2:
                            QCommon.SetBtnEnabled(this.vicePresidentBtn, true);
                            break;

                        case 3:
                            QCommon.SetBtnEnabled(this.eliteBtn, true);
                            break;

                        case 4:
                            QCommon.SetBtnEnabled(this.memberBtn, true);
                            break;
                    }
                }
            }
        }

        private void OnClick_SpecifyPosition(GameObject obj)
        {
            Transform transform = obj.transform;
            // These names must match the children found in InitUI, or the click does nothing.
            switch (transform.name)
            {
                case "Button_President":
                    this.SendChangePosition(GuildPosition.GUILD_POSITION_PRESIDENT);
                    break;

                case "Button_VicePresident":
                    this.SendChangePosition(GuildPosition.GUILD_POSITION_VICE_PRESIDENT);
                    break;

                case "Button_Elite":
                    this.SendChangePosition(GuildPosition.GUILD_POSITION_ELITE);
                    break;

                case "Button_Member":
                    this.SendChangePosition(GuildPosition.GUILD_POSITION_MEMBER);
                    break;
            }
        }

        private void SendChangePosition(GuildPosition position)
        {
            // Handing over the presidency needs a confirmation: the cancel label pairs with a null
            // callback, and OK pairs with OnClickConfirmBuy.
            if (position == GuildPosition.GUILD_POSITION_PRESIDENT)
            {
                string langCustom = QLanguage.GetLangCustom("transfer_president");
                langCustom = langCustom.Replace("%1", this.mPlayerName);
                List<string> buttonNames = new List<string>
                {
                    QLanguage.GetLangCustom("Common_Cancel"),
                    QLanguage.GetLangCustom("Common_OK")
                };
                List<QCommonPopupUIController.Callback> callbacks = new List<QCommonPopupUIController.Callback>
                {
                    null,
                    new QCommonPopupUIController.Callback(this.OnClickConfirmBuy)
                };
                QCommon.CreateCommonPopup(langCustom, buttonNames, callbacks, 0, null, null);
            }
            else
            {
                this.data.internalData.RequestChangePosition(this.playerToChangeId, position);
            }
            // This runs on both branches, so the popup closes as soon as the request is sent or
            // the confirmation popup opens.
            QUIManager.Instance.RemoveUIByName("UI_GuildChangePositionTips");
        }

        /// <summary>
        /// Sends the presidency transfer for the stored target once the confirmation's OK is
        /// pressed.
        /// </summary>
        private void OnClickConfirmBuy()
        {
            this.data.internalData.RequestChangePosition(this.playerToChangeId, GuildPosition.GUILD_POSITION_PRESIDENT);
        }

        private void OnClick_Cancel(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildChangePositionTips");
        }
    }
}
