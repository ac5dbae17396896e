/*
 * Shows the guild donation screen. It has a scrolling list with one row per GuildDonationCfg
 * entry, a line comparing this week's contribution with a weekly cap, and a button that opens the
 * trade screen. PreInit caches the shared QGuildData and fills the fixed labels; PostInit then
 * loads the configs and builds the grid, so the grid and summary rely on that order. Rows are
 * filled lazily by the grid's change callback, and a row's donate button checks the bag count and
 * the weekly cap before sending the request through the guild data's internal object. The
 * GUILD_DONATION event shows a reward tip and redraws the summary, and BAG_DATA_CHANGE rebuilds
 * the grid so counts are read from the bag again.
 */
using QString = ProtoBuf.QString;
using QInt = ProtoBuf.QInt;
using System;
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 玩家工会捐献物品界面
/// </summary>

namespace MELVERIX
{
    public class QGuildDonationUIController : QBaseController
    {
        /// <summary>
        /// Shared guild singleton. Its internal data is created in PreInit and destroyed in
        /// DoDestroy, and donation requests go through that internal object.
        /// </summary>
        private QGuildData _data;

        /// <summary>
        /// Row template found under this panel, passed to the grid as the prototype for its rows.
        /// </summary>
        private Transform donationItem;
        /// <summary>
        /// Filled in PostInit from the GuildDonationCfg table. Entries come back as CfgBase and are
        /// cast to GuildDonationCfg by index, so a grid index maps straight to an entry here.
        /// </summary>
        private IList<CfgBase> allGuildDonationCfgs;

        private UILabel donationLabel;

        private QGridLoop _gridLoop;

        /// <summary>
        /// Cached label and icon lookups for one grid row. It is built once per row object and kept
        /// in CellInfo.param, so later refills skip the Find calls.
        /// </summary>
        private class ListCell
        {
            public UILabel lblName;
            public UILabel lblBuild;
            public UILabel lblDonation;
            public UILabel lblCount;
            public Transform transIcon;
        }

        public QGuildDonationUIController()
        {

        }


        #region Base
        protected override void PreInit()
        {
            _data = QGuildData.Instance;
            _data.CreateInternalData();
            InitUI();
        }

        protected override void PostInit()
        {
            // Loaded here rather than in PreInit; InitScrollView reads its Count, so this line
            // must come before it.
            allGuildDonationCfgs = CfgManager.GetConfig<GuildDonationCfg>();

            InitScrollView();
            InitUIValue();
        }

        protected override void DoDestroy()
        {
            _data.DestroyInternalData();
        }

        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(EGameLogicCode.GUILD_DONATION, OnGuildDonationSuccess_Handler);

            QEventCenter.Instance.RegisterEvent(EGameLogicCode.BAG_DATA_CHANGE, OnBagDataChangeHandler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(EGameLogicCode.BAG_DATA_CHANGE, OnBagDataChangeHandler);
           
            QEventCenter.Instance.UnregisterEvent(EGameLogicCode.GUILD_DONATION, OnGuildDonationSuccess_Handler);
        }
        #endregion

        #region Function
        private void InitUI()
        {
            donationItem = this.transform.Find("Donation_Item");

            donationLabel = this.transform.Find("Sprite/Label").GetComponent<UILabel>();

            Transform marketTrans = this.transform.Find("Sprite/ButtonMarket");
            UIEventListener.Get(marketTrans.gameObject).onClick = OnClick_BtnMarket;

            Transform titleTrans = this.transform.Find("title");

            UILabel nameLabel = titleTrans.Find("name").GetComponent<UILabel>();
            nameLabel.text = QLanguage.GetLangCustom("Guild_ItemName");

            UILabel buildLabel = titleTrans.Find("build").GetComponent<UILabel>();
            buildLabel.text = QLanguage.GetLangCustom("Guild_IncreaseDegreef");

            UILabel contributionLabel = titleTrans.Find("contribution").GetComponent<UILabel>();
            contributionLabel.text = QLanguage.GetLangCustom("Guild_PersonalDegree");

            UILabel bulidNumLabel = titleTrans.Find("number").GetComponent<UILabel>();
            bulidNumLabel.text = QLanguage.GetLangCustom("Guild_CurrentQuantity");

            UILabel marketLabel = marketTrans.Find("Label").GetComponent<UILabel>();
            marketLabel.text = QLanguage.GetLangCustom("Guild_GetSupplie");

            UILabel bulidDonationLabel = donationItem.Find("ButtonDonation/Label").GetComponent<UILabel>();
            bulidDonationLabel.text = QLanguage.GetLangCustom("Guild_Donation");
        }

