/*
 * Five NGUI panel controllers for guild features: merging another guild by name, renaming the
 * guild, raising the member's three science trees, buying from the guild shop, and a task combo
 * reward tip. Each derives from QBaseController: PreInit binds the QGuildData singleton where
 * needed and builds the UI, RegisterEvent attaches click and QEventCenter handlers, and PostInit
 * fills or requests data. RegisterEvent relies on fields that InitUI assigns in PreInit, so it
 * must run after PreInit. Controllers that call CreateInternalData in PreInit call
 * DestroyInternalData in DoDestroy, and those that subscribe to events unsubscribe in DoDestroy,
 * leaving UnregisterEvent empty. Requests go out through data.internalData or QMessageService, and
 * panels close themselves through QUIManager.RemoveUIByName.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Popup where the user types a guild name; OK resolves that name to a guild id and sends a
    /// merge request, and Cancel just closes the popup.
    /// </summary>
    public class QGuildMergeTipsUIController : QBaseController
    {
        /// <summary>
        /// Shared guild data singleton; its internalData is created in PreInit and destroyed in
        /// DoDestroy, and OnClick_OK depends on it existing in between.
        /// </summary>
        QGuildData data;

        private UIInput inputGuildName;
        private Transform btnOk;
        private Transform btnCancel;


        protected override void PreInit()
        {
            data = QGuildData.Instance;
            // Must come before any click can reach OnClick_OK, which calls into internalData.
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

        /// <summary>
        /// btnOk and btnCancel are assigned in InitUI, so this would fail on null fields if it ran
        /// before PreInit.
        /// </summary>
        protected override void RegisterEvent()
        {
            UIEventListener.Get(btnOk.gameObject).onClick = OnClick_OK;
            UIEventListener.Get(btnCancel.gameObject).onClick = OnClick_Cancel;
        }
        protected override void UnregisterEvent()
        {
        }

        private void InitUI()
        {
            // Every lookup below is relative to Root/Panel; if the prefab lacks a named child,
            // Find returns null and the chained GetComponent call throws a NullReferenceException.
            Transform panel = this.transform.Find("Root/Panel");

            this.inputGuildName = panel.Find("GuildName").GetComponent<UIInput>();
            this.btnOk = panel.Find("Button_OK");
            this.btnCancel = panel.Find("Button_Cancel");

            Transform bg = panel.Find("Bg");
            UILabel tips1 = bg.Find("Sprite/Label").GetComponent<UILabel>();
            tips1.text = QLanguage.GetLangCustom("Guild_AnnexGuild");
            UILabel tips2 = bg.Find("Label").GetComponent<UILabel>();
            // Same heading text as tips1, with the Common_Symbol string appended for this second
            // label.
            tips2.text = QLanguage.GetLangCustom("Guild_AnnexGuild") + QLanguage.GetLangCustom("Common_Symbol");
            Transform tips = bg.Find("Tips");
            UILabel t1 = tips.Find("Label1").GetComponent<UILabel>();
            t1.text = QLanguage.GetLangCustom("Guild_AnnexTips1") + QLanguage.GetLangCustom("Common_Symbol");
            UILabel t2 = tips.Find("Label2").GetComponent<UILabel>();
            t2.text = QLanguage.GetLangCustom("Guild_AnnexTips2");
            UILabel t3 = tips.Find("Label3").GetComponent<UILabel>();
            t3.text = QLanguage.GetLangCustom("Guild_AnnexTips3");
            UILabel btnCancelLabel = btnCancel.Find("Label").GetComponent<UILabel>();
            btnCancelLabel.text = QLanguage.GetLangWithSpace("Common_Cancel", 1);

            UILabel btnOkLabel = btnOk.Find("Label").GetComponent<UILabel>();
            btnOkLabel.text = QLanguage.GetLangWithSpace("Common_OK", 1);
        }

        private void OnClick_OK(GameObject obj)
        {
            // The id is looked up from the text currently shown on the input's label, not from
            // UIInput.value.
            int guildId = data.internalData.GetGuildIdByName(inputGuildName.label.text);
            // Ids of zero or below count as not found. On success the request is sent and the
            // popup closes at once without waiting for a reply; on failure a tip appears and the
            // popup stays open so the name can be retyped.
            if (guildId > 0)
            {
                data.internalData.RequestMergeGuild(guildId);
                QUIManager.Instance.RemoveUIByName("UI_GuildMergeTips");
            }
            else
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Find_Error"), 3, 1, 0);
            }
        }

        private void OnClick_Cancel(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildMergeTips");
        }
    }
 
    /// <summary>
    /// Shows the current guild name, checks the new name the user types, asks for confirmation in a
    /// common popup, and only then sends RENAME_GUILD.
    /// </summary>
    public class QGuildRenameUIController : QBaseController
    {
        private UIInput inputGuildRename;

        protected override void PreInit()
        {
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
        }
        protected override void UnregisterEvent()
        {
        }

        #region function
        /// <summary>
        /// Unlike the other controllers, click handlers are bound here rather than in
        /// RegisterEvent. The guild name is read straight from QGuildData.Instance.guildDto without
        /// CreateInternalData, so guildDto must already be filled when this panel opens.
        /// </summary>
        private void InitUI()
        {
            Transform panelTransform = this.transform.Find("Root/Panel");
            Transform btnOk = panelTransform.Find("ButtonOK");
            UIEventListener.Get(btnOk.gameObject).onClick = OnClickOK;
            Transform btnCancel = panelTransform.Find("ButtonClose");
            UIEventListener.Get(btnCancel.gameObject).onClick = ONClickClose;
            UILabel guildName = panelTransform.Find("LabelName").GetComponent<UILabel>();
            guildName.text = QGuildData.Instance.guildDto.basic_info.name;
            inputGuildRename = panelTransform.Find("Input").GetComponent<UIInput>();
            // Starting empty means OnClickOK shows the Rename_Guild_null tip until the user types
            // something.
            inputGuildRename.value = string.Empty;

            UILabel title = panelTransform.Find("BG/Label").GetComponent<UILabel>();
            title.text = QLanguage.GetLangCustom("Guild_Rename_Title");

            UILabel input = panelTransform.Find("Input/New").GetComponent<UILabel>();
            input.text = QLanguage.GetLangCustom("Guild_Rename_input");

            UILabel curName = panelTransform.Find("LabelCurName").GetComponent<UILabel>();
            curName.text = QLanguage.GetLangCustom("Guild_CurName");

            UILabel tips2 = panelTransform.Find("Ps").GetComponent<UILabel>();
            tips2.text = QLanguage.GetLangCustom("Guild_Rename_Info");

            UILabel okLabel = btnOk.Find("Label").GetComponent<UILabel>();
            okLabel.text = QLanguage.GetLangCustom("Common_OK");
            UILabel cancelLabel = btnCancel.Find("Label").GetComponent<UILabel>();
            cancelLabel.text = QLanguage.GetLangCustom("Common_Cancel");
        }
        /// <summary>
        /// Three outcomes: an empty value shows a tip; a value that passes InputValidation with 15
        /// and 0 opens a confirmation popup; any other value produces no feedback from this method.
        /// </summary>
        private void OnClickOK(GameObject button)
        {
            if (inputGuildRename.value.Length <= 0)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Rename_Guild_null"), 3, 1, 0);
            }
            else if (QCommon.InputValidation(inputGuildRename.value, 15, 0))
            {
                string text = QLanguage.GetLangCustom("Confirm_GuildRename");
                List<string> list = new List<string>()
                {
                    QLanguage.GetLangCustom("Common_Cancel"),
                    QLanguage.GetLangCustom("Common_OK")
                };
                // Built in the same order as the label list, so Cancel sits beside a null callback
                // and OK beside ComfirmGuildRename.
                List<QCommonPopupUIController.Callback> cbs = new List<QCommonPopupUIController.Callback>
                {
                     null,
                     new QCommonPopupUIController.Callback(ComfirmGuildRename)
                };

                 QCommon.CreateCommonPopup(text, list, cbs, 0, null, null);

            }
        }

        /// <summary>
        /// Reads the input at confirmation time, so whatever the field holds when OK is pressed in
        /// the popup is sent. The panel closes right after sending, without waiting for the server.
        /// </summary>
        private void ComfirmGuildRename()
        {
            RenameGuildRequest req = new RenameGuildRequest();
            req.new_name = inputGuildRename.value;
            QMessageService.Instance.SendLogicMsg(QMessageTable.RENAME_GUILD, req);
            QUIManager.Instance.RemoveUIByName("UI_GuildName");
        }
        private void ONClickClose(GameObject button)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildName");
        }
        #endregion
    }

    /// <summary>
    /// Shows the member's courage, wisdom and justice tree levels, lets the member spend
    /// contribution to raise one by a level up to the guild's own tree level, and covers the panel
    /// with a mask while the guild status is GUILD_STATUS_UNREPAIR.
    /// </summary>
    public class QGuildScienceUIController : QBaseController
    {
        private QGuildData data;

        private Transform cacheTransform;

        private Transform btnValor;
        private Transform btnWit;
        private Transform btnJustice;

        private UILabel labelValor;
        private UILabel labelWit;
        private UILabel labelJustice;

        UILabel btnValorLabel;
        UILabel btnWitLabel;
        UILabel btnJusticeLabel;

        private Transform maskSprite;

        protected override void PreInit()
        {
            data = QGuildData.Instance;
            // Paired with DestroyInternalData in DoDestroy; every cost lookup and level-up request
            // below goes through internalData.
            data.CreateInternalData();
            InitUI();
        }

        protected override void PostInit()
        {
            // Fills the panel from the cached data with no event payload; the same method handles
            // Guild_Member_Science_Data_Get, so the first fill and later refreshes share one path.
            InitUIValue(null);
        }

        /// <summary>
        /// Mirrors the three registrations in RegisterEvent; leaving one out would keep a handler
        /// subscribed that writes to labels of a destroyed panel.
        /// </summary>
        protected override void DoDestroy()
        {
            QEventCenter.Instance.UnregisterEvent(EEvent.Guild_Member_Science_Data_Get, InitUIValue);
            QEventCenter.Instance.UnregisterEvent(EEvent.Guild_Member_Science_LevelUp, OnScienceLevelUp_Handler);
            QEventCenter.Instance.UnregisterEvent(EEvent.Guild_Members_Status_Updata, OnGuildStatus_Updata);
            data.DestroyInternalData();
        }

        protected override void RegisterEvent()
        {
            UIEventListener.Get(btnValor.gameObject).onClick = OnClick_BtnVar;
            UIEventListener.Get(btnWit.gameObject).onClick = OnClick_BtnWit;
            UIEventListener.Get(btnJustice.gameObject).onClick = OnClick_BtnJustice;

            QEventCenter.Instance.RegisterEvent(EEvent.Guild_Member_Science_Data_Get, InitUIValue);
            QEventCenter.Instance.RegisterEvent(EEvent.Guild_Member_Science_LevelUp, OnScienceLevelUp_Handler);
            QEventCenter.Instance.RegisterEvent(EEvent.Guild_Members_Status_Updata, OnGuildStatus_Updata);
        }
        protected override void UnregisterEvent()
        {
        }

        /// <summary>
        /// Lookups are relative to this transform itself; each of Science01..03 must contain Button
        /// (with a Label child), Label_Name and note.
        /// </summary>
        private void InitUI()
        {
            cacheTransform = this.transform;

            Transform valor = cacheTransform.Find("Science01");
            this.btnValor = valor.Find("Button");
            btnValorLabel = btnValor.Find("Label").GetComponent<UILabel>();
            this.labelValor = valor.Find("Label_Name").GetComponent<UILabel>();

            Transform wit = cacheTransform.Find("Science02");
            this.btnWit = wit.Find("Button");
            btnWitLabel = btnWit.Find("Label").GetComponent<UILabel>();
            this.labelWit = wit.Find("Label_Name").GetComponent<UILabel>();

            Transform justice = cacheTransform.Find("Science03");
            this.btnJustice = justice.Find("Button");
            btnJusticeLabel = btnJustice.Find("Label").GetComponent<UILabel>();
            this.labelJustice = justice.Find("Label_Name").GetComponent<UILabel>();

            this.maskSprite = this.cacheTransform.Find("maskSprite");

            UILabel skillTips1 = valor.Find("note").GetComponent<UILabel>();
            skillTips1.text = QLanguage.GetLangCustom("Guild_EnhanceDamage");
            UILabel skillTips2 = wit.Find("note").GetComponent<UILabel>();
            skillTips2.text = QLanguage.GetLangCustom("Guild_EnhanceDefense");
            UILabel skillTips3 = justice.Find("note").GetComponent<UILabel>();
            skillTips3.text = QLanguage.GetLangCustom("Guild_EnhanceSpeed");

            UILabel maskLabel = this.maskSprite.Find("Sprite/Label").GetComponent<UILabel>();
            maskLabel.text = QLanguage.GetLangCustom("Guild_EnhanceTips");
        }

        #region function
        /// <summary>
        /// Feedback only; the levels shown are not changed here but when
        /// Guild_Member_Science_Data_Get fires.
        /// </summary>
        private void OnScienceLevelUp_Handler(object param)
        {
            QSoundManager.Instance.PlaySfx(12036);
            QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Science_LevelUp"), 3, 1, 0);
        }

        /// <summary>
        /// For each tree the name label gets the level prefix plus the member's level. A member
        /// level at or above the guild's level of that tree shows "Max" and disables the button;
        /// otherwise the button is enabled and shows the cost. Example: guild courage 5 and member
        /// courage 3 give an enabled button priced from the config at level 3, while member courage
        /// 5 gives "Max". The param argument is ignored.
        /// </summary>
        private void InitUIValue(object param)
        {
            labelValor.text = QLanguage.GetLangCustom("Guild_ScieneceLv") + data.myselfDto.courage_tree_level.ToString();
            labelWit.text = QLanguage.GetLangCustom("Guild_ScieneceLv") + data.myselfDto.wisdom_tree_level.ToString();
            labelJustice.text = QLanguage.GetLangCustom("Guild_ScieneceLv") + data.myselfDto.justice_tree_level.ToString();

            if (data.myselfDto.courage_tree_level >= data.guildDto.courage_tree_level)
            {
                btnValorLabel.text = "Max";
                QCommon.SetBtnEnabled(btnValor, false);
            }
            else
            {
                QCommon.SetBtnEnabled(btnValor, true);
                // The config is keyed by the member's current level, the same key CheckCanClickBtn
                // uses, so the price shown matches the price checked.
                int spendContribution = data.internalData.GetScienceCfgByType(ProtoBuf.ScienceType.COURAGE_TREE_LEVEL, data.myselfDto.courage_tree_level).SpendContribution;
                btnValorLabel.text = QLanguage.GetLangCustom("Guild_ScienceMember_Cost").Replace("%1", spendContribution.ToString());
            }

            if (data.myselfDto.wisdom_tree_level >= data.guildDto.wisdom_tree_level)
            {
                btnWitLabel.text = "Max";
                QCommon.SetBtnEnabled(btnWit, false);
            }
            else
            {
                QCommon.SetBtnEnabled(btnWit, true);
                int spendContribution = data.internalData.GetScienceCfgByType(ProtoBuf.ScienceType.WISDOM_TREE_LEVEL, data.myselfDto.wisdom_tree_level).SpendContribution;
                btnWitLabel.text = QLanguage.GetLangCustom("Guild_ScienceMember_Cost").Replace("%1", spendContribution.ToString());
            }

            if (data.myselfDto.justice_tree_level >= data.guildDto.justice_tree_level)
            {
                btnJusticeLabel.text = "Max";
                QCommon.SetBtnEnabled(btnJustice, false);
            }
            else
            {
                QCommon.SetBtnEnabled(btnJustice, true);
                int spendContribution = data.internalData.GetScienceCfgByType(ProtoBuf.ScienceType.JUSTICE_TREE_LEVEL, data.myselfDto.justice_tree_level).SpendContribution;
                btnJusticeLabel.text = QLanguage.GetLangCustom("Guild_ScienceMember_Cost").Replace("%1", spendContribution.ToString());
            }

            // Repeated in OnGuildStatus_Updata so the mask also follows status changes made while
            // the panel is open.
            maskSprite.gameObject.SetActive(QYPlayerInfoData.Instance.GuildStatus == GuildStatus.GUILD_STATUS_UNREPAIR);
        }

        /// <summary>
        /// Checks contribution only; the level cap is enforced solely by the button that
        /// InitUIValue disables. The comparison is strict: a cost of 200 against 150 contribution
        /// shows a tip and returns false, and against exactly 200 returns true. For any other
        /// ScienceType value the cost stays 0 and the check passes.
        /// </summary>
        private bool CheckCanClickBtn(ScienceType scienceType)
        {
            int spendContribution = 0;
            if (scienceType == ScienceType.COURAGE_TREE_LEVEL)
            {
                spendContribution = data.internalData.GetScienceCfgByType(scienceType, data.myselfDto.courage_tree_level).SpendContribution;
            }
            else if (scienceType == ScienceType.WISDOM_TREE_LEVEL)
            {
                spendContribution = data.internalData.GetScienceCfgByType(scienceType, data.myselfDto.wisdom_tree_level).SpendContribution;
            }
            else if (scienceType == ScienceType.JUSTICE_TREE_LEVEL)
            {
                spendContribution = data.internalData.GetScienceCfgByType(scienceType, data.myselfDto.justice_tree_level).SpendContribution;
            }

            if (spendContribution > data.myselfDto.member_basic_info.contribution)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Contributain_Less"), 3, 1, 0);
                return false;
            }

            return true;
        }

        private void OnClick_BtnVar(GameObject obj)
        {
            if (CheckCanClickBtn(ScienceType.COURAGE_TREE_LEVEL))
            {
                // Asks for the next level, one above the member's current courage level.
                data.internalData.RequestGuildMemberScienceLevelUp(ScienceType.COURAGE_TREE_LEVEL, (data.myselfDto.courage_tree_level + 1));
            }
        }
        private void OnClick_BtnWit(GameObject obj)
        {
            if (CheckCanClickBtn(ScienceType.WISDOM_TREE_LEVEL))
            {
                data.internalData.RequestGuildMemberScienceLevelUp(ScienceType.WISDOM_TREE_LEVEL, (data.myselfDto.wisdom_tree_level + 1));
            }
        }
        private void OnClick_BtnJustice(GameObject obj)
        {
            if (CheckCanClickBtn(ScienceType.JUSTICE_TREE_LEVEL))
            {
                data.internalData.RequestGuildMemberScienceLevelUp(ScienceType.JUSTICE_TREE_LEVEL, (data.myselfDto.justice_tree_level + 1));
            }
        }

        private void OnGuildStatus_Updata(object param)
        {
            maskSprite.gameObject.SetActive(QYPlayerInfoData.Instance.GuildStatus == GuildStatus.GUILD_STATUS_UNREPAIR);
        }
        #endregion
    }

    /// <summary>
    /// Requests the shop list in PostInit, builds one grid cell per item when Guild_Shop_Info_Get
    /// arrives, and rebuilds the cells on shop updates or when the guild level changes, since item
    /// locks depend on that level.
    /// </summary>
    public class QGuildShopUIController : QBaseController
    {
        private QGuildData data;

        private Transform cacheTransform;
        private Transform shopItemTransform;
        private Transform maskSprite;
        /// <summary>
        /// Assigned only in OnGuildShopInfoGet_Handler, so InitList needs that handler to have run
        /// first.
        /// </summary>
        private UIGrid grid;

        /// <summary>
        /// Stays null until the first shop info event; InitList and OnClick_ShopItemGuild index
        /// into it.
        /// </summary>
        List<GuildShopItemDto> shopList = null;

        /// <summary>
        /// Guild level used for the last full build; OnGuildInfo_Updata compares against it to
        /// decide whether a rebuild is needed. Starts at zero.
        /// </summary>
        private int guildLevel;

        protected override void PreInit()
        {
            data = QGuildData.Instance;
            data.CreateInternalData();
            InitUI();
        }

        protected override void PostInit()
        {
            // Only sends the request; the list appears when the Guild_Shop_Info_Get event is
            // handled.
            data.internalData.RequestGuildShopInfo();
        }

        protected override void DoDestroy()
        {
            QEventCenter.Instance.UnregisterEvent(EEvent.Guild_Shop_Info_Get, OnGuildShopInfoGet_Handler);
            QEventCenter.Instance.UnregisterEvent(EEvent.Guild_Shop_Info_Updata, OnGuildShopInfoUpdata_Handler);
            QEventCenter.Instance.UnregisterEvent(EEvent.Guild_Info_Updata, OnGuildInfo_Updata);
            QEventCenter.Instance.UnregisterEvent(EEvent.Guild_Members_Status_Updata, OnGuildStatus_Updata);
            data.DestroyInternalData();
        }

        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(EEvent.Guild_Shop_Info_Get, OnGuildShopInfoGet_Handler);
            QEventCenter.Instance.RegisterEvent(EEvent.Guild_Shop_Info_Updata, OnGuildShopInfoUpdata_Handler);

            QEventCenter.Instance.RegisterEvent(EEvent.Guild_Info_Updata, OnGuildInfo_Updata);
            QEventCenter.Instance.RegisterEvent(EEvent.Guild_Members_Status_Updata, OnGuildStatus_Updata);
        }
        protected override void UnregisterEvent()
        {
        }

        /// <summary>
        /// Shop_Item is the template cell. Its button and price labels are localized once here, so
        /// every clone made in GetCellTrans carries those texts.
        /// </summary>
        private void InitUI()
        {
            cacheTransform = this.transform;
            shopItemTransform = cacheTransform.Find("Shop_Item");
            maskSprite = cacheTransform.Find("MaskPanel");

            Transform title = cacheTransform.Find("title");
            UILabel itemName = title.Find("name").GetComponent<UILabel>();
            itemName.text = QLanguage.GetLangCustom("Guild_TradeName");
            UILabel itemCount = title.Find("number").GetComponent<UILabel>();
            itemCount.text = QLanguage.GetLangCustom("Guild_SurplusQuantity");
            UILabel costSpends = title.Find("cost").GetComponent<UILabel>();
            costSpends.text = QLanguage.GetLangCustom("Guild_UseFeats");

            UILabel btnLabel = shopItemTransform.transform.Find("ItemBg/ButtonBuy/Desc_GouMai").GetComponent<UILabel>();
            btnLabel.text = QLanguage.GetLangWithSpace("Common_Buy", 1);

            UILabel maskLabel = maskSprite.Find("maskSprite/Sprite/Label").GetComponent<UILabel>();
            maskLabel.text = QLanguage.GetLangCustom("Guild_ShopTips");

            UILabel moneyIcon = shopItemTransform.Find("ItemBg/Img_ItemPrice/NoteLabel").GetComponent<UILabel>();
            moneyIcon.text = QLanguage.GetLangCustom("Guild_Feats") + QLanguage.GetLangCustom("Common_Symbol");
        }

        private void OnGuildShopInfoGet_Handler(object param)
        {
            // Recorded so a later Guild_Info_Updata can tell whether the level actually changed.
            guildLevel = data.guildDto.basic_info.level;
            shopList = data.internalData.GetShopList();
            grid = cacheTransform.Find("ScrollView/Grid").GetComponent<UIGrid>();
            InitList();
            maskSprite.gameObject.SetActive(QYPlayerInfoData.Instance.GuildStatus == GuildStatus.GUILD_STATUS_UNREPAIR);
        }
        private void OnGuildShopInfoUpdata_Handler(object param)
        {
            shopList = data.internalData.GetShopList();
            InitList();
        }
        private void OnGuildInfo_Updata(object param)
        {
            // Rebuilds only when the level differs, because RequireGuildLvl locks in InitItem
            // depend on it; the mask is updated on every call regardless.
            if (guildLevel != data.guildDto.basic_info.level)
            {
                shopList = data.internalData.GetShopList();
                InitList();
                guildLevel = data.guildDto.basic_info.level;
            }
            maskSprite.gameObject.SetActive(QYPlayerInfoData.Instance.GuildStatus == GuildStatus.GUILD_STATUS_UNREPAIR);
        }

        #region functino
        /// <summary>
        /// Cells are found by index name, so a refresh reuses cells already in the grid and only
        /// instantiates missing ones; repositionNow then asks the UIGrid to lay them out again.
        /// </summary>
        private void InitList()
        {
            for (int i = 0; i < shopList.Count; i++)
            {
                Transform cellTrans = GetCellTrans(i);
                InitItem(i, cellTrans);
            }
            grid.repositionNow = true;
        }
        /// <summary>
        /// Example: index 3 looks for a grid child named "3" and, if none exists, clones the
        /// template under the grid, normalizes its local transform and names it "3". That name is
        /// what OnClick_ShopItemGuild parses back into a list index.
        /// </summary>
        private Transform GetCellTrans(int index)
        {
            Transform itemTransform = grid.transform.Find(index.ToString());
            if (itemTransform == null)
            {
                GameObject go = GameObject.Instantiate(this.shopItemTransform.gameObject) as GameObject;
                itemTransform = go.transform;
                itemTransform.parent = grid.transform;
                itemTransform.LocalNormalize();
                itemTransform.name = index.ToString();
                go.SetActive(true);
            }
            return itemTransform;
        }

        /// <summary>
        /// Binds one shop entry and its GuildShopCfg to a cell: icon, name, remaining daily count,
        /// price, lock state and click handlers.
        /// </summary>
        private void InitItem(int index, Transform cellTrans)
        {
            GuildShopItemDto itemDto = shopList[index];
            GuildShopCfg cfg = CfgManager.GetConfigById<GuildShopCfg>(itemDto.cfg_id);

            Transform transGrid = cellTrans.Find("ItemBg");
            // The template's icon child is named ItemIcon but is renamed to the item id below, so
            // on a reused cell the first Find returns null and the fallback looks it up under the
            // current item id.
            Transform btnItem = transGrid.Find("ItemIcon");
            if (btnItem == null)
            {
                btnItem = cellTrans.Find("ItemBg/" + cfg.ItemId);
            }
            QGoodsIconParamStruct goods = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(cfg.ItemId);
            // The id in the name is what OnClick_ShopItemIcon parses to open the goods tip.
            btnItem.name = cfg.ItemId.ToString();
            QCommon.SetCommonItemSprite(btnItem, goods, 1);
            UILabel nameLabel = transGrid.Find("Label_ItemName").GetComponent<UILabel>();
            nameLabel.text = goods.Name;

            Transform limitedTrans = transGrid.Find("Limited");
            // A daily limit of 999 or more hides the Limited block. Otherwise the remaining count
            // is the limit minus purchases, floored at zero: limit 5 with 2 bought shows 3, with 7
            // bought shows 0.
            if (cfg.DailyBuyCountLimit >= 999)
            {
                limitedTrans.gameObject.SetActive(false);
            }
            else
            {
                limitedTrans.gameObject.SetActive(true);
                UILabel limitCountLabel = transGrid.Find("Limited/Label").GetComponent<UILabel>();

                int time = System.Math.Max(cfg.DailyBuyCountLimit - itemDto.had_buy_num, 0);

                limitCountLabel.text = time.ToString();
                UILabel limitedLable = transGrid.Find("Limited/note").GetComponent<UILabel>(); 
                limitedLable.text = QLanguage.GetLangCustom("Common_LimitCount");
            }

            UILabel contributionLabel = transGrid.Find("Img_ItemPrice/Label_ItemPrice").GetComponent<UILabel>();
            contributionLabel.text = cfg.SpendContribution.ToString();

            Transform notOpenTrans = transGrid.Find("NotOpen");
            Transform btnExchangeItem = transGrid.Find("ButtonBuy");

            // Example: RequireGuildLvl 4 in a level 3 guild shows NotOpen with the required level
            // and hides the buy button.
            if (cfg.RequireGuildLvl > data.guildDto.basic_info.level)
            {
                notOpenTrans.gameObject.SetActive(true);
                UILabel notOpenLabel = notOpenTrans.Find("Label").GetComponent<UILabel>();
                notOpenLabel.text = QLanguage.GetLangCustom("GuildShopLevelMax").Replace("%1", cfg.RequireGuildLvl.ToString());
                btnExchangeItem.gameObject.SetActive(false);
            }
            else
            {
                btnExchangeItem.gameObject.SetActive(true);
                notOpenTrans.gameObject.SetActive(false);
            }

            // Runs after the level check and overrides it: the entry whose cfg_id equals
            // addNextItem shows the BuyerLvLimit text and hides the buy button even when the guild
            // level suffices.
            if (itemDto.cfg_id == data.internalData.addNextItem)
            {
                notOpenTrans.gameObject.SetActive(true);
                UILabel notOpenLabel = notOpenTrans.Find("Label").GetComponent<UILabel>();
                notOpenLabel.text = QLanguage.GetLangCustom("GuildShopPlayerLimit").Replace("%1", cfg.BuyerLvLimit.ToString());
                btnExchangeItem.gameObject.SetActive(false);
            }

            // Plain assignment replaces the previous delegate, so rebuilding a reused cell does
            // not stack handlers.
            UIEventListener.Get(btnItem.gameObject).onClick = OnClick_ShopItemIcon;
            UIEventListener.Get(btnExchangeItem.gameObject).onClick = OnClick_ShopItemGuild;
        }

        private void OnClick_ShopItemIcon(GameObject obj)
        {
            QUIManager.Instance.CreateCommonGoodsTips(int.Parse(obj.name));
        }

        /// <summary>
        /// The count check uses the raw DailyBuyCountLimit, so an entry shown as unlimited (999 or
        /// more) still stops at that count. Contribution must be at least the price: a price of 50
        /// with 50 contribution passes, with 49 it shows a tip and returns false.
        /// </summary>
        private bool CanBuyShopItem(GuildShopItemDto itemDto)
        {
            GuildShopCfg cfg = CfgManager.GetConfigById<GuildShopCfg>(itemDto.cfg_id);
            if (itemDto.had_buy_num >= cfg.DailyBuyCountLimit)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Shop_Count_Limit"), 3, 1, 0);
                return false;
            }
            

            if (data.myselfDto.member_basic_info.contribution < cfg.SpendContribution)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Contributain_Less"), 3, 1, 0);
                return false;
            }
            return true;
        }

        private void OnClick_ShopItemGuild(GameObject obj)
        {
            // The clicked object is ItemBg/ButtonBuy inside a cell, so parent.parent is the cell
            // whose name is its list index; changing that hierarchy breaks the parse.
            int index = int.Parse(obj.transform.parent.parent.name);
            GuildShopItemDto shopItemDto = shopList[index];
            if (CanBuyShopItem(shopItemDto))
            {
                // Buys a quantity of one per click.
                data.internalData.RequestBuyGuildShopItem(shopItemDto.cfg_id, 1);
            }
        }

        private void OnGuildStatus_Updata(object param)
        {
            maskSprite.gameObject.SetActive(QYPlayerInfoData.Instance.GuildStatus == GuildStatus.GUILD_STATUS_UNREPAIR);
        }
        #endregion
    }
 
 
    /// <summary>
    /// Tip for a guild task combo reward: shows two reward icons taken from the reward's material
    /// config and shows either a Claim button or an OK button depending on canClaim.
    /// </summary>
    public class QGuildTaskComboTipsUIController : QBaseController
    {
        /// <summary>
        /// Both properties are read in PostInit, so the code opening this panel must set them
        /// before PostInit runs.
        /// </summary>
        public int comboRewardCfgid {get;set;}
        public bool canClaim {get;set;}

        QGuildData data;

        private Transform btnClose;
        private Transform btnClaim;

        Transform icon1;
        Transform icon2;

        protected override void PreInit()
        {
            data = QGuildData.Instance;
            // Paired with DestroyInternalData in DoDestroy; OnClickClaimBtn sends its request
            // through internalData.
            data.CreateInternalData();

            InitUI();
        }

        protected override void PostInit()
        {
            GuildTaskComboRewardCfg comboCfg = CfgManager.GetConfigById<GuildTaskComboRewardCfg>(comboRewardCfgid);
            MaterialCfg cfg = CfgManager.GetConfigById<MaterialCfg>(comboCfg.Reward);
            // Para3 is read as entries split by ';', each split by ',' into an item id then a
            // count; only the first two entries are used. Example: "1001,5;1002,3" shows item 1001
            // x5 and item 1002 x3. Fewer than two entries throws IndexOutOfRangeException, and
            // non-numeric parts throw FormatException.
            string[] getPara = cfg.Para3.Split(';');

            string[] get1 = getPara[0].Split(',');
            string[] get2 = getPara[1].Split(',');

            setRewardIcon(int.Parse(get1[0]), icon1, int.Parse(get1[1]));
            setRewardIcon(int.Parse(get2[0]), icon2, int.Parse(get2[1]));


            // Exactly one of the two buttons is visible: Claim when the reward can be claimed,
            // otherwise OK, which just closes the tip.
            if (canClaim)
            {
                btnClose.gameObject.SetActive(false);
                btnClaim.gameObject.SetActive(true);
            }
            else
            {
                btnClose.gameObject.SetActive(true);
                btnClaim.gameObject.SetActive(false);
            }
        }

        protected override void DoDestroy()
        {
            data.DestroyInternalData();
        }

        private void InitUI()
        {
            Transform panelTransform = this.transform.Find("Root/Panel");

            btnClose = panelTransform.Find("BtnEnter");
            btnClaim = panelTransform.Find("BtnReceive");

            UIEventListener.Get(btnClose.gameObject).onClick = OnClickCloseBtn;
            UIEventListener.Get(btnClaim.gameObject).onClick = OnClickClaimBtn;

            icon1 = panelTransform.Find("icon/icon_1");
            icon2 = panelTransform.Find("icon/icon_2");

            btnClose.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangWithSpace("Common_OK", 1);
            btnClaim.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangWithSpace("Common_Claim", 1);
        }

        private void OnClickCloseBtn(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_GuildTaskTips");
        }

        private void OnClickClaimBtn(GameObject obj)
        {
            // Sends the claim and closes immediately without waiting for the result.
            data.internalData.ClaimGuildTaskCountReward(comboRewardCfgid);
            QUIManager.Instance.RemoveUIByName("UI_GuildTaskTips");
        }

        #region functions
        /// <summary>
        /// Renames the icon to the reward id so ShowGoodTips can parse it back from the clicked
        /// object.
        /// </summary>
        void setRewardIcon(int rewardId, Transform trans, int itemCount)
        {
            QGoodsIconParamStruct goods = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(rewardId);
            trans.name = rewardId.ToString();
            QCommon.SetCommonItemSprite(trans, goods, itemCount);
            
            UIEventListener.Get(trans.gameObject).onClick = ShowGoodTips;
        }

        //ItemIcon
        void ShowGoodTips(GameObject obj)
        {
            // The name parsed here is the reward id assigned in setRewardIcon.
            QUIManager.Instance.CreateCommonGoodsTips(int.Parse(obj.name));
        }

       

        #endregion
    }
}
