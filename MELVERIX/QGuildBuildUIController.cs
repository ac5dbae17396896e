/*
 * Runs the guild construction screen: it shows the guild level and build progress and the three
 * science trees with their upgrade costs, toggles the disband and cancel-disband buttons, and
 * turns clicks into requests on the shared guild data's internal data. PreInit takes the
 * QGuildData singleton, creates its internal data and finds every widget, and DoDestroy releases
 * that internal data; PostInit then reads the top guild level from config. InitUIValue and
 * InitGuildStatus refresh the screen on each enable and again when the matching events fire. The
 * science costs worked out in InitUIValue are cached in fields and read back by the science click
 * handlers, and the merge popup opens only when the guild list event arrives.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    public class QGuildBuildUIController : QBaseController
    {
        private Transform cacheTransform;
        /// <summary>
        /// Shared guild singleton: guildDto holds the guild-wide values, myselfDto the player's own
        /// membership, and internalData sends every request this screen makes.
        /// </summary>
        private QGuildData data;
        private Transform btnBreakGuild;
        private Transform btnMergeGuild;
        private Transform btnCancleBreakGuild;
        private Transform btnGuildHelp;
        /// <summary>
        /// Shown only in break-up status, where it counts down to the time returned by
        /// GetGuildBreakTime.
        /// </summary>
        private QCountDownLabelController labelCountDown;
        private Transform btnGuildLevelUp;
        private Transform btnScienceValor;
        private Transform btnScienceWit;
        private Transform btnScienceJustice;
        private UIProgressBar guildLevelProgress;
        private UILabel guildLevel;
        private UILabel guildProgress;
        private UILabel guildVarLabel;
        private UILabel guildVarLevelLabel;
        private UILabel guildWitLabel;
        private UILabel guildWitLevelLabel;
        private UILabel guildJusticeLabel;
        private UILabel guildJusticeLevelLabel;
        private UILabel guildVarBtnLabel;
        private UILabel guildWitBtnLabel;
        private UILabel guildJusticeBtnLabel;
        /// <summary>
        /// Next-upgrade costs per tree, written by InitUIValue only while that tree is below its
        /// cap; they stay 0 until the first refresh and keep their last value once a tree reaches
        /// the cap.
        /// </summary>
        private int varCost = 0;
        private int witCost = 0;
        private int justiceCost = 0;
        /// <summary>
        /// Set in PostInit and left at 0 before that, so the help and level-up max checks depend on
        /// PostInit having run.
        /// </summary>
        private int maxGuildLevel;

        protected override void PreInit()
        {
            // CreateInternalData must run before any click can reach internalData; DoDestroy pairs
            // it with DestroyInternalData.
            this.data = QGuildData.Instance;
            this.data.CreateInternalData();
            // RegisterEvent dereferences the button fields that InitUI fills, so they must be
            // found before listeners are attached.
            this.InitUI();
        }

        protected override void DoDestroy()
        {
            this.data.DestroyInternalData();
        }

        protected override void PostInit()
        {
            // GuildLevelCfg needs at least one row, since an empty list would make the index below
            // -1.
            IList<CfgBase> config = CfgManager.GetConfig<GuildLevelCfg>();
            // The last GuildLevelCfg row's Id is taken as the top guild level, so the level config
            // must be sorted by ascending Id.
            this.maxGuildLevel = ((GuildLevelCfg)config[config.Count - 1]).Id;
        }

        protected override void DoEnable()
        {
            // Both refreshes run on every enable because guild status and values may change while
            // the screen is hidden.
            this.InitGuildStatus(null);
            this.InitUIValue(null);
        }

        protected override void RegisterEvent()
        {
            // Each listener is set with =, which replaces any onClick delegate already on that
            // object instead of adding to it.
            UIEventListener.Get(this.btnBreakGuild.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_BtnBreakGuild);
            UIEventListener.Get(this.btnMergeGuild.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_BtnMergeGuild);
            UIEventListener.Get(this.btnCancleBreakGuild.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_BtnCancleBreakGuild);
            UIEventListener.Get(this.btnGuildHelp.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_BtnGuildHelp);
            UIEventListener.Get(this.btnGuildLevelUp.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_BtnGuildLevelUp);
            UIEventListener.Get(this.btnScienceValor.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_BtnGuildValor);
            UIEventListener.Get(this.btnScienceWit.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_BtnGuildWit);
            UIEventListener.Get(this.btnScienceJustice.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClick_BtnGuildJustice);
            // The merge popup handler reacts to every guild list event while registered, not only
            // to lists requested from this screen.
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_LIST_SUCCESS, new QEventCenter.Event_Handler(this.OnGuildListGet_Handler));
            // Event 2528 refreshes the break-up buttons and countdown, and 2522 refreshes levels,
            // progress and costs.
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_STATUS_UPDATE, new QEventCenter.Event_Handler(this.InitGuildStatus));
            QEventCenter.Instance.RegisterEvent(QEventType.EVENT_GUILD_INFO_UPDATE, new QEventCenter.Event_Handler(this.InitUIValue));
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_LIST_SUCCESS, new QEventCenter.Event_Handler(this.OnGuildListGet_Handler));
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_INFO_UPDATE, new QEventCenter.Event_Handler(this.InitUIValue));
            QEventCenter.Instance.UnregisterEvent(QEventType.EVENT_GUILD_STATUS_UPDATE, new QEventCenter.Event_Handler(this.InitGuildStatus));
        }

        private void InitUI()
        {
            this.cacheTransform = base.transform;
            // Middle holds the three science trees, Top the level bar with the level-up and help
            // buttons, and Bottom the disband, merge and cancel buttons and the countdown.
            Transform transform = this.cacheTransform.Find("Middle");
            Transform transform2 = this.cacheTransform.Find("Top");
            Transform transform3 = this.cacheTransform.Find("Bottom");
            this.btnBreakGuild = transform3.Find("ButtonBreak");
            this.btnMergeGuild = transform3.Find("ButtonMerge");
            this.btnCancleBreakGuild = transform3.Find("ButtonCancleBreak");
            this.btnGuildLevelUp = transform2.Find("ButtonLv");
            this.btnScienceValor = transform.Find("Science01/Button");
            this.btnGuildHelp = transform2.Find("ButtonHelp");
            // Each science button's own label is kept so InitUIValue can swap its text between the
            // upgrade cost and "Max".
            this.guildVarBtnLabel = this.btnScienceValor.transform.Find("Label").GetComponent<UILabel>();
            this.btnScienceWit = transform.Find("Science02/Button");
            this.guildWitBtnLabel = this.btnScienceWit.transform.Find("Label").GetComponent<UILabel>();
            this.btnScienceJustice = transform.Find("Science03/Button");
            this.guildJusticeBtnLabel = this.btnScienceJustice.transform.Find("Label").GetComponent<UILabel>();
            Transform transform4 = transform2.Find("ProgressBar");
            this.guildLevelProgress = transform4.Find("progress").GetComponent<UIProgressBar>();
            this.guildLevel = transform4.Find("Label_GuildLv").GetComponent<UILabel>();
            this.guildProgress = transform4.Find("Label_GuildProgress").GetComponent<UILabel>();
            this.guildVarLabel = transform.Find("Science01/Label_Name").GetComponent<UILabel>();
            this.guildVarLevelLabel = transform.Find("Science01/level").GetComponent<UILabel>();
            this.guildWitLabel = transform.Find("Science02/Label_Name").GetComponent<UILabel>();
            this.guildWitLevelLabel = transform.Find("Science02/level").GetComponent<UILabel>();
            this.guildJusticeLabel = transform.Find("Science03/Label_Name").GetComponent<UILabel>();
            this.guildJusticeLevelLabel = transform.Find("Science03/level").GetComponent<UILabel>();
            this.labelCountDown = transform3.Find("CountDownLabel").GetComponent<QCountDownLabelController>();
            // Fixed captions are set once here; names, levels and costs that follow guild data are
            // filled in InitUIValue instead.
            UILabel component = this.btnGuildLevelUp.Find("Label").GetComponent<UILabel>();
            component.text = QLanguage.GetLangCustom("GuildBuild_EnhanceLevelUp");
            UILabel component2 = transform.Find("Science01/Label").GetComponent<UILabel>();
            component2.text = QLanguage.GetLangCustom("Guild_BuildTips");
            UILabel component3 = this.btnMergeGuild.Find("Label").GetComponent<UILabel>();
            component3.text = QLanguage.GetLangCustom("Guild_AnnexGuild");
            UILabel component4 = this.btnBreakGuild.Find("Label").GetComponent<UILabel>();
            component4.text = QLanguage.GetLangCustom("Guild_Break");
            UILabel component5 = this.btnCancleBreakGuild.Find("Label").GetComponent<UILabel>();
            component5.text = QLanguage.GetLangCustom("Guild_CancleBreak");
        }

        private void InitUIValue(object param)
        {
            // The build requirement and the ScienceLimit used below both come from the
            // GuildLevelCfg row whose Id equals the current guild level.
            GuildLevelCfg configById = CfgManager.GetConfigById<GuildLevelCfg>(this.data.guildDto.basic_info.level, false);
            string text = string.Empty;
            // Requirements of 100000 and above are shown in units of ten thousand with integer
            // division, e.g. 250000 becomes "25W" and 123456 becomes "12W".
            if (configById.LvlUpRequiredBuildDegree >= 100000)
            {
                text = configById.LvlUpRequiredBuildDegree / 10000 + "W";
            }
            else
            {
                text = configById.LvlUpRequiredBuildDegree.ToString();
            }
            // Only the requirement is shortened, so a build degree of 45000 against 250000 shows
            // "45000/25W".
            this.guildProgress.text = this.data.guildDto.build_degree + "/" + text;
            this.guildLevel.text = QLanguage.GetLangCustom("Guild_Lv").Replace("%1", this.data.guildDto.basic_info.level.ToString());
            // The fill ratio is not clamped; a build degree above the requirement gives a value
            // over 1.
            this.guildLevelProgress.value = (float)this.data.guildDto.build_degree / (float)configById.LvlUpRequiredBuildDegree;
            // Tree names are set again on every refresh along with the levels they head.
            this.guildVarLabel.text = QLanguage.GetLangCustom("Guild_ValorLv");
            this.guildVarLevelLabel.text = "Lv." + this.data.guildDto.courage_tree_level.ToString();
            this.guildWitLabel.text = QLanguage.GetLangCustom("Guild_WitLv");
            this.guildWitLevelLabel.text = "Lv." + this.data.guildDto.wisdom_tree_level.ToString();
            this.guildJusticeLabel.text = QLanguage.GetLangCustom("Guild_JusticeLv");
            this.guildJusticeLevelLabel.text = "Lv." + this.data.guildDto.justice_tree_level.ToString();
            // Each tree is capped by the ScienceLimit of the current guild level, so reaching the
            // cap disables its button until the guild levels up.
            if (this.data.guildDto.courage_tree_level >= configById.ScienceLimit)
            {
                // A capped tree shows "Max" and keeps its previous cached cost, which its click
                // check then no longer needs because the cap test fails first.
                QCommon.SetBtnEnabled(this.btnScienceValor, false);
                this.guildVarBtnLabel.text = "Max";
            }
            else
            {
                QCommon.SetBtnEnabled(this.btnScienceValor, true);
                // Science configs are keyed as tree base plus current level: valor 1000, wit 2000
                // and justice 3000, so valor level 4 reads row 1004 for the next upgrade's cost.
                GuildScienceCfg configById2 = CfgManager.GetConfigById<GuildScienceCfg>(1000 + this.data.guildDto.courage_tree_level, false);
                // The cost is cached for the click handler, so the check there uses the value from
                // the last refresh.
                this.varCost = configById2.SpendGuildGold;
                string text2;
                // Costs of 100000 and above are shortened to ten-thousands, e.g. 350000 shows as
                // 35 with the 10K unit.
                if (this.varCost / 100000 > 0)
                {
                    // The test cost / 100000 > 0 equals cost >= 100000 for non-negative costs, so
                    // 99999 is shown in full; the unit here comes from the language table, unlike
                    // the fixed "W" of the build requirement.
                    text2 = this.varCost / 10000 + QLanguage.GetLangCustom("Common_Unit_10K");
                }
                else
                {
                    text2 = this.varCost.ToString();
                }
                // The formatted cost replaces %1 in the localized cost template.
                this.guildVarBtnLabel.text = QLanguage.GetLangCustom("Guild_Science_Cost").Replace("%1", text2);
            }
            if (this.data.guildDto.wisdom_tree_level >= configById.ScienceLimit)
            {
                QCommon.SetBtnEnabled(this.btnScienceWit, false);
                this.guildWitBtnLabel.text = "Max";
            }
            else
            {
                // Mirrors the valor branch with row base 2000, so wisdom level 0 reads row 2000
                // for the cost of reaching level 1.
                QCommon.SetBtnEnabled(this.btnScienceWit, true);
                GuildScienceCfg configById3 = CfgManager.GetConfigById<GuildScienceCfg>(2000 + this.data.guildDto.wisdom_tree_level, false);
                // Cached for OnClick_BtnGuildWit, which checks it against guild gold.
                this.witCost = configById3.SpendGuildGold;
                string text3;
                if (this.witCost / 100000 > 0)
                {
                    text3 = this.witCost / 10000 + QLanguage.GetLangCustom("Common_Unit_10K");
                }
                else
                {
                    text3 = this.witCost.ToString();
                }
                this.guildWitBtnLabel.text = QLanguage.GetLangCustom("Guild_Science_Cost").Replace("%1", text3);
            }
            if (this.data.guildDto.justice_tree_level >= configById.ScienceLimit)
            {
                QCommon.SetBtnEnabled(this.btnScienceJustice, false);
                this.guildJusticeBtnLabel.text = "Max";
            }
            else
            {
                // Mirrors the valor branch with row base 3000, so justice level 7 reads row 3007.
                QCommon.SetBtnEnabled(this.btnScienceJustice, true);
                GuildScienceCfg configById4 = CfgManager.GetConfigById<GuildScienceCfg>(3000 + this.data.guildDto.justice_tree_level, false);
                // Cached for OnClick_BtnGuildJustice, which checks it against guild gold.
                this.justiceCost = configById4.SpendGuildGold;
                string text4;
                if (this.justiceCost / 100000 > 0)
                {
                    text4 = this.justiceCost / 10000 + QLanguage.GetLangCustom("Common_Unit_10K");
                }
                else
                {
                    text4 = this.justiceCost.ToString();
                }
                this.guildJusticeBtnLabel.text = QLanguage.GetLangCustom("Guild_Science_Cost").Replace("%1", text4);
            }
        }

        /// <summary>
        /// Reads the status from QYPlayerInfoData rather than from data and ignores param, so the
        /// same method serves as the status event handler and as the DoEnable refresh.
        /// </summary>
        private void InitGuildStatus(object param)
        {
            // Finished and unrepair both show the break button; in break-up state the cancel
            // button and the countdown to the break time appear instead, and any other status
            // leaves the buttons as they were.
            if (QYPlayerInfoData.Instance.GuildStatus == GuildStatus.GUILD_STATUS_FINISHED || QYPlayerInfoData.Instance.GuildStatus == GuildStatus.GUILD_STATUS_UNREPAIR)
            {
                // The merge button is never shown or hidden here; it keeps whatever state the
                // scene gives it.
                this.btnBreakGuild.gameObject.SetActive(true);
                this.btnCancleBreakGuild.gameObject.SetActive(false);
                this.labelCountDown.gameObject.SetActive(false);
            }
            else if (QYPlayerInfoData.Instance.GuildStatus == GuildStatus.GUILD_STATUS_BREAK_UP)
            {
                this.btnBreakGuild.gameObject.SetActive(false);
                this.btnCancleBreakGuild.gameObject.SetActive(true);
                this.labelCountDown.gameObject.SetActive(true);
                // The countdown is restarted from GetGuildBreakTime on every enable or status
                // event while in break-up state.
                this.labelCountDown.SetCountDownTimeAux(this.data.internalData.GetGuildBreakTime(), QCountDownLabelController.ShowTimeType.Normal, false);
            }
        }

        /// <summary>
        /// Only the president may disband; other ranks get a failure tip and no request is sent.
        /// </summary>
        private bool CheckCanBreakUpGuild()
        {
            // Position is compared with president directly, while the level-up and science checks
            // consult GuildPermissionCfg instead.
            if (this.data.myselfDto.member_basic_info.position != GuildPosition.GUILD_POSITION_PRESIDENT)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Fail"), 3, 1, 0f);
                return false;
            }
            return true;
        }

        private void OnClick_BtnBreakGuild(GameObject obj)
        {
            if (this.CheckCanBreakUpGuild())
            {
                // Nothing here switches the buttons; they change only when a status update event
                // runs InitGuildStatus.
                this.data.internalData.RequestBreakUpGuild(GuildStatus.GUILD_STATUS_BREAK_UP);
            }
        }

        /// <summary>
        /// Unlike the break check, this shows no tip to non-presidents, so the click does nothing
        /// for them.
        /// </summary>
        private bool CheckCanCancleBreakUpGuild()
        {
            return this.data.myselfDto.member_basic_info.position == GuildPosition.GUILD_POSITION_PRESIDENT;
        }

        /// <summary>
        /// At the top level the help popup is replaced by a max-level tip.
        /// </summary>
        private void OnClick_BtnGuildHelp(GameObject obj)
        {
            if (this.data.guildDto.basic_info.level >= this.maxGuildLevel)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildLevelMax"), 3, 1, 0f);
                return;
            }
            QUIManager.Instance.CreateUI("UI_GuildLevelUpTips");
        }

        private void OnClick_BtnCancleBreakGuild(GameObject obj)
        {
            if (this.CheckCanCancleBreakUpGuild())
            {
                // The cancel button and countdown likewise stay visible until a status update
                // event runs InitGuildStatus.
                this.data.internalData.RequestCanclGuildBreakUp();
            }
        }

        private bool CheckMergeGuildAccess()
        {
            // Same president-only rule and failure tip as CheckCanBreakUpGuild.
            if (this.data.myselfDto.member_basic_info.position != GuildPosition.GUILD_POSITION_PRESIDENT)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Fail"), 3, 1, 0f);
                return false;
            }
            return true;
        }

        private void OnClick_BtnMergeGuild(GameObject obj)
        {
            if (this.CheckMergeGuildAccess())
            {
                // The merge popup opens only after the guild list arrives, through event 2502.
                this.data.internalData.RequestGetGuildList();
            }
        }

        private void OnGuildListGet_Handler(object param)
        {
            // param is ignored, so the list data is not handed to the popup from here.
            QUIManager.Instance.CreateUI("UI_GuildMergeTips");
        }

        /// <summary>
        /// Checks run in this order: max level, rank permission from GuildPermissionCfg keyed by
        /// position number, then build degree against the current level's requirement.
        /// </summary>
        private bool CheckCanLevelUpGuild()
        {
            if (this.data.guildDto.basic_info.level >= this.maxGuildLevel)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildLevelMax"), 3, 1, 0f);
                return false;
            }
            // The position's numeric enum value is used as the GuildPermissionCfg Id; a GuildLvlUp
            // of zero or less denies the upgrade.
            GuildPermissionCfg configById = CfgManager.GetConfigById<GuildPermissionCfg>((int)this.data.myselfDto.member_basic_info.position, false);
            if (configById.GuildLvlUp <= 0)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Fail"), 3, 1, 0f);
                return false;
            }
            GuildLevelCfg configById2 = CfgManager.GetConfigById<GuildLevelCfg>(this.data.guildDto.basic_info.level, false);
            // Equality passes, so a build degree of 250000 against a requirement of 250000 allows
            // the level-up.
            if (this.data.guildDto.build_degree < configById2.LvlUpRequiredBuildDegree)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_LevelUp_Fail"), 3, 1, 0f);
                return false;
            }
            return true;
        }

        private void OnClick_BtnGuildLevelUp(GameObject obj)
        {
            if (this.CheckCanLevelUpGuild())
            {
                // Sends the target level, which is the current level plus one.
                this.data.internalData.RequestGuildLevelUp(this.data.guildDto.basic_info.level + 1);
            }
        }

        /// <summary>
        /// nextLevel is the tree's current level plus one; costGold is compared with guild gold,
        /// not the player's own money.
        /// </summary>
        private bool CheckCanLevelUpScience(int costGold, int nextLevel)
        {
            // Permission is tested first, so a member without ScienceLvlUp gets Guild_Fail even
            // when the tree is capped or gold is short.
            GuildPermissionCfg configById = CfgManager.GetConfigById<GuildPermissionCfg>((int)this.data.myselfDto.member_basic_info.position, false);
            if (configById.ScienceLvlUp <= 0)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Fail"), 3, 1, 0f);
                return false;
            }
            GuildLevelCfg configById2 = CfgManager.GetConfigById<GuildLevelCfg>(this.data.guildDto.basic_info.level, false);
            // With a limit of 5, a tree at level 4 gives nextLevel 5 and passes, while a tree at 5
            // gives 6 and fails; this repeats the cap test InitUIValue uses to disable the button.
            if (nextLevel > configById2.ScienceLimit)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Science_MaxScience"), 3, 1, 0f);
                return false;
            }
            // Compared with guild_gold, so a cost equal to the guild's gold passes.
            if (costGold > this.data.guildDto.guild_gold)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_Science_Gold_Not"), 3, 1, 0f);
                return false;
            }
            return true;
        }

        private void OnClick_BtnGuildValor(GameObject obj)
        {
            // The cost is the cached value from the last InitUIValue run, while the next level is
            // read fresh from guildDto.
            if (this.CheckCanLevelUpScience(this.varCost, this.data.guildDto.courage_tree_level + 1))
            {
                // ScienceType selects the tree, and the level sent is the same next level that
                // passed the check.
                this.data.internalData.RequestGuildScienceLevelUp(ScienceType.COURAGE_TREE_LEVEL, this.data.guildDto.courage_tree_level + 1);
            }
        }

        private void OnClick_BtnGuildWit(GameObject obj)
        {
            if (this.CheckCanLevelUpScience(this.witCost, this.data.guildDto.wisdom_tree_level + 1))
            {
                this.data.internalData.RequestGuildScienceLevelUp(ScienceType.WISDOM_TREE_LEVEL, this.data.guildDto.wisdom_tree_level + 1);
            }
        }

        private void OnClick_BtnGuildJustice(GameObject obj)
        {
            if (this.CheckCanLevelUpScience(this.justiceCost, this.data.guildDto.justice_tree_level + 1))
            {
                this.data.internalData.RequestGuildScienceLevelUp(ScienceType.JUSTICE_TREE_LEVEL, this.data.guildDto.justice_tree_level + 1);
            }
        }
    }
}