        private void InitScrollView()
        {
            _gridLoop = this.transform.Find("ScrollView/Grid").GetComponent<QGridLoop>();
            _gridLoop.SetDelegate(OnDonationItemChange, null);

            // The row count equals the number of donation configs. Calling Init again, as the
            // bag-change handler does, rebuilds the rows from current data.
            _gridLoop.Init(allGuildDonationCfgs.Count, 10, donationItem);
        }

        private void InitUIValue()
        {
            string txt = QLanguage.GetLangCustom("Guild_Donation_Desc");
            MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(MiscCfgType.MISCCFG_GUILD_DONATION_MAX, false);
            txt = txt.Replace("%1", _data.myselfDto.weekly_contribution.ToString());
            txt = txt.Replace("%2", miscCfg.Para1);
            // Percentage of the cap in integer math, truncated: a contribution of 250 against a
            // Para1 of "1000" gives 250 * 100 / 1000 = 25, and 999 gives 99. Para1 is a string and
            // is parsed on each call.
            txt = txt.Replace("%3", (_data.myselfDto.weekly_contribution * 100/ int.Parse(miscCfg.Para1)).ToString());
            donationLabel.text = txt;
        }

        /// <summary>
        /// Looks up one row's labels, icon and donate button and stores them as a ListCell in
        /// cellInfo.param. It runs only when param is still null, so the handlers are attached once
        /// per row object.
        /// </summary>
        private void SetCellParam(QGridLoop.CellInfo cellInfo)
        {
            Transform transCell = cellInfo.transCell;
            ListCell cell = new ListCell();
            cell.lblName = transCell.Find("Item_Name").GetComponent<UILabel>();
            cell.lblBuild = transCell.Find("Build").GetComponent<UILabel>();
            cell.lblDonation = transCell.Find("Donation").GetComponent<UILabel>();
            cell.lblCount = transCell.Find("Item_Count").GetComponent<UILabel>();

            cell.transIcon = transCell.Find("ItemIcon");
            // Both click handlers find their row again from object names rather than from captured
            // state.
            UIEventListener.Get(cell.transIcon.gameObject).onClick = OnClick_ShopItemIcon;

            UIEventListener.Get(transCell.Find("ButtonDonation").gameObject).onClick = OnClick_DonationItemGuild;

            cellInfo.param = cell;
        }

        private void OnDonationItemChange(QGridLoop.CellInfo cellInfo)
        {
            // First time the grid shows this row object, so its labels are cached before filling.
            if (cellInfo.param == null)
            {
                SetCellParam(cellInfo);
            }

            // Rows past the end of the config list are left as they are.
            if (cellInfo.index >= allGuildDonationCfgs.Count)
            {
                return;
            }

            if (cellInfo.param != null)
            {
                ListCell cell = (ListCell)cellInfo.param;
                GuildDonationCfg donationCfg = (GuildDonationCfg)allGuildDonationCfgs[cellInfo.index];
                cell.lblName.text = QLanguage.GetLang(LangConfig.GUILDDONATION_ITEMNAME, donationCfg.Id);
                cell.lblBuild.text = donationCfg.BuildDegreeReward.ToString();
                cell.lblDonation.text = donationCfg.ContributionReward.ToString();

                // The count is read from the bag on each refill, so it shows what the player holds
                // at that moment.
                cell.lblCount.text = QYBagData.Instance.GetGoodsCountInBag(donationCfg.Id).ToString();

                // Renaming the icon to the row index lets OnClick_ShopItemIcon parse the name back
                // into a config index.
                cell.transIcon.name = cellInfo.index.ToString();
                QGoodsIconParamStruct iconStruct = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(donationCfg.Id, null);
                QCommon.SetCommonItemSprite(cell.transIcon, iconStruct, 1);
            }
        }

