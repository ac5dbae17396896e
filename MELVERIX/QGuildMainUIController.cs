/*
 * A Unity UI controller for the guild main screen: it shows the no-guild panel or the guild panel
 * depending on the player's guild state, and when the player has a guild it switches between
 * sub-panels. PreInit prepares the shared QGuildData singleton and builds the UI. PostInit then
 * picks a panel, asks the server for guild info and opens any pending invite, merge or break-up
 * popups. Server replies come back as QEventCenter events and refill the labels through
 * InitGuildInfo. Each tab click goes through InitUIVisible, which stores the active bit in
 * mCurrentFlag; the help button reads that bit to choose a help page, and the exit button reads
 * needUpdateInvenss to decide whether to request a combat-effectiveness refresh.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// NGUI controller whose lifecycle hooks (PreInit, PostInit, DoEnable, DoDestroy,
    /// RegisterEvent, UnregisterEvent) come from QBaseController. Every child lookup in InitUI uses
    /// a fixed hierarchy path, so renaming a node in the prefab breaks setup.
    /// </summary>
    public class QGuildMainUIController : QBaseController
    {
        /// <summary>
        /// One bit per sub-panel, giving the values 1, 2, 4, 8, 16, 32, 128 and 256. InitUIVisible
        /// tests each panel against its own bit, so panels can be added without changing the
        /// others.
        /// </summary>
        private const int memberFlag = 1 << 0;
        private const int shopFlag = 1 << 1;
        private const int buildFlag = 1 << 2;
        private const int donationFlag = 1 << 3;
        private const int blessFlag = 1 << 4;
        private const int scienceFlag = 1 << 5;
        private const int applayFlag = 1 << 7;
        private const int dynamicFlag = 1 << 8;

        /************************************************************************/
        /* DataCache of Current UI                                              */
        /************************************************************************/

        private QGuildData data;

        /************************************************************************/
        /* UI Members                                                           */
        /************************************************************************/

        private Transform mBtnHelp_1;
        private Transform btnExit;
        private Transform tipsBtnExit;
 
        private Transform containerNoGuild;
        private Transform btnApply;
        private Transform btnPrepare;
        private Transform btnCreate;
        private Transform containerGuild;
        private UILabel guildName;
        private UILabel guildMasterName;
        private UILabel guildBuild;
        private UILabel guildMemberCount;
        private UILabel guildGold;
        private UILabel guildCostGold;
        private UILabel guildStudent;
        private UILabel guildSceneDesc;

        private Transform btnChangeGuildMainfesto;
        private UIInput inputGuildMainfesto;
        
        private Transform guildMemberInfo;
        private Transform guildBuildInfo;
        private Transform guildShopInfo;
        private Transform guildDonationInfo;
        private Transform guildBless;
        private Transform guildScience;
        private Transform guildDynamic;

        private Transform btnBuildInfo;
        private UISprite spriteBuildInfo;
        private Transform btnGuildScene;

        private Transform btnGuildShop;
        private UISprite spriteGuildShop;

        private Transform btnGuildDonation;
        private UISprite spriteDonation;

        private Transform btnGuildBless;
        private UISprite spriteBless;

        private Transform btnGuildScience;
        private UISprite spriteScience;

        private Transform btnGuildDynamic;
        private UISprite spriteDynamic;

        private Transform btnGuildMember;
        private UISprite spriteMember;

        private Transform RoleCollider1;
        private Transform RoleCollider2;
        private Transform RoleCollider3;
        private Transform ScienceRoleCollider1;
        private Transform ScienceRoleCollider2;
        private Transform ScienceRoleCollider3;

        private GameObject guildDymicPoint;

        private Transform btnGuildRename;
        

        /// <summary>
        /// The last flag passed to InitUIVisible, starting at 0. With 0, OnClickBtnHelp keeps its
        /// default of the members help page.
        /// </summary>
        private int mCurrentFlag;

        /// <summary>
        /// Set by the tab buttons and the scene button, and read only by OnClick_BtnExit to decide
        /// whether to request a combat-effectiveness refresh when the window closes.
        /// </summary>
        private bool needUpdateInvenss=false;

        /************************************************************************/
        /* QBaseController Impliments                                           */
        /************************************************************************/
        protected override void PreInit()
        {
            // The shared data must be prepared before InitUI, because InitUI reads
            // data.applyMember and data.applyTraineer to set the red point.
            data = QGuildData.Instance;
            data.CreateInternalData();
            InitUI();
        }

        protected override void PostInit()
        {
            // Passing null is fine because OnGuildStatusUpdate ignores its argument. It picks the
            // visible container and, for a guild member, starts the info request that later fills
            // the labels.
            OnGuildStatusUpdate(null);
            // Popups open only after the containers are set, so they appear over the correct
            // panel.
            ShowTipsPanel();
        }

        protected override void DoEnable()
        {
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam { type = QRemindType.GUILD });
        }

        protected override void DoDestroy()
        {
            // The member list is cleared before DestroyInternalData, which undoes the
            // CreateInternalData call made in PreInit.
            data.memberList.guildMemberList.Clear();
            data.DestroyInternalData();
        }

        protected override void RegisterEvent()
        {
            // Every registration here has a matching call in UnregisterEvent with the same
            // handler. Both guild-info and member updates rerun InitGuildInfo, which rebuilds all
            // the header labels.
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_GET_INFO_SUCCESS, OnGuildInfoGet_Handler);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_STATUS_UPDATE, OnGuildStatusUpdate);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_INFO_UPDATE, InitGuildInfo);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_MEMBER_UPDATE, InitGuildInfo);
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_MERGED_UPDATE, InitMergeGuildInfo);
        }

        /// <summary>
        /// Chooses a help page from the active tab and opens the help UI, then sends the page id as
        /// an int through CORE_HELP_JUMP.
        /// </summary>
        void OnClickBtnHelp(GameObject obj)
        {
            HelpJump type = HelpJump.Guild_Members;
            // The literals 1, 2, 4 and 8 equal memberFlag, shopFlag, buildFlag and donationFlag.
            // The checks run in bit order, so the lowest set bit wins; for example, mCurrentFlag
            // 32 reaches the science check and chooses Guild_Scienc.
            if ((mCurrentFlag & 1) != 0)
                type = HelpJump.Guild_Members;
            else if ((mCurrentFlag & 2) != 0)
                type = HelpJump.Guild_Shop;
            else if ((mCurrentFlag & 4) != 0)
                type = HelpJump.Guild_Construction;
            else if ((mCurrentFlag & 8) != 0)
                type = HelpJump.Guild_Donate;
            else if ((mCurrentFlag & blessFlag) != 0)
                type = HelpJump.Guild_Treasure;
            else if ((mCurrentFlag & scienceFlag) != 0)
                type = HelpJump.Guild_Scienc;
            else if ((mCurrentFlag & dynamicFlag) != 0)
                type = HelpJump.Guild_News;

            QUIManager.Instance.CreateUI("UI_Help");
            QEventCenter.Instance.SendEvent(QEventType.CORE_HELP_JUMP, (int)type);            
        }

        protected override void UnregisterEvent()
        {
            // These must stay in step with RegisterEvent; if a handler is left registered, events
            // keep reaching this controller after it is gone.
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_GET_INFO_SUCCESS, OnGuildInfoGet_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_STATUS_UPDATE, OnGuildStatusUpdate);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_INFO_UPDATE, InitGuildInfo);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_MEMBER_UPDATE, InitGuildInfo);
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_MERGED_UPDATE, InitMergeGuildInfo);
        }
        
        /************************************************************************/
        /* UI Methods                                                           */
        /************************************************************************/

        private void InitUI()
        {
            // Finds every widget under Root/Panel, wires the click handlers, hides the sub-panels
            // and sets the static label texts. It runs once, from PreInit, and the other methods
            // use the cached Transform, UILabel and UISprite fields without looking them up again.
            Transform des = transform.Find("Root/Panel");

            btnExit = des.Find("GuildManager/Button_Close");
            // The close buttons in both containers share OnClick_BtnExit, so leaving works the
            // same way from either panel.
            UIEventListener.Get(btnExit.gameObject).onClick = OnClick_BtnExit;

            mBtnHelp_1 = des.Find("GuildManager/BtnHelp_1");
            UIEventListener.Get(mBtnHelp_1.gameObject).onClick = OnClickBtnHelp;

            tipsBtnExit = des.Find("NoGuildContain/Button_Close");
            UIEventListener.Get(tipsBtnExit.gameObject).onClick = OnClick_BtnExit;

            containerNoGuild = des.Find("NoGuildContain");
            btnApply = containerNoGuild.Find("Button_Apply");
            UIEventListener.Get(btnApply.gameObject).onClick = OnClick_BtnApply;
            btnPrepare = containerNoGuild.Find("Button_Prepare");
            UIEventListener.Get(btnPrepare.gameObject).onClick = OnClick_BtnPrepare;
            btnCreate = containerNoGuild.Find("Button_Create");
            UIEventListener.Get(btnCreate.gameObject).onClick = OnClick_BtnCreate;

            containerGuild = des.Find("GuildManager");

            //成员界面
            guildMemberInfo = containerGuild.Find("GuildMemberInfo/MemberObject");

            //公会界面
            guildBuildInfo = containerGuild.Find("GuildBuildInfo");
            // All sub-panels start hidden; one becomes visible only when a tab click passes its
            // bit to InitUIVisible.
            guildBuildInfo.gameObject.SetActive(false);
            RoleCollider1 = guildBuildInfo.Find("Middle/Science01/RoleCollider1");
            // All three construction colliders share one handler, which tells them apart by
            // GameObject name. Renaming a collider in the prefab leaves its popup without a
            // matching branch.
            UIEventListener.Get(RoleCollider1.gameObject).onClick = OnClick_BulidConstruction_Handler;
            RoleCollider2 = guildBuildInfo.Find("Middle/Science02/RoleCollider2");
            UIEventListener.Get(RoleCollider2.gameObject).onClick = OnClick_BulidConstruction_Handler;
            RoleCollider3 = guildBuildInfo.Find("Middle/Science03/RoleCollider3");
            UIEventListener.Get(RoleCollider3.gameObject).onClick = OnClick_BulidConstruction_Handler;

            //商店界面
            guildShopInfo = containerGuild.Find("GuildShopInfo");
            guildShopInfo.gameObject.SetActive(false);

            guildDonationInfo = containerGuild.Find("GuildDonationInfo");
            guildDonationInfo.gameObject.SetActive(false);
            guildBless = containerGuild.Find("GuildBlessInfo");
            guildBless.gameObject.SetActive(false);

            //科技界面
            guildScience = containerGuild.Find("GuildScience");
            guildScience.gameObject.SetActive(false);
            // The science colliders use the same child names as the construction ones. Which
            // handler gets the click is decided only by the wiring here, and that decides whether
            // guild-wide or personal tree levels are shown.
            ScienceRoleCollider1 = guildScience.Find("Science01/RoleCollider1");
            UIEventListener.Get(ScienceRoleCollider1.gameObject).onClick = OnClick_BulidScience_Handler;
            ScienceRoleCollider2 = guildScience.Find("Science02/RoleCollider2");
            UIEventListener.Get(ScienceRoleCollider2.gameObject).onClick = OnClick_BulidScience_Handler;
            ScienceRoleCollider3 = guildScience.Find("Science03/RoleCollider3");
            UIEventListener.Get(ScienceRoleCollider3.gameObject).onClick = OnClick_BulidScience_Handler;
            //公会动态
            guildDynamic = containerGuild.Find("GuildDynamic");
            guildDynamic.gameObject.SetActive(false);

            Transform guildInfoNode = containerGuild.Find("GuildInfo");

            guildName = guildInfoNode.Find("GuildName").GetComponent<UILabel>();
            // Header labels are emptied so no prefab placeholder text shows before InitGuildInfo
            // fills them in from server data.
            guildName.text = string.Empty;

            Transform info = guildInfoNode.Find("GuildInfo");
            guildMasterName = info.Find("MasterName").GetComponent<UILabel>();
            guildMasterName.text = string.Empty;

            guildBuild = info.Find("GuildBuild").GetComponent<UILabel>();
            guildBuild.text = string.Empty;

            guildGold = info.Find("GuildGold").GetComponent<UILabel>();
            guildGold.text = string.Empty;

            guildCostGold = info.Find("GuildCost").GetComponent<UILabel>();
            guildCostGold.text = string.Empty;

            guildStudent = info.Find("GuildStudent").GetComponent<UILabel>();
            guildStudent.text = string.Empty;

            guildMemberCount = info.Find("GuildCount").GetComponent<UILabel>();
            guildMemberCount.text = string.Empty;

            btnGuildScience = guildInfoNode.Find("ButtonScience");
            spriteScience = btnGuildScience.GetComponent<UISprite>();
            UIEventListener.Get(btnGuildScience.gameObject).onClick = OnClick_BtnScience;

            btnBuildInfo = guildInfoNode.Find("ButtonGuildBuild");
            spriteBuildInfo = btnBuildInfo.GetComponent<UISprite>();
            UIEventListener.Get(btnBuildInfo.gameObject).onClick = OnClick_BtnBuildInfo;

            btnGuildScene = guildInfoNode.Find("ButtonGuildScene");
            UIEventListener.Get(btnGuildScene.gameObject).onClick = OnClick_BtnGuildScene;

            
            btnGuildShop = guildInfoNode.Find("ButtonGuildShop");
            spriteGuildShop = btnGuildShop.GetComponent<UISprite>();
            UIEventListener.Get(btnGuildShop.gameObject).onClick = OnClick_BtnShopInfo;

            btnGuildBless = guildInfoNode.Find("ButtonGuildBless");
            spriteBless = btnGuildBless.GetComponent<UISprite>();
            UIEventListener.Get(btnGuildBless.gameObject).onClick = OnClick_BtnBlessInfo;

            btnGuildDonation = guildInfoNode.Find("ButtonGuildDonation");
            spriteDonation = btnGuildDonation.GetComponent<UISprite>();
            UIEventListener.Get(btnGuildDonation.gameObject).onClick = OnClick_BtnDonationInfo;

            btnGuildDynamic = guildInfoNode.Find("ButtonGuildDynamic");
            spriteDynamic = btnGuildDynamic.GetComponent<UISprite>();
            UIEventListener.Get(btnGuildDynamic.gameObject).onClick = OnClick_BtnGuildDynamic;
            guildDymicPoint = btnGuildDynamic.Find("RedPoint").gameObject;
            // The red point shows when either the member-application list or the
            // trainee-application list holds 10 or more entries. It is set only here, once, at
            // setup.
            bool showPoint = data.applyMember.applyGuildMemberList.Count >= 10 || data.applyTraineer.applyGuildMemberList.Count >= 10;
            guildDymicPoint.gameObject.SetActive(showPoint);

            btnGuildMember = guildInfoNode.Find("ButtonGuildMember");
            spriteMember = btnGuildMember.GetComponent<UISprite>();
            UIEventListener.Get(btnGuildMember.gameObject).onClick = OnClick_BtnGuildMember;

            inputGuildMainfesto = guildInfoNode.Find("GuildMainfesto").GetComponent<UIInput>();
            btnChangeGuildMainfesto = inputGuildMainfesto.transform.Find("ButtonChangeMainfesto");
            UIEventListener.Get(btnChangeGuildMainfesto.gameObject).onClick = OnClick_BtnChangeGuildMainfesto;

            guildSceneDesc = btnGuildScene.Find("Label").GetComponent<UILabel>();
            // The text depends on whether the player is already on the guild map, so the same
            // button works as both enter and exit. OnClick_BtnGuildScene makes the same
            // comparison.
            guildSceneDesc.text = QLanguage.GetLangCustom(QYGlobalData.Instance.CurrentMapId == GameConfig.GuildMapId ? "Guild_Scene_Exit" : "Guild_Scene_Enter");

            // Adds, through NGUI's EventDelegate, a handler for submit on the manifesto input.
            // Saving happens through the separate change button.
            EventDelegate.Add(inputGuildMainfesto.onSubmit , OnInputGuildMainFestoSubmit);

            // The rename button is only cached here; InitGuildInfo shows it and assigns its click
            // handler.
            btnGuildRename = guildInfoNode.Find("ButtonRename");
            
            UILabel guildTitile = containerGuild.Find("Sprite_BG/Label_Title").GetComponent<UILabel>();
            guildTitile.text = QLanguage.GetLangWithSpace("Common_Chat_Label_Guild");

            UILabel gName = info.Find("name").GetComponent<UILabel>();
            gName.text = QLanguage.GetLangCustom("Guild_PositionHead_1");

            UILabel gBuild = info.Find("build").GetComponent<UILabel>();
            gBuild.text = QLanguage.GetLangCustom("Guild_Build");

            UILabel gCount = info.Find("count").GetComponent<UILabel>();
            gCount.text = QLanguage.GetLangCustom("Guild_Count");

            UILabel stCount = info.Find("student").GetComponent<UILabel>();
            stCount.text = QLanguage.GetLangCustom("Guild_StudentCount");

            UILabel gCost = info.Find("cost").GetComponent<UILabel>();
            gCost.text = QLanguage.GetLangCustom("Guild_Cost");

            UILabel gGold = info.Find("gold").GetComponent<UILabel>();
            gGold.text = QLanguage.GetLangCustom("Guild_Gold");

            UILabel gMainfesto = inputGuildMainfesto.transform.Find("title_desc").GetComponent<UILabel>();
            gMainfesto.text = QLanguage.GetLangCustom("Guild_Declaration");

            UILabel gMainfestoContent = inputGuildMainfesto.transform.Find("mainfesto").GetComponent<UILabel>();
            gMainfestoContent.text = QLanguage.GetLangCustom("Guild_EchoCreateGuild");

            UILabel lMember = btnGuildMember.Find("Label").GetComponent<UILabel>();
            lMember.text = QLanguage.GetLangWithSpace("Guild_Member");

            UILabel lDonation = btnGuildDonation.Find("Label").GetComponent<UILabel>();
            lDonation.text = QLanguage.GetLangWithSpace("Guild_Donation");

            UILabel lBuildInfo = btnBuildInfo.Find("Label").GetComponent<UILabel>();
            lBuildInfo.text = QLanguage.GetLangWithSpace("Guild_PlayerBuild");

            UILabel lBless = btnGuildBless.Find("Label").GetComponent<UILabel>();
            lBless.text = QLanguage.GetLangWithSpace("Guild_Clifford");

            UILabel lDynamic = btnGuildDynamic.Find("Label").GetComponent<UILabel>();
            lDynamic.text = QLanguage.GetLangWithSpace("Guild_Dynamic");

            UILabel lScience = btnGuildScience.Find("Label").GetComponent<UILabel>();
            lScience.text = QLanguage.GetLangWithSpace("Guild_Science");

            // This label node is the same one cached as guildSceneDesc above.
            UILabel lScene = btnGuildScene.Find("Label").GetComponent<UILabel>();
            // This sets the enter/exit text from the current map again, with spacing applied.
            lScene.text = QLanguage.GetLangWithSpace(QYGlobalData.Instance.CurrentMapId == GameConfig.GuildMapId ? "Guild_Scene_Exit" : "Guild_Scene_Enter");

            UILabel lShop = btnGuildShop.Find("Label").GetComponent<UILabel>();
            lShop.text = QLanguage.GetLangWithSpace("Guild_Shop");

            //Button_Apply
            UILabel lApply = btnApply.Find("Label").GetComponent<UILabel>();
            // All three no-guild buttons show the same localized text; what each one does is set
            // by its own click handler.
            lApply.text = QLanguage.GetLangWithSpace("Quick_Buy_Btn_Goto");

            UILabel lPrepare = btnPrepare.Find("Label").GetComponent<UILabel>();
            lPrepare.text = QLanguage.GetLangWithSpace("Quick_Buy_Btn_Goto");

            UILabel lCreate = btnCreate.Find("Label").GetComponent<UILabel>();
            lCreate.text = QLanguage.GetLangWithSpace("Quick_Buy_Btn_Goto");

            Transform imgBg = containerNoGuild.Find("Img_Bg");

            UILabel lApplyDesc = imgBg.Find("Img_01/Label").GetComponent<UILabel>();
            // Each description is built from two localized pieces: the text key followed by the
            // shared Common_Symbol string.
            lApplyDesc.text = QLanguage.GetLangCustom("Guild_JoinExisting") + QLanguage.GetLangCustom("Common_Symbol");

            UILabel lApply2Desc = imgBg.Find("Img_02/Label").GetComponent<UILabel>();
            lApply2Desc.text = QLanguage.GetLangCustom("Guild_Response") + QLanguage.GetLangCustom("Common_Symbol");

            UILabel lCreateDesc = imgBg.Find("Img_03/Label").GetComponent<UILabel>();
            lCreateDesc.text = QLanguage.GetLangCustom("Guild_Create") + QLanguage.GetLangCustom("Common_Symbol");

            UILabel lNoGuildDesc = imgBg.Find("Img_TitleBg/Label").GetComponent<UILabel>();
            lNoGuildDesc.text = QLanguage.GetLangCustom("Guild_NoGuild");

            UILabel lGuildAwardTitle = imgBg.Find("Img_GuildDesc/Label_Title").GetComponent<UILabel>();
            lGuildAwardTitle.text = QLanguage.GetLangCustom("Guild_RewardTitle");

            UILabel lGuildAwardDesc = imgBg.Find("Img_GuildDesc/Label_Desc").GetComponent<UILabel>();
            lGuildAwardDesc.text = QLanguage.GetLangCustom("Guild_RewardDesc");
        }
        
        /// <summary>
        /// A player counts as being in a guild only when GuildId is positive and the status enum is
        /// above GUILD_STATUS_REQUESTING. A pending application therefore still shows the no-guild
        /// panel.
        /// </summary>
        private void OnGuildStatusUpdate(object param)
        {
            if(QYPlayerInfoData.Instance.GuildId > 0 && QYPlayerInfoData.Instance.GuildStatus > ProtoBuf.GuildStatus.GUILD_STATUS_REQUESTING)
            {
                containerGuild.gameObject.SetActive(true);
                containerNoGuild.gameObject.SetActive(false);

                // The reply arrives as EVENT_GUILD_GET_INFO_SUCCESS and is handled by
                // OnGuildInfoGet_Handler, which fills the labels.
                data.RequestGuildInfo(QYPlayerInfoData.Instance.GuildId);
            }
            else
            {
                containerNoGuild.gameObject.SetActive(true);
                containerGuild.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// All three conditions must hold: the guild status is BREAK_UP, the break-up countdown
        /// from internalData has reached zero or below, and this player holds the president
        /// position.
        /// </summary>
        private bool CheckShowBreakUpGuildPanel()
        {
            if (QYPlayerInfoData.Instance.GuildStatus == ProtoBuf.GuildStatus.GUILD_STATUS_BREAK_UP &&
                data.internalData.GetGuildBreakTime() <= 0 &&
                (data.myselfDto.member_basic_info.position == ProtoBuf.GuildPosition.GUILD_POSITION_PRESIDENT))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The callback list is matched to the button list by index. Cancel maps to null and only
        /// closes the popup, while OK maps to OnClickBreakUpGuildOKButton.
        /// </summary>
        private void ShowBreakUpGuildPanel()
        {
            if (CheckShowBreakUpGuildPanel())
            {
                string customDesc = QLanguage.GetLangCustom("Guild_BreakUp");
                List<string> btnText = new List<string>{
                    QLanguage.GetLangCustom("Common_Cancel"),
                    QLanguage.GetLangCustom("Common_OK")
                };
                List<QCommonPopupUIController.Callback> callback = new List<QCommonPopupUIController.Callback>
                {
                    null, OnClickBreakUpGuildOKButton
                };

                // Like the other popups opened from ShowTipsPanel, this one is created only when
                // its condition holds.
                QCommon.CreateCommonPopup(customDesc, btnText, callback);
            }
        }

        private void OnClickBreakUpGuildOKButton ()
        {
            // The break-up request is blocked while the guild is signed up for a guild fight.
            if (data.guildDto.basic_info.guild_fight_sign)
            {
                // 报名公会约战中。不能解散公会。
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildFight_Tip8"), 3, 1);
                return;
            }

            // Asks the server to move the guild to BREAK_FINISHED. This controller shows no local
            // result; any change arrives through the registered events.
            data.internalData.RequestBreakUpGuild(ProtoBuf.GuildStatus.GUILD_STATUS_BREAK_FINISHED);
        }

        /// <summary>
        /// Shows one merge request at a time, taken from the head of data.mergedDto, and puts its
        /// guild name in place of "%1".
        /// </summary>
        private void ShowMergedPanel()
        {
            if (data.mergedDto.Count > 0)
            {
                string customDesc = QLanguage.GetLangCustom("Guild_Merged_Desc");
                // Only index 0 is read, so the list acts as a queue that OnClickMergeCancleBtn
                // drains.
                customDesc = customDesc.Replace("%1", data.mergedDto[0].name);
                List<string> btnText = new List<string>{
                    QLanguage.GetLangCustom("Common_Cancel"),
                    QLanguage.GetLangCustom("Common_OK")
                };

                List<QCommonPopupUIController.Callback> callback = new List<QCommonPopupUIController.Callback>
                {
                    OnClickMergeCancleBtn, OnClickMergeOKBtn
                };

                QCommon.CreateCommonPopup(customDesc, btnText, callback);
            }
        }

        private void OnClickMergeOKBtn()
        {
            // Accepting sends the accept state as an int and closes this whole window, since the
            // guild the player belongs to is about to change.
            data.internalData.RequestResponseMerge((int)ProtoBuf.GuildMergeState.GUILD_MERGE_ACCEPT);
            QUIManager.Instance.RemoveUIByName("UI_GuildMain");
        }

        private void OnClickMergeCancleBtn()
        {
            // Removes the declined request and calls ShowMergedPanel again, which opens the next
            // one. For example, with two pending merges, one cancel leaves one, and a second
            // cancel empties the list so no popup opens.
            data.mergedDto.RemoveAt(0);
            ShowMergedPanel();
        }
        
        /// <summary>
        /// Shows the first pending invite, filling "%1" with the invited player's name and "%2"
        /// with the guild's name. Reject goes to OnClickInviteRejectButton and OK goes to
        /// OnClickOKButton.
        /// </summary>
        private void ShowInvitePanel ()
        {
            if (data.inviteList.Count > 0)
            {
                string customDesc = QLanguage.GetLangCustom("Guild_Invite_Tips");
                customDesc = customDesc.Replace("%1", data.inviteList[0].invitedPlayerName);
                customDesc = customDesc.Replace("%2", data.inviteList[0].invitedGuildName);
                List<string> btnText = new List<string>{
                    QLanguage.GetLangCustom("Common_Cancel"),
                    QLanguage.GetLangCustom("Common_OK")
                };

                List<QCommonPopupUIController.Callback> callback = new List<QCommonPopupUIController.Callback>
                {
                    OnClickInviteRejectButton, OnClickOKButton
                };

                QCommon.CreateCommonPopup(customDesc, btnText, callback);
            }
        }

        private void OnClickOKButton ()
        {
            // Accepts the invite at the head of the list, the same entry the popup showed.
            data.internalData.RequestAgreeInviteJoinGuild(data.inviteList[0].invitedGuildId);
        }

        private void OnClickInviteRejectButton ()
        {
            // Removing the head and calling ShowInvitePanel again steps through the invites one
            // popup at a time until the list is empty.
            data.inviteList.RemoveAt(0);
            ShowInvitePanel();
        }

        private void ShowTipsPanel()
        {
            // The three checks run one after another, so an invite, a merge request and a break-up
            // prompt can each open their own popup in this order.
            ShowInvitePanel();
            ShowMergedPanel();
            ShowBreakUpGuildPanel();
        }
        
        /// <summary>
        /// Closes the window. If any tab or the scene button was used, it first calls
        /// RequestCombatEffectivenessRequest(true).
        /// </summary>
        private void OnClick_BtnExit(GameObject obj)
        {
            if(needUpdateInvenss)
            {
                QYPlayerInfoData.Instance.RequestCombatEffectivenessRequest(true);
            }
            QUIManager.Instance.RemoveUIByName("UI_GuildMain");
        }
        
        /// <summary>
        /// Closes the main window before opening UI_GuildCreate. The three no-guild buttons differ
        /// only in the GuildCreateType passed to InitUIByType, which sets which mode the create
        /// window opens in.
        /// </summary>
        private void OnClick_BtnApply(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildMain");
            QUIManager.UI_Instance ui = QUIManager.Instance.CreateUI("UI_GuildCreate");
            // The controller is read from the new UI's objRoot; InitUIByType must be called after
            // CreateUI has built that object.
            QGuildCreateUIController script = ui.objRoot.GetComponent<QGuildCreateUIController>();
            script.InitUIByType(QGuildCreateUIController.GuildCreateType.GuildApply);   
        }

        private void OnClick_BtnPrepare(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildMain");
            QUIManager.UI_Instance ui = QUIManager.Instance.CreateUI("UI_GuildCreate");
            QGuildCreateUIController script = ui.objRoot.GetComponent<QGuildCreateUIController>();
            script.InitUIByType(QGuildCreateUIController.GuildCreateType.GuildPrepare);  
        }

        private void OnClick_BtnCreate(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildMain");
            QUIManager.UI_Instance ui = QUIManager.Instance.CreateUI("UI_GuildCreate");
            QGuildCreateUIController script = ui.objRoot.GetComponent<QGuildCreateUIController>();
            script.InitUIByType(QGuildCreateUIController.GuildCreateType.GuildCreate);    
        }

        private void InitMergeGuildInfo(object param)
        {
        }
        
        /// <summary>
        /// Rebuilds the header from data.guildDto and the level config. It does nothing until
        /// basic_info exists, so it is safe to run on an update that arrives before the first info
        /// reply.
        /// </summary>
        private void InitGuildInfo(object param)
        {
            if(data.guildDto.basic_info == null)
            {
                return;
            }

            // The level config is keyed by the guild level; MemberLimit, TraineeLimit,
            // ServiceCharge and the level-up requirement all come from this one row.
            GuildLevelCfg levelCfg = CfgManager.GetConfigById<GuildLevelCfg>(data.guildDto.basic_info.level);

            // Shows as "Lv" plus the level, a space and the name; for example level 3 with name
            // Alpha gives "Lv3 Alpha".
            guildName.text = string.Concat("Lv", data.guildDto.basic_info.level, " ", data.guildDto.basic_info.name);

            if (data.masterDto != null)
            {
                guildMasterName.text = data.masterDto.name;
            }

            string buildContent = data.guildDto.build_degree.ToString();
            // The build label starts in the default colour each refresh, so a guild that drops
            // below the threshold loses the red colour on the next update.
            guildBuild.color = new Color(1f, 1f, 0.7411765f);

            // Once build_degree reaches the level-up requirement, the label turns red and the
            // localized Common_Enough text is appended. For example, a requirement of 500 and a
            // degree of 520 shows "520" followed by that text.
            if(data.guildDto.build_degree >= levelCfg.LvlUpRequiredBuildDegree)
            {
                guildBuild.color = Color.red;
                buildContent += QLanguage.GetLangCustom("Common_Enough");
            }
            guildBuild.text = buildContent;

            guildGold.text = data.guildDto.guild_gold.ToString();
            // Regular members are member_num minus trainee_num, shown against MemberLimit; for
            // example 30 members including 5 trainees with a limit of 40 shows "25/40". Trainees
            // are shown on their own against TraineeLimit.
            guildMemberCount.text = (data.guildDto.basic_info.member_num - data.guildDto.basic_info.trainee_num).ToString() + "/" + levelCfg.MemberLimit.ToString();
            guildCostGold.text = levelCfg.ServiceCharge.ToString();
            guildStudent.text = data.guildDto.basic_info.trainee_num.ToString() + "/" + levelCfg.TraineeLimit.ToString();
            inputGuildMainfesto.value = data.guildDto.basic_info.manifesto;
            BoxCollider coll = inputGuildMainfesto.GetComponent<BoxCollider>();
            // Permissions come from a config row keyed by the player's position as an int.
            // ChangeManifesto of zero or less makes the manifesto read-only by disabling the
            // input's collider and hiding the change button.
            GuildPermissionCfg val = CfgManager.GetConfigById<GuildPermissionCfg>((int)data.myselfDto.member_basic_info.position);

            if(val.ChangeManifesto <= 0)
            {
                coll.enabled = false;
                btnChangeGuildMainfesto.gameObject.SetActive(false);
            }
            else
            {
                coll.enabled = true;
                btnChangeGuildMainfesto.gameObject.SetActive(true);
            }

            // Rename is offered only to the guild master, and only while the server's can_rename
            // flag is set. The click handler is assigned with =, so repeated refreshes replace it
            // instead of stacking it.
            if(QGuildData.Instance.masterDto!=null &&  QGuildData.Instance.masterDto.player_id == QYPlayerInfoData.Instance.PlayerId && QGuildData.Instance.guildDto.can_rename)
            {
                btnGuildRename.gameObject.SetActive(true);
                UIEventListener.Get(btnGuildRename.gameObject).onClick = OnClick_BtnGuildRename;
            }
            else
            {
                btnGuildRename.gameObject.SetActive(false);
            }
        }
        
        /// <summary>
        /// Handles the reply started in OnGuildStatusUpdate. A GUILD_STATUS_CREATED status switches
        /// back to the no-guild container; any other status fills the guild header.
        /// </summary>
        private void OnGuildInfoGet_Handler(object param)
        {
            if(QYPlayerInfoData.Instance.GuildStatus == ProtoBuf.GuildStatus.GUILD_STATUS_CREATED)
            {
                containerNoGuild.gameObject.SetActive(true);
                containerGuild.gameObject.SetActive(false);
            }
            else
            {
                InitGuildInfo(null);
            }
        }

        /// <summary>
        /// Compares the position enum by order: positions at or below GUILD_POSITION_PRESIDENT
        /// pass, and any other position gets a tip and false.
        /// </summary>
        private bool CanClickGuildBuild()
        {
            if (data.myselfDto.member_basic_info.position <= ProtoBuf.GuildPosition.GUILD_POSITION_PRESIDENT)
            {
                return true;
            }
            QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Build_Not_Click"), 3, 1);
            return false;
        }

        private void OnClick_BtnBuildInfo(GameObject obj)
        {
            // The flag is set before the permission check, so a refused click still marks the
            // combat-effectiveness refresh for exit.
            needUpdateInvenss = true;
            if (CanClickGuildBuild())
            {
                InitUIVisible(buildFlag);
            }
        }

        /// <summary>
        /// This gate, like the bless, science and shop gates below, returns true every time; the
        /// tab opens whenever it is clicked.
        /// </summary>
        private bool CanClickDonationInfo()
        {
            return true;
        }

        private void OnClick_BtnDonationInfo(GameObject obj)
        {
            needUpdateInvenss = true;
            if (CanClickDonationInfo())
            {
                InitUIVisible(donationFlag);
            }
        }

        private bool CanClickBlessInfo()
        {
            return true;
        }

        private void OnClick_BtnBlessInfo(GameObject obj)
        {
            needUpdateInvenss = true;
            if (CanClickBlessInfo())
            {
                InitUIVisible(blessFlag);
            }
        }

        private bool CanClickScience()
        {
            return true;
        }

        private void OnClick_BtnScience(GameObject obj)
        {
            needUpdateInvenss = true;
            if (CanClickScience())
            {
                InitUIVisible(scienceFlag);
            }
        }

        private bool CanClickShopInfo()
        {
            return true;
        }

        private void OnClick_BtnShopInfo(GameObject obj)
        {
            needUpdateInvenss = true;
            if (CanClickShopInfo())
            {
                InitUIVisible(shopFlag);
            }
        }

        #region 前往公会场景相关

        /// <summary>
        /// The flag is set first, so even a blocked attempt causes a refresh on exit.
        /// </summary>
        private void OnClick_BtnGuildScene(GameObject obj)
        {
            needUpdateInvenss = true;

            // Leaving is refused when the guild function is forbidden in the current game mode, or
            // while the player is in a battle.
            if (QGameModeManager.Instance.IsForbidden(FunctionId.GUILD))
            {
                QGameModeManager.Instance.ShowForbiddenTips();
                return;
            }

            if (QYGlobalData.Instance.encounteredBattle)
            {
                QGameModeManager.Instance.ShowForbidInCombatTips();
                return;
            }

           

            // Uses the same map check as the button label. On the guild map it changes scene with
            // 0 as the third argument; elsewhere it passes 400000 plus the last three digits of
            // GuildId, so guild 123456 gives 400456.
            if(QYGlobalData.Instance.CurrentMapId == GameConfig.GuildMapId)
            {
                QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_MAP, -1, 0 );
            }
            else
            {
                QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_MAP, -1, 400000 + QYPlayerInfoData.Instance.GuildId % 1000 );
            }
        }

        #endregion

        private void OnInputGuildMainFestoSubmit()
        {
        }

        private void OnClick_BtnChangeGuildMainfesto(GameObject obj)
        {
            // Permission is checked again at click time because the button can be clicked while
            // the config-based visibility from InitGuildInfo is stale.
            GuildPermissionCfg val = CfgManager.GetConfigById<GuildPermissionCfg>((int)data.myselfDto.member_basic_info.position);

            if (val.ChangeManifesto <= 0)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Fail"), 3, 1);
            }
            else
            {
                // Sends the text currently shown in the input's label; the label text is refreshed
                // through InitGuildInfo when the server sends EVENT_GUILD_INFO_UPDATE.
                data.internalData.RequestChangeGuildMainfesto(inputGuildMainfesto.label.text);
            }


            
        }

        /// <summary>
        /// Makes the sub-panels match the flag: each panel is active when its bit is set, and its
        /// tab button's sprite is swapped between "btn_39" and "btn_38". The callers pass a single
        /// bit, so one tab is selected at a time.
        /// </summary>
        private void InitUIVisible(int flag)
        {
            mCurrentFlag = flag;

            //成员
            guildMemberInfo.gameObject.SetActive(!((flag & memberFlag) == 0));
            // This block covers the members tab: its panel is shown when the member bit is set.
            spriteMember.spriteName = ((flag & memberFlag) != 0) ? "btn_39" : "btn_38";
                
            // Whenever the members tab is not the selected one, EVENT_GUILD_MEMBER_LOST_POINT is
            // sent, on every switch between other tabs too.
            if((flag & memberFlag) == 0)
            {
                QEventCenter.Instance.SendEvent(QEventType.EVENT_GUILD_MEMBER_LOST_POINT, null);
            }

            //公会
            guildBuildInfo.gameObject.SetActive(!((flag & buildFlag) == 0));
            // This block covers the construction tab.
            spriteBuildInfo.spriteName = ((flag & buildFlag) != 0) ? "btn_39" : "btn_38";

            //商店
            guildShopInfo.gameObject.SetActive(!((flag & shopFlag) == 0));
            // The shop, donation and bless tabs below follow the same pattern.
            spriteGuildShop.spriteName = ((flag & shopFlag) != 0) ? "btn_39" : "btn_38";

            guildDonationInfo.gameObject.SetActive(!((flag & donationFlag) == 0));
            spriteDonation.spriteName = ((flag & donationFlag) != 0) ? "btn_39" : "btn_38";

            guildBless.gameObject.SetActive(!((flag & blessFlag) == 0));
            spriteBless.spriteName = ((flag & blessFlag) != 0) ? "btn_39" : "btn_38";


            //科技
            guildScience.gameObject.SetActive(!((flag & scienceFlag) == 0));
            // This block covers the science tab.
            spriteScience.spriteName = ((flag & scienceFlag) != 0) ? "btn_39" : "btn_38";

            //公会动态
            guildDynamic.gameObject.SetActive(!((flag & dynamicFlag) == 0));
            // This block covers the guild-news tab, whose bit is 256.
            spriteDynamic.spriteName = ((flag & dynamicFlag) != 0) ? "btn_39" : "btn_38";
        }

        /// <summary>
        /// The news and members tabs have no permission gate and always switch the panel.
        /// </summary>
        private void OnClick_BtnGuildDynamic(GameObject obj)
        {
            needUpdateInvenss = true;
            InitUIVisible(dynamicFlag);
        }

        private void OnClick_BtnGuildMember(GameObject obj)
        {
            needUpdateInvenss = true;
            InitUIVisible(memberFlag);
        }

        /// <summary>
        /// Fills the four ref strings from the language tables and the misc config. The title comes
        /// from GUILDSCIENCE_NAME and both descriptions from MISC_DESC1. para is the Para1 field of
        /// the MiscCfg row with the same id as the lower description, and the callers parse it as a
        /// float multiplier.
        /// </summary>
        private void getResult(ref string Title, ref string CenterContent, ref string DownContent, ref string para, int TitleID, int CenterContentID, int DownContentID)
        {
            Title = QLanguage.GetLang(LangConfig.GUILDSCIENCE_NAME, TitleID);
            CenterContent = QLanguage.GetLang(LangConfig.MISC_DESC1, CenterContentID);
            DownContent = QLanguage.GetLang(LangConfig.MISC_DESC1, DownContentID);
            MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(DownContentID);
            para = cfg.Para1;
        }

        /// <summary>
        /// Builds a popup for a guild-wide tree (the guildDto levels) showing the current effect
        /// and the next-level effect. The science handler below does the same with the player's own
        /// myselfDto levels.
        /// </summary>
        private void OnClick_BulidConstruction_Handler(GameObject obj)
        {
            string Title = string.Empty;
            string CenterContent = string.Empty;
            string DownContent = string.Empty;
            string DownContent1 = string.Empty;
            int level = 0;

            int Level = 0;
            int wouldLevel = 0;
            string para = string.Empty;

            if (obj.name == "RoleCollider1")
            {
                // The three collider branches differ only in the title id, the pair of description
                // ids and which tree level is read.
                getResult(ref Title, ref CenterContent, ref DownContent, ref para, 1001, 230101, 230102);
                // The lower description is loaded twice so that the current-effect text and the
                // next-effect text can each have "%1" replaced with their own numbers.
                DownContent1 = QLanguage.GetLang(LangConfig.MISC_DESC1, 230102);
                level = data.guildDto.courage_tree_level;
            }
            else if (obj.name == "RoleCollider2")
            {
                getResult(ref Title, ref CenterContent, ref DownContent, ref para, 2001, 230103, 230104);
                DownContent1 = QLanguage.GetLang(LangConfig.MISC_DESC1, 230104);
                level = data.guildDto.wisdom_tree_level;
            }
            else if (obj.name == "RoleCollider3")
            {
                getResult(ref Title, ref CenterContent, ref DownContent, ref para, 3001, 230105, 230106);
                DownContent1 = QLanguage.GetLang(LangConfig.MISC_DESC1, 230106);
                level = data.guildDto.justice_tree_level;
            }

            // Both values come from the GuildScienceCfg row for the level. The next level's value
            // is 0 when no row exists for level + 1.
            Level = GetAddPropertyByGetLevel(level);
            wouldLevel = GetAddPropertyByGetLevel(level + 1);
            // float.Parse throws on an empty para. That happens when obj matches none of the three
            // collider names.
            float percent = Level * float.Parse(para, CultureInfo.InvariantCulture) * 100;
            DownContent = "[D66F30]" + QLanguage.GetLangCustom("The_Current_Effect") + "[-][FFD777]" + DownContent.Replace("%1", percent.ToString()) + "%[-]";


            // For example, a current row value of 5 and a para of "0.02" give 5 × 0.02 × 100 = 10,
            // shown as "10%". NGUI colour tags wrap the heading and the number.
            float wouldpercent = wouldLevel * float.Parse(para, CultureInfo.InvariantCulture) * 100;
            DownContent1 = "[D66F30]" + QLanguage.GetLangCustom("The_Next_Effect") + "[-][FFD777]" + DownContent1.Replace("%1", wouldpercent.ToString()) + "%[-]";
            // A positive level whose next level has no value (0) counts as maxed, so the
            // next-effect line is replaced with the max text. Level 0 never takes this branch.
            if(level>0 && wouldLevel==0)
            {
                DownContent1 = "[D66F30]" + QLanguage.GetLangCustom("Skill_Equip_Info_Max") + "[-]";
            }
            DownContent = DownContent + "\n\n" + DownContent1;

            QUIManager.UI_Instance CommonGuildTips_Instance = QUIManager.Instance.CreateUI("UI_CommonGuildTips");
            QCommonGuildTipsUIController script = CommonGuildTips_Instance.objRoot.GetComponent<QCommonGuildTipsUIController>();
            // SetParam is called only when the created UI carries a QCommonGuildTipsUIController.
            if (script != null)
            {
                script.SetParam(Title, CenterContent, DownContent);
            }
        }

        /// <summary>
        /// Same popup as the construction handler, but based on the player's own tree levels from
        /// myselfDto; the science colliders are wired to this handler.
        /// </summary>
        private void OnClick_BulidScience_Handler(GameObject obj)
        {
            string Title = string.Empty;
            string CenterContent = string.Empty;
            string DownContent = string.Empty;
            string DownContent1 = string.Empty;
            int level = 0;

            int Level = 0;
            int wouldLevel = 0;
            string para = string.Empty;

            if (obj.name == "RoleCollider1")
            {
                getResult(ref Title, ref CenterContent, ref DownContent, ref para, 1001, 230101, 230102);
                DownContent1 = QLanguage.GetLang(LangConfig.MISC_DESC1, 230102);
                level = data.myselfDto.courage_tree_level;
            }
            else if (obj.name == "RoleCollider2")
            {
                getResult(ref Title, ref CenterContent, ref DownContent, ref para, 2001, 230103, 230104);
                DownContent1 = QLanguage.GetLang(LangConfig.MISC_DESC1, 230104);
                level = data.myselfDto.wisdom_tree_level;
            }
            else if (obj.name == "RoleCollider3")
            {
                getResult(ref Title, ref CenterContent, ref DownContent, ref para, 3001, 230105, 230106);
                DownContent1 = QLanguage.GetLang(LangConfig.MISC_DESC1, 230106);
                level = data.myselfDto.justice_tree_level;
            }

            Level = GetAddPropertyByGetLevel(level);
            wouldLevel = GetAddPropertyByGetLevel(level + 1);
            // The same parse and multiply as in the construction handler, using Para1 from the
            // misc row for the lower description.
            float percent = Level * float.Parse(para, CultureInfo.InvariantCulture) * 100;
            DownContent = "[D66F30]" + QLanguage.GetLangCustom("The_Current_Effect") + "[-][FFD777]" + DownContent.Replace("%1", percent.ToString()) + "%[-]";


            float wouldpercent = wouldLevel * float.Parse(para, CultureInfo.InvariantCulture) * 100;
            DownContent1 = "[D66F30]" + QLanguage.GetLangCustom("The_Next_Effect") + "[-][FFD777]" + DownContent1.Replace("%1", wouldpercent.ToString()) + "%[-]";
            // The same maxed-level rule: a positive level with no value for the next level shows
            // the max text.
            if (level > 0 && wouldLevel == 0)
            {
                DownContent1 = "[D66F30]" + QLanguage.GetLangCustom("Skill_Equip_Info_Max") + "[-]";
            }
            DownContent = DownContent + "\n\n" + DownContent1;

            QUIManager.UI_Instance CommonGuildTips_Instance = QUIManager.Instance.CreateUI("UI_CommonGuildTips");
            QCommonGuildTipsUIController script = CommonGuildTips_Instance.objRoot.GetComponent<QCommonGuildTipsUIController>();
            if (script != null)
            {
                script.SetParam(Title, CenterContent, DownContent);
            }
        }

        /// <summary>
        /// Scans every GuildScienceCfg entry in order and returns the AddPropertyValue of the first
        /// entry whose Level matches. It returns 0 when none match, which the handlers read as no
        /// next level. Each entry is cast directly, so the list must hold only GuildScienceCfg
        /// rows.
        /// </summary>
        private int GetAddPropertyByGetLevel(int Level)
        {
            int result = 0;
            IList<CfgBase> configByClass = CfgManager.GetConfig<GuildScienceCfg>();
            int i = 0;
            int count = configByClass.Count;
            while (i < count)
            {
                GuildScienceCfg _cfg = (GuildScienceCfg)configByClass[i];
                if (_cfg.Level == Level)
                {
                    result = _cfg.AddPropertyValue;
                    break;
                }
                i++;
            }
            return result;
        }

        /// <summary>
        /// Opens the rename window. This handler is attached only when InitGuildInfo finds the
        /// player is the master and the server allows a rename.
        /// </summary>
        private void OnClick_BtnGuildRename(GameObject button)
        {
            QUIManager.Instance.CreateUI("UI_GuildName");
        }
        
    }
}
