/*
 * Shows the guild member roster as a recycled scrolling list, next to the viewer's own guild
 * stats, and handles leaving the guild. PreInit takes the shared QGuildData singleton and fills in
 * the static labels. After that, the registered events drive the screen: guild-info and self-info
 * events refresh the four stat labels from the viewer's member record, and member-list events
 * either rebuild or resize the QGridLoop. The grid calls OnItemChange for each visible cell, which
 * fills that row and asks for more members as scrolling nears the end of the loaded list. Clicking
 * a row opens the member tips popup, while the first row's status label starts the quit-guild
 * confirmation.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    // 军团成员管理
    public class QGuildMemberManagerUIController : QBaseController
    {

        private Transform cacheTransform;

        /// <summary>
        /// Sprite names for the profession icon, indexed by profession % 10 - 1 in OnItemChange. A
        /// profession whose last digit is 1 to 4 maps to entries 0 to 3, so profession 13 gives 3 -
        /// 1 = 2, the third name.
        /// </summary>
        private readonly string[] profressionImgName = new string[4]
        {
            "atlas_guild_207",
            "atlas_guild_205",
            "atlas_guild_204",
            "atlas_guild_206"
        };

        private QGuildData data;

        /// <summary>
        /// True until the first member-list event arrives. That first event always does a full grid
        /// Init, even when the event's mode is not 1.
        /// </summary>
        private bool firstRequestList = true;

        /// <summary>
        /// Template row that QGridLoop clones for each visible cell.
        /// </summary>
        private Transform playerTransform;

        private UILabel playerContribution;
        private UILabel playerBuildDegree;
        private UILabel playerGold;
        private UILabel playerTotalContribution;

        /// <summary>
        /// The viewer's own member record, set by the guild-info and self-info handlers.
        /// InitPlayerInfo reads it, and so does the master check before quitting.
        /// </summary>
        private GuildMemberBasicDto currentMemberDto;

        protected override void PreInit()
        {
            // Creates the shared internal data on open; DoDestroy releases it, so these two calls
            // form a pair over the controller's lifetime.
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

        protected override void DoDisable()
        {

        }
        /// <summary>
        /// Root that holds both the column title row and ScrollView/Grid. InitUI sets it, and the
        /// member-list handler looks up the grid under it.
        /// </summary>
        private Transform meberobject;

        /// <summary>
        /// The same handler serves both list-update and list-query-got events. UnregisterEvent
        /// removes exactly these four registrations.
        /// </summary>
        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QEventID.GUILD_INFO_GOT, OnGuildInfoGet_Handler);
            QEventCenter.Instance.RegisterEvent(QEventID.GUILD_SELF_INFO_UPDATE, OnSelfInfoUpdata_Handler);
            QEventCenter.Instance.RegisterEvent(QEventID.GUILD_MEMBER_LIST_UPDATE, OnGuildMemberUpdate_Handler);
            QEventCenter.Instance.RegisterEvent(QEventID.GUILD_MEMBER_LIST_QUERY_GOT, OnGuildMemberUpdate_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventID.GUILD_INFO_GOT, OnGuildInfoGet_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventID.GUILD_SELF_INFO_UPDATE,
                OnSelfInfoUpdata_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventID.GUILD_MEMBER_LIST_UPDATE, OnGuildMemberUpdate_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventID.GUILD_MEMBER_LIST_QUERY_GOT, OnGuildMemberUpdate_Handler);
        }

        /// <summary>
        /// Every Find path here must exist in the prefab; if a child is missing, the GetComponent
        /// call that follows throws.
        /// </summary>
        private void InitUI()
        {
            cacheTransform = transform;

            playerTransform = cacheTransform.Find("Player_Item");

            var infoTransform = cacheTransform.Find("info");

            playerContribution = infoTransform.Find("PlayerContribution").GetComponent<UILabel>();
            // Each of the four stat values starts blank and stays blank until a guild-info or
            // self-info event calls InitPlayerInfo.
            playerContribution.text = string.Empty;

            playerBuildDegree = infoTransform.Find("PlayerBuild").GetComponent<UILabel>();
            playerBuildDegree.text = string.Empty;

            playerGold = infoTransform.Find("PlayerGold").GetComponent<UILabel>();
            playerGold.text = string.Empty;

            playerTotalContribution = infoTransform.Find("PlayerTotalContribution").GetComponent<UILabel>();
            playerTotalContribution.text = string.Empty;

            meberobject = cacheTransform.Find("MemberObject");

            // Column headings of the roster, filled from language keys once at startup.
            var titleTransform = meberobject.Find("title");

            var nameTitle = titleTransform.Find("name").GetComponent<UILabel>();
            nameTitle.text = QLanguage.GetLangCustom("Guild_PlayerName");

            var levelTitle = titleTransform.Find("level").GetComponent<UILabel>();
            levelTitle.text = QLanguage.GetLangCustom("Common_Level");

            var positionTitle = titleTransform.Find("position").GetComponent<UILabel>();
            positionTitle.text = QLanguage.GetLangCustom("Guild_Position");

            var goldTitle = titleTransform.Find("money").GetComponent<UILabel>();
            goldTitle.text = QLanguage.GetLangCustom("Guild_PlayerWeekGold");

            var buildTitle = titleTransform.Find("build").GetComponent<UILabel>();
            buildTitle.text = QLanguage.GetLangCustom("Guild_PlayerWeekBuild");

            var onlineTitle = titleTransform.Find("online").GetComponent<UILabel>();
            onlineTitle.text = QLanguage.GetLangCustom("Guild_OnlineStatus");

            var contributeLabel = infoTransform.Find("ContributeLabel").GetComponent<UILabel>();
            contributeLabel.text = QLanguage.GetLangCustom("Guild_PlayerContribute");

            var featsLabel = infoTransform.Find("FeatsLabel").GetComponent<UILabel>();
            featsLabel.text = QLanguage.GetLangCustom("Guild_PlayerFeats");

            // Each stat value label has a child "Label" that carries its caption, separate from
            // the number written into the parent.
            var playerGoldLabel = playerGold.transform.Find("Label").GetComponent<UILabel>();
            playerGoldLabel.text = QLanguage.GetLangCustom("Guild_PlayerGold");

            var playerBuildDegreeLabel = playerBuildDegree.transform.Find("Label").GetComponent<UILabel>();
            playerBuildDegreeLabel.text = QLanguage.GetLangCustom("Guild_PlayerBuild");

            var playerContributionLabel = playerContribution.transform.Find("Label").GetComponent<UILabel>();
            playerContributionLabel.text = QLanguage.GetLangCustom("The_Current");

            var playerTotalContributionLabel = playerTotalContribution.transform.Find("Label").GetComponent<UILabel>();
            playerTotalContributionLabel.text = QLanguage.GetLangCustom("Guild_PlayerTotalContribution");
        }

        /// <summary>
        /// Refreshes the viewer's own stats when guild info arrives, unless the guild is still in
        /// the CREATED status.
        /// </summary>
        private void OnGuildInfoGet_Handler(object param)
        {
            if (data.guildDto.guild_status == GuildStatus.GUILD_STATUS_CREATED)
                return;    // 军团还没有创建成功不应该刷新界面

            currentMemberDto = data.myselfDto.member_basic_info;

            InitPlayerInfo();
        }

        /// <summary>
        /// Rebuilds or resizes the roster grid. The event parameter must be null or a boxed int,
        /// because any other type makes the cast throw.
        /// </summary>
        private void OnGuildMemberUpdate_Handler(object param)
        {
            int mode = 0;
            if (param != null)
            {
                mode = (int)param;
            }

            // A full Init rebinds the cell delegate and lays out the grid again from the whole
            // list. Any later event with a mode other than 1 only tells the grid the new item
            // count.
            if (firstRequestList || mode == 1)
            {
                firstRequestList = false; //firstRequestList == true  需要使用整个list 否则会有部分数据不显示
                var gridLoop = meberobject.Find("ScrollView/Grid").GetComponent<QGridLoop>();
                gridLoop.SetDelegate(OnItemChange);
                // Passes the current member count, 10, and the template row to the grid.
                gridLoop.Init(data.memberList.guildMemberList.Count, 10, playerTransform);
            }
            else
            {
                var gridLoop = meberobject.Find("ScrollView/Grid").GetComponent<QGridLoop>();
                gridLoop.UpdateDataSource(data.memberList.guildMemberList.Count);
            }
        }

        /// <summary>
        /// Fills one recycled cell from the member at cellInfo.index, and also triggers paging of
        /// further member data.
        /// </summary>
        private void OnItemChange(QGridLoop.CellInfo cellInfo)
        {
            var cellObj = cellInfo.transCell.gameObject;

            var index = cellInfo.index;

            // Cells past the loaded list are left untouched.
            if (index >= data.memberList.guildMemberList.Count)
                return;
            // Asks for 30 more members when the cell is within five of the end. With 40 loaded
            // members, for example, drawing index 35 or later triggers the request.
            if (index + 5 >= data.memberList.guildMemberList.Count)
                data.memberList.GetNextMemberdata(30);
            var memberDto = data.memberList.guildMemberList[index];

            // When the row's name matches the logged-in player, the viewer's own record from
            // myselfDto replaces the list entry. The viewer's row is also the one that gets the
            // bg_07 highlight below.
            if(memberDto.name == QYPlayerInfoData.Instance.Name)
            {
                memberDto = data.myselfDto.member_basic_info;
            }

            var nameLbl = cellObj.transform.Find("Player_Name").GetComponent<UILabel>();
            nameLbl.text = memberDto.name;

            var spriteBG = cellObj.transform.Find("Sprite_BG").GetComponent<UISprite>();


            spriteBG.spriteName = memberDto.name == QYPlayerInfoData.Instance.Name ? "bg_07" : "bg_20";

            //军团职位
            var posLbl = cellObj.transform.Find("Player_Position").GetComponent<UILabel>();
            // The language key is built from the numeric position, so position 2 reads
            // "Guild_PositionHead_2".
            posLbl.text = QLanguage.GetLangCustom("Guild_PositionHead_" + (int)memberDto.position);

            //人物等级
            var levelLbl = cellObj.transform.Find("Player_Lv").GetComponent<UILabel>();
            levelLbl.text = memberDto.level.ToString();

            //人物职业
            var profressionSprite = cellObj.transform.Find("Player_Pro").GetComponent<UISprite>();
            // Only the last decimal digit of the profession picks the icon; see
            // profressionImgName.
            profressionSprite.spriteName = profressionImgName[memberDto.profession % 10 - 1];

            //公会金币
            var goldLabel = cellObj.transform.Find("Player_Gold").GetComponent<UILabel>();
            goldLabel.text = memberDto.weekly_get_guild_gold.ToString();

            //公会建设度，军团贡献度
            var buildDegreeLabel = cellObj.transform.Find("Player_BuildDegree").GetComponent<UILabel>();
            buildDegreeLabel.text = memberDto.weekly_get_build_degree.ToString();

            //玩家离线时间
            var onlineLabel = cellObj.transform.Find("Player_Online").GetComponent<UILabel>();
            var onlineLabelCollider = onlineLabel.GetComponent<BoxCollider>();

            // The click handler is attached to every row's status label, but only the row at index
            // 0 keeps its collider enabled, so only that row's label reacts to clicks.
            UIEventListener.Get(onlineLabel.gameObject).onClick = OnClick_QuitGuild;

            if (index == 0)
            {
                onlineLabel.text = QLanguage.GetLangCustom("ExitGuild");
                onlineLabelCollider.enabled = true;
            }
            else
            {
                onlineLabelCollider.enabled = false;

                if (memberDto.online)
                {
                    onlineLabel.text = QLanguage.GetLangCustom("Guild_Online");
                }
                else
                {
                    // Seconds since the member went offline, cut down to whole days by integer
                    // division. For example, 200000 seconds gives 2 days and shows
                    // "Guild_Offline_Time" with %1 replaced by 2.
                    int offlineTime = QYGlobalData.Instance.GetCurrTime() - memberDto.offline_time;
                      int days = offlineTime / (60 * 60 * 24);

                    // Less than one full day, including a negative difference, uses the one-day
                    // text. Seven days or more uses a fixed text instead of a count.
                    if (days <= 0)
                    {
                        onlineLabel.text = QLanguage.GetLangCustom("Guild_Offline_Time1Day");
                    }
                    else if (days >= 7)
                    {
                        //大于7天 本月
                        onlineLabel.text = QLanguage.GetLangCustom("max_Month_Time");
                    }
                    else
                    {
                        onlineLabel.text = QLanguage.GetLangCustom("Guild_Offline_Time").Replace("%1", days.ToString());
                    }
                }

            }

            UIEventListener.Get(cellObj).onClick = OnClick_MemberItemGuild;
        }

        /// <summary>
        /// Opens the quit confirmation. The label's parent is the cell, whose name must parse as an
        /// int, and only cell 0 proceeds.
        /// </summary>
        private void OnClick_QuitGuild(GameObject obj)
        {
            int index = int.Parse(obj.transform.parent.name);
            if (index == 0)
            {
                // The button labels and their callbacks are parallel lists. Cancel pairs with a
                // null callback and OK pairs with OnClick_OK_QuiteGuild.
                List<string> moneyType = new List<string>();
                moneyType.Add(QLanguage.GetLangCustom("Common_Cancel"));
                moneyType.Add(QLanguage.GetLangCustom("Common_OK"));
                List<QCommonPopupUIController.Callback> moneyTypeFunc = new
                    List<QCommonPopupUIController.Callback>();

                moneyTypeFunc.Add(null);
                moneyTypeFunc.Add(OnClick_OK_QuiteGuild);
                string content;
                // Trainees get their own message with only the guild name. Other positions also
                // get %2, which is Para1 of config 230023 divided by 3600 with integer division,
                // so "7200" becomes 2 and "5400" becomes 1.
                if(data.myselfDto != null && data.myselfDto.member_basic_info.position == GuildPosition.GUILD_POSITION_TRAINEE_MEMBER)
                {
                    content = QLanguage.GetLangCustom("TRAINEE_MEMBER_ExitGuildContent");
                    content = content.Replace("%1", data.guildDto.basic_info.name);
                }
                else
                {
                    content = QLanguage.GetLangCustom("ExitGuildContent");
                    content = content.Replace("%1", data.guildDto.basic_info.name);

                    MiscCfg trainee = CfgManager.GetConfigById<MiscCfg>(230023);
                    content = content.Replace("%2", (int.Parse(trainee.Para1) / 3600).ToString());
                }
                QCommon.CreateCommonPopup(content,
                    moneyType, moneyTypeFunc);
            }
        }

        /// <summary>
        /// Runs when OK is pressed. It depends on currentMemberDto having been set by one of the
        /// info handlers.
        /// </summary>
        private void OnClick_OK_QuiteGuild()
        {
            // 怕服务端报错 客户端先自己检查

            if (currentMemberDto.player_id == data.masterDto.player_id)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_QuitGuild_Master"),
                    (int)QCommonHintType.eTipsDelayTime, 1);
                return;
            }

            // Quitting is also refused while the guild fight is open.
            if (QGuildFightData.Instance.IsOpen)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("GuildFight_Tip11"),
                    (int)QCommonHintType.eTipsDelayTime, 1);
                return;
            }

            data.internalData.RequestQuitGuild();
        }

        /// <summary>
        /// Opens the tips popup for the clicked row and moves the highlight to it. The cell's name
        /// must parse as an int index into the loaded member list.
        /// </summary>
        private void OnClick_MemberItemGuild(GameObject obj)
        {
            int index = int.Parse(obj.name);
            GuildMemberBasicDto memberDto = data.memberList.guildMemberList[index];

            // Clicking your own row does nothing.
            if (memberDto.player_id == QYPlayerInfoData.Instance.PlayerId)
                return;

            QUIManager.UI_Instance ui = QUIManager.Instance.CreateUI("UI_GuildMemberTips");
            QGuildMemberTipsUIController controller =
               ui.objRoot.GetComponent<QGuildMemberTipsUIController>();

            // Must run after CreateUI, because the popup's controller fills its labels and button
            // visibility from this record.
            controller.InitPlayerInfo(memberDto);

            // Resets the background of every sibling cell to bg_20 and then marks the clicked one
            // bg_07. This also clears the self-row highlight from OnItemChange until that row is
            // redrawn.
            for (int i = 0; i < obj.transform.parent.childCount; i++)
            {
                var tran = obj.transform.parent.GetChild(i);
                var spriteBG = tran.Find("Sprite_BG").GetComponent<UISprite>();
                spriteBG.spriteName = "bg_20";
            }

            var sprite = obj.transform.Find("Sprite_BG").GetComponent<UISprite>();
            sprite.spriteName = "bg_07";
        }

        /// <summary>
        /// Same refresh as the guild-info handler, but without the guild-status check.
        /// </summary>
        private void OnSelfInfoUpdata_Handler(object param)
        {
            currentMemberDto = data.myselfDto.member_basic_info;

            InitPlayerInfo();
        }

        /// <summary>
        /// Writes the raw integer values, with no shortening, into the viewer's four stat labels.
        /// </summary>
        private void InitPlayerInfo()
        {
            playerContribution.text = currentMemberDto.contribution.ToString();
            playerGold.text = currentMemberDto.total_guild_gold.ToString();
            playerBuildDegree.text = currentMemberDto.total_guild_build_degree.ToString();
            playerTotalContribution.text = currentMemberDto.total_contribution.ToString();
        }
    }
}