        private void OnClick_ShopItemIcon(GameObject obj)
        {
            GuildDonationCfg donationCfg = (GuildDonationCfg)allGuildDonationCfgs[int.Parse(obj.name)];
            QUIManager.Instance.CreateCommonGoodsTips(donationCfg.Id, true, null, 0);
        }

        /// <summary>
        /// Runs two checks in order: enough items in the bag for ItemNum, then the weekly cap. The
        /// first check that fails shows its own tip and returns false, so at most one tip appears
        /// per click.
        /// </summary>
        private bool CanDonationItem(GuildDonationCfg donationCfg)
        {
            int itemCount = QYBagData.Instance.GetGoodsCountInBag(donationCfg.Id);
            if (itemCount < donationCfg.ItemNum)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Donation_Fail"), (int)TipsDialogLevel.TIPSDIALOGLEVEL_INFORMATION, (int)TipsDialogType.TIPSDIALOGTYPE_AUTO);
                return false;
            }

            MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(MiscCfgType.MISCCFG_GUILD_DONATION_MAX, false);
           // The cap is inclusive: with Para1 "1000", a weekly contribution of 1000 is refused and
           // 999 is allowed.
           if (_data.myselfDto.weekly_contribution >= int.Parse(miscCfg.Para1))
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Donation_Max"), (int)TipsDialogLevel.TIPSDIALOGLEVEL_INFORMATION, (int)TipsDialogType.TIPSDIALOGTYPE_AUTO);
                return false;
            }

            return true;
        }

        private void OnClick_DonationItemGuild(GameObject obj)
        {
            // The row index is parsed from the name of the button's parent and looked up among the
            // cells the grid is using. If no cell is found, the click does nothing.
            int idx = int.Parse(obj.transform.parent.name);
            QGridLoop.CellInfo cellInfo = _gridLoop.GetUsedCell(idx);
            if (cellInfo != null)
            {
                GuildDonationCfg donationCfg = (GuildDonationCfg)allGuildDonationCfgs[cellInfo.index];
                if (donationCfg != null && CanDonationItem(donationCfg))
                {
                    _data.internalData.RequestGuildDonationBuyItem(donationCfg.Id);

                    ListCell cell = (ListCell)cellInfo.param;
                    if (cell != null)
                    {
                        // Shows the lowered count at once: a label of "5" with ItemNum 2 becomes
                        // "3". A later BAG_DATA_CHANGE rebuilds the grid and reads the count from
                        // the bag.
                        cell.lblCount.text = (int.Parse(cell.lblCount.text) - donationCfg.ItemNum).ToString();
                    }
                }
            }
        }

        private void OnGuildDonationSuccess_Handler(object param)
        {
            // The event payload is cast to the donated GuildDonationCfg. Both of its rewards go
            // into the tip, and then the weekly summary is redrawn.
            GuildDonationCfg donationCfg = (GuildDonationCfg)param;
            string txt = QLanguage.GetLangCustom("Guild_Donation_Success");
            txt = txt.Replace("%1", donationCfg.ContributionReward.ToString());
            txt = txt.Replace("%2", donationCfg.BuildDegreeReward.ToString());
            QCommon.CreateAutoTips(txt, (int)TipsDialogLevel.TIPSDIALOGLEVEL_INFORMATION, (int)TipsDialogType.TIPSDIALOGTYPE_AUTO);
            InitUIValue();
        }

        private void OnBagDataChangeHandler(object param)
        {
            // Calling InitScrollView again resets the grid delegate and re-runs Init, so each
            // row's bag count is read fresh.
            InitScrollView();
        }

        private void OnClick_BtnMarket(GameObject obj)
        {
            QUIManager.Instance.CreateUI("UI_Trade");
        }

        #endregion
    }
}
