/*
 * Drives the team window: a left panel shows the player's own team as up to three rows of two
 * actor cells, and a right panel has two tabs listing teams to apply to and players to invite.
 * PreInit binds the UI tree once, PostInit asks QTeamData to refresh the team, and after that
 * event handlers rebuild each view from QTeamData's state whenever it reports changes. Slot
 * positions are written into object names, as a trailing index or row*10+column, so click, drag
 * and swap handlers can tell which slot or list entry was touched. Player actions open
 * confirmation popups or other windows, or call request methods on QTeamData and its internal
 * data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// 队伍界面.
    /// </summary>
    public class QTeamUIController : QBaseController
    {
        #region 显式定义变量域
        /// <summary>
        /// Number of row items built for the left panel. Each team row is matched to a prebuilt
        /// item by index, so team data is expected to hold at most this many rows.
        /// </summary>
        private const int MEMBER_NUM = 3;
        /// <summary>
        /// Tab count of the right panel. Tab 0 holds the team (apply) list and tab 1 the player
        /// (invite) list, and the arrays below are indexed the same way.
        /// </summary>
        private const int TAB_NUM = 2;

        // 1. 左侧的队伍选项内容元素.
        private Transform Team;
        /// <summary>
        /// Lays out the cloned member rows. Prefab_MemberItem is its hidden template child, and
        /// clones are parented next to it.
        /// </summary>
        private UIGrid LeftGrid;
        private Transform Prefab_MemberItem;
        /// <summary>
        /// Shown instead of Team when the player has no team. Its label text is filled by
        /// DisplayNoTeamDesc.
        /// </summary>
        private Transform NoTeam;
        private UILabel NoTeamLabel;                                                                    // 空队伍的提示.
        private UILabel TagLabel;                                                                       // 队伍标签.

        // 2. 右侧的队伍选项内容元素.
        private UIScrollView[] RightScrollViews = new UIScrollView[TAB_NUM];                          
        /// <summary>
        /// Grid 0 holds application entries and grid 1 holds invitation entries. InitUI renames
        /// them Grid_0 and Grid_1, and later path lookups depend on those names.
        /// </summary>
        private UIGrid[] RightGrids = new UIGrid[TAB_NUM];
        /// <summary>
        /// Hidden templates that the two list handlers clone once per entry.
        /// </summary>
        private Transform Prefab_ApplyListItem;
        private Transform Prefab_InviteListItem;

        // 3. 快速组队按键.
        private Transform BtnQuickTeam;

        // 4. 组队的操作入口.
        private Transform transTeam;
        /// <summary>
        /// Icon inside the operation entry. It carries the TweenAlpha that plays while team
        /// requests are cached, and clicking it opens the request window.
        /// </summary>
        private Transform transTeamIcon;

        // 数据参数.
        private List<Transform> MemberObjs = new List<Transform>();
        /// <summary>
        /// Clones currently shown in the invite and apply lists. Each list handler destroys its own
        /// clones before building new ones, so entries never pile up.
        /// </summary>
        private List<GameObject> InvitationObjList = new List<GameObject>();
        private List<GameObject> ApplicationObjList = new List<GameObject>();
        /// <summary>
        /// Shared QTeamData singleton, captured in PreInit. Every handler reads team, list and
        /// request state from it.
        /// </summary>
        private QTeamData data;
        /// <summary>
        /// Set by OnChange_Tab from the toggle's name. It decides which list count
        /// DisplayNoTeamDesc shows.
        /// </summary>
        private int TabIndex = 0;                                               // 页签索引.
        /// <summary>
        /// Target of the pending leader-transfer or kick popup, kept here because the popup
        /// callbacks take no arguments. Opening either popup overwrites it.
        /// </summary>
        private int clickedPlayerId = 0;                                        // 右键菜单指向操作的玩家索引.

        #endregion

        #region 继承方法

        /// <summary>
        /// data must be set before InitUI, because InitUI calls ShowTeamOperateIcon, which reads
        /// data.
        /// </summary>
        protected override void PreInit()
        {
            data = QTeamData.Instance;
            data.CreateInternalData();
            InitUI();
        }

        /// <summary>
        /// Runs after PreInit, so every widget it touches is already bound. A quick-match window
        /// opens alongside this one when QTeamData reports a quick-match team.
        /// </summary>
        protected override void PostInit()
        {
            data.RefreshMyTeam(false, false);
            if (QTeamData.Instance.IsInQuickMatchTeam)
            {
                QUIManager.Instance.CreateUI("UI_QuickMatchTeam");
            }
            // The quick team button is hidden in virtual battle mode. UpdateMyTeam_Handler later
            // sets this button's visibility again from leader status and row count, so whichever
            // runs last decides.
            BtnQuickTeam.gameObject.SetActive(QGameModeManager.Instance.gameMode != QGameMode.VIRTUAL_BATTLE_MODE);
        }

        /// <summary>
        /// Pairs with CreateInternalData in PreInit.
        /// </summary>
        protected override void DoDestroy()
        {
            data.DestroyInternalData();
        }

        /// <summary>
        /// Must stay in step with UnregisterEvent, which removes the same six event and handler
        /// pairs.
        /// </summary>
        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QEventId.UpdateMyTeam, UpdateMyTeam_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.UpdateInvitationTeamList, UpdateInvitationList_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.UpdateApplicationTeamList, UpdateApplicationList_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.SwapTeamPosistion, SwapPosition_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.UpdateMyTeamTag, UpdateTeamTag_Handler);
            // 添加检测组队消息.
            QEventCenter.Instance.RegisterEvent(QEventId.UpdateTeamOperation, ShowTeamOperateIcon);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventId.UpdateMyTeam, UpdateMyTeam_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.UpdateInvitationTeamList, UpdateInvitationList_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.UpdateApplicationTeamList, UpdateApplicationList_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.SwapTeamPosistion, SwapPosition_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.UpdateMyTeamTag, UpdateTeamTag_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.UpdateTeamOperation, ShowTeamOperateIcon);
        }

        #endregion

        #region UI初始化
        /// <summary>
        /// Binds every widget by path under Root/Panel and sets the static texts; it runs once,
        /// from PreInit. The steps depend on their order. transTeam and transTeamIcon must be found
        /// before ShowTeamOperateIcon runs. The tabs and grids must also be renamed in the loop
        /// before the later Find calls that use the Tab_0, Grid_0 and Grid_1 paths.
        /// </summary>
        private void InitUI()
        {
            Transform trans = transform.Find("Root/Panel");
            Transform BtnClose = trans.Find("BtnClose");
            UIEventListener.Get(BtnClose.gameObject).onClick = OnClick_BtnClose;
            BtnQuickTeam = trans.Find("BtnQuickTeam");
            Transform BtnHelp = trans.Find("BtnHelp");

            Transform left = trans.Find("Left");
            Transform BtnRefresh = left.Find("BtnRefresh");
            Team = left.Find("Team");
            LeftGrid = Team.Find("Grid").GetComponent<UIGrid>();
            Prefab_MemberItem = LeftGrid.transform.Find("Template_Item");
            NoTeam = left.Find("NoTeam");
            NoTeamLabel = NoTeam.Find("Label").GetComponent<UILabel>();
            Transform TagOpt = left.Find("Tag");
            TagLabel = TagOpt.Find("Label").GetComponent<UILabel>();

            transTeam = trans.Find("OperateIcon");
            transTeamIcon = transTeam.Find("Icon");
            // Sets the operation entry's first visibility from the cached request list. The
            // UpdateTeamOperation event keeps it current afterwards.
            ShowTeamOperateIcon(null);

            Transform right = trans.Find("Right");
            for (int i = 0; i < TAB_NUM; i++)
            {
                // Renaming the toggle to Tab_i lets OnChange_Tab read the tab index from the end
                // of the name, e.g. Tab_1 gives 1.
                UIToggle toggle = right.Find("Tab" + i).GetComponent<UIToggle>();
                toggle.name = "Tab_" + i;
                // Each tab's content lives under Content0 or Content1, matched to the toggle by
                // the same i.
                RightScrollViews[i] = right.Find("Content" + i + "/List").GetComponent<UIScrollView>();
                RightGrids[i] = right.Find("Content" + i + "/List/Grid").GetComponent<UIGrid>();
                RightGrids[i].name = "Grid_" + i;
                // Content0 holds the apply template and Content1 the invite template. Only the
                // apply template's Member label is localized here.
                if (i == 0)
                {
                    Prefab_ApplyListItem = RightGrids[i].transform.Find("Template_Item");
                    UILabel LeaderLevel = Prefab_ApplyListItem.Find("Member").GetComponent<UILabel>();
                    LeaderLevel.text = QLanguage.GetLangCustom("Common_MemberCount");
                }
                else
                {
                    Prefab_InviteListItem = RightGrids[i].transform.Find("Template_Item");
                }

                // Both toggles share OnChange_Tab, which reads UIToggle.current to tell which one
                // changed.
                EventDelegate.Add(toggle.onChange, OnChange_Tab);
            }

            // Templates stay hidden and the handlers activate their clones. Team and NoTeam both
            // start hidden until UpdateMyTeam_Handler picks one.
            Prefab_MemberItem.gameObject.SetActive(false);
            Prefab_ApplyListItem.gameObject.SetActive(false);
            Prefab_InviteListItem.gameObject.SetActive(false);
            Team.gameObject.SetActive(false);
            NoTeam.gameObject.SetActive(false);

            // The quick team button stays disabled until the team function is unlocked. Whether it
            // is shown at all is decided separately in PostInit and UpdateMyTeam_Handler.
            QCommon.SetBtnEnabled(BtnQuickTeam, QTaskDataNew.IsFunctionUnlock((int)FunctionUnLock.eFuncId.TEAM, 0, 0, QTaskDataNew.UnlockType.OnlyId));

            // 按钮功能.
            UIEventListener.Get(TagOpt.gameObject).onClick = OnClick_BtnModifyTag;
            UIEventListener.Get(BtnRefresh.gameObject).onClick = OnClick_BtnRefresh;
            UIEventListener.Get(BtnQuickTeam.gameObject).onClick = OnClick_BtnQuickTeam;
            UIEventListener.Get(BtnHelp.gameObject).onClick = OnClick_BtnHelp;
            UIEventListener.Get(transTeamIcon.gameObject).onClick = OnClick_BtnIcon;

            // 按钮标签.
            UILabel LabelTitle = trans.Find("LabelTitle").GetComponent<UILabel>();
            LabelTitle.text = QLanguage.GetLangWithSpace("Team_Title", 2);
            UILabel QuickTeamLabel = BtnQuickTeam.Find("Label").GetComponent<UILabel>();
            QuickTeamLabel.text = QLanguage.GetLangCustom("Team_QuickTeam");
            UILabel TagNameLabel = TagOpt.Find("Name").GetComponent<UILabel>();
            TagNameLabel.text = QLanguage.GetLangCustom("Team_Label");

            // 动态更改文本.
            Transform OperationInfo = Prefab_MemberItem.Find("Member/Info");
            // Texts written into the member template here carry over to every clone that
            // InitMemberItems makes from it.
            UILabel ChangeLeader = OperationInfo.Find("BtnChangeLeader/Label").GetComponent<UILabel>();
            ChangeLeader.text = QLanguage.GetLangCustom("Team_ChangeLeader");
            UILabel QuitTeam = OperationInfo.Find("BtnQuitTeam/Label").GetComponent<UILabel>();
            QuitTeam.text = QLanguage.GetLangCustom("Team_QuitTeam");

            UILabel DescDrag = Team.Find("Desc").GetComponent<UILabel>();
            DescDrag.text = QLanguage.GetLangCustom("Team_DragChange");
            UILabel NearbyTeam = right.Find("Tab_0/Label").GetComponent<UILabel>();
            NearbyTeam.text = QLanguage.GetLangCustom("Team_NearbyTeam");
            UILabel NearbyPlayers = right.Find("Tab_1/Label").GetComponent<UILabel>();
            NearbyPlayers.text = QLanguage.GetLangCustom("Team_NearbyPlyaers");
            // These paths use the Tab_ and Grid_ names set in the loop above.
            Transform TeamProt = right.Find("Content0/List/Grid_0/Template_Item");
            UILabel ApplyJoin = TeamProt.Find("BtnApply/Label").GetComponent<UILabel>();
            ApplyJoin.text = QLanguage.GetLangCustom("Team_ApplyJoin");
            UILabel TeamTag = TeamProt.Find("Tag/Name").GetComponent<UILabel>();
            TeamTag.text = QLanguage.GetLangCustom("Team_Label");
            Transform PlayerProt = right.Find("Content1/List/Grid_1/Template_Item");
            UILabel InviteJoin = PlayerProt.Find("BtnInvite/Label").GetComponent<UILabel>();
            InviteJoin.text = QLanguage.GetLangCustom("Chat_UI_Btn_TeamUp");
            UILabel PlayerTag = PlayerProt.Find("Tag/Name").GetComponent<UILabel>();
            PlayerTag.text = QLanguage.GetLangCustom("Team_Label");
            
        }

        /// <summary>
        /// 生成成员条目.
        /// </summary>
        private void InitMemberItems(bool is_leader)
        {
            // Destroys the previous rows and builds MEMBER_NUM fresh ones. Each team update
            // therefore starts from the template, with drag state matching the current leader
            // flag.
            for (int i = 0; i < MemberObjs.Count; i++)
            {
                GameObject.Destroy(MemberObjs[i].gameObject);
            }
            MemberObjs.Clear();

            // The names encode the slot. Row i gets Member_i and the button suffix _i, and its two
            // cells get ActorContainer_ and Actor_ numbers i*10 and i*10+1. For row 2 that gives
            // 20 and 21, which SwapPosition_Handler and OnClick_Pet turn back into 1-based row 3
            // with column 1 or 2.
            for (int i = 0; i < MEMBER_NUM; i++)
            {
                Transform item = ((GameObject)Instantiate(Prefab_MemberItem.gameObject)).transform;
                item.gameObject.SetActive(false);
                item.name = "MemberContainer_" + i;
                item.parent = Prefab_MemberItem.parent;
                // Position, scale and rotation are reset after reparenting, so the clone sits at
                // the grid's origin until LeftGrid positions it.
                item.position = Vector3.zero;
                item.localScale = Vector3.one;
                item.localPosition = Vector3.zero;
                item.rotation = Quaternion.identity;

                Transform member = item.Find("Member");
                GameObject ActorContainer_one = member.Find("ActorContainer_0").gameObject;
                GameObject ActorContainer_two = member.Find("ActorContainer_1").gameObject;
                GameObject Actor_one = ActorContainer_one.transform.Find("Actor_0").gameObject;
                GameObject Actor_two = ActorContainer_two.transform.Find("Actor_1").gameObject;
                member.name = "Member_" + i;
                // Row 0 keeps the template names ActorContainer_0 and ActorContainer_1 because
                // 0*10 is 0. SetMemberInfo relies on this by leaving out the row prefix when index
                // is 0.
                ActorContainer_one.name = "ActorContainer_" + i * 10;
                ActorContainer_two.name = "ActorContainer_" + (i * 10 + 1);
                Actor_one.name = "Actor_" + i * 10;
                Actor_two.name = "Actor_" + (i * 10 + 1);

                Transform info = member.Find("Info");
                GameObject ChangeLeader = info.Find("BtnChangeLeader").gameObject;
                GameObject KickOut = info.Find("BtnDelMember").gameObject;
                GameObject QuitTeam = info.Find("BtnQuitTeam").gameObject;
                ChangeLeader.name = "BtnChangeLeader_" + i;
                KickOut.name = "BtnDelMember_" + i;
                QuitTeam.name = "BtnQuitTeam_" + i;

                // Both cells open the pet change window when clicked. SetMemberInfo may also give
                // the icon inside a cell its own click handler.
                UIEventListener.Get(ActorContainer_one).onClick = OnClick_Pet;
                UIEventListener.Get(ActorContainer_two).onClick = OnClick_Pet;

                // 只有队长可以拖动.
                if (!is_leader)
                {
                    // For non-leaders, row dragging is switched off at both the container and the
                    // item. SetMemberInfo then decides cell dragging row by row.
                    item.GetComponent<UIDragDropContainer>().enabled = false;
                    member.GetComponent<QUIDragDropItem>().enabled = false;
                }

                MemberObjs.Add(item);
            }
            // Tells UIGrid to lay out the new children on its next update.
            LeftGrid.repositionNow = true;
        }

        #endregion

        #region 数据操作
        /// <summary>
        /// Rebuilds the left panel from data.TeamInfo. A null TeamInfo means no team, so the NoTeam
        /// panel and the player's own tag are shown. Otherwise the rows are rebuilt and MyTeamPets
        /// is cleared so SetMemberInfo can refill it. Row i of teamInfo.row then fills
        /// MemberObjs[i], and items past the team's size stay hidden; a two-row team shows items 0
        /// and 1 and hides item 2.
        /// </summary>
        private void UpdateMyTeam_Handler(object param)
        {
            TeamDto teamInfo = data.TeamInfo;
            if (teamInfo != null)
            {
                bool is_leader = IsLeader();
                InitMemberItems(is_leader);
                data.MyTeamPets.Clear();

                Team.gameObject.SetActive(true);
                NoTeam.gameObject.SetActive(false);
                for (int i = 0; i < MemberObjs.Count; i++)
                {
                    MemberObjs[i].gameObject.SetActive(false);
                }

                List<TeamRowDto> members = teamInfo.row;
                for (int i = 0; i < members.Count; i++)
                {
                    MemberObjs[i].gameObject.SetActive(true);
                    TeamRowDto member = members[i];
                    SetMemberInfo(member, i);
                }
                TagLabel.text = teamInfo.tag;
                // Quick team stays visible only for a leader whose team has fewer than three rows.
                BtnQuickTeam.gameObject.SetActive(IsLeader() && members.Count < 3);
            }
            else
            {
                Team.gameObject.SetActive(false);
                NoTeam.gameObject.SetActive(true);
                TagLabel.text = QYPlayerInfoData.Instance.TeamTag;
            }
        }

        /// <summary>
        /// Fills row item index from one TeamRowDto, whose cell1 and cell2 each hold a player or a
        /// pet. The row's player, if there is one, decides the info text, the highlight, which
        /// buttons show and whether the cells can be dragged. Lookups use the names set by
        /// InitMemberItems, e.g. index 1 finds ActorContainer_10 and Actor_10 for the first cell.
        /// </summary>
        private void SetMemberInfo(TeamRowDto member, int index)
        {
            Transform item = MemberObjs[index];

            // 设置关注度.
            UISprite memberBack = item.Find("Member_" + index).GetComponent<UISprite>();

            // ActorCell构成.
            int cell_nums = 2;
            Transform[] actor_containers = new Transform[cell_nums];
            UISprite[] actorContainerSprite = new UISprite[cell_nums];
            BoxCollider[] actorContainerBoxCollider = new BoxCollider[cell_nums];
            Transform[] actor_containers_icons = new Transform[cell_nums];
            BoxCollider[] actor_containers_icon_boxcollider = new BoxCollider[cell_nums];
            UISprite[] actor_containers_icon_image = new UISprite[cell_nums];
            UISprite[] actor_containers_icon_border = new UISprite[cell_nums];
            Transform[] actor_containers_icon_leader = new Transform[cell_nums];
            UIDragDropContainer[] actor_containers_icon_drag = new UIDragDropContainer[cell_nums];
            QUIDragDropItem[] actor_containers_drag_item = new QUIDragDropItem[cell_nums];
            // Gathers each cell's widgets first; for index 2 and j=1 the paths resolve to
            // ActorContainer_21 and Actor_21.
            for (int j = 0; j < cell_nums; j++)
            {
                actor_containers[j] = item.Find("Member_" + index + "/ActorContainer_" + (index > 0 ? "" + index : "") + j);
                actorContainerSprite[j] = actor_containers[j].GetComponent<UISprite>();
                actorContainerBoxCollider[j] = actor_containers[j].GetComponent<BoxCollider>();
                actor_containers_icons[j] = actor_containers[j].Find("Actor_" + (index > 0 ? "" + index : "") + j);
                actor_containers_icon_boxcollider[j] = actor_containers_icons[j].GetComponent<BoxCollider>(); 
                actor_containers_icon_image[j] = actor_containers_icons[j].GetComponent<UISprite>();
                actor_containers_icon_border[j] = actor_containers_icon_image[j].transform.Find("Border").GetComponent<UISprite>();
                actor_containers_icon_leader[j] = actor_containers_icon_image[j].transform.Find("Leader");
                actor_containers_icon_drag[j] = actor_containers[j].GetComponent<UIDragDropContainer>();
                actor_containers_drag_item[j] = actor_containers_icons[j].GetComponent<QUIDragDropItem>();
            }

            // 填充item内容.
            TeamPlayerDto last_player_member = null;
            // last_player_member ends up as the last player found among the two cells, or null for
            // a row with only pets. Everything after this loop depends on it.
            for (int j = 0; j < cell_nums; j++)
            {
                TeamCellDto cell = j == 0 ? member.cell1 : member.cell2;
                if (cell != null)
                {
                    actor_containers_icons[j].gameObject.SetActive(true);
                    TeamPlayerDto playerMember = cell.player;
                    TeamPetDto petMember = cell.pet;
                    // The leader badge is cleared first and shown again only on a player cell
                    // whose id QTeamData reports as leader. Player icons get no click handler;
                    // only the player's own pet icons become clickable.
                    actor_containers_icon_leader[j].gameObject.SetActive(false);

                    if (playerMember != null)
                    {
                        // 玩家成员.
                        ProfessionCfg cfgProf = CfgManager.GetConfigById<ProfessionCfg>(playerMember.profession);
                        if (cfgProf != null)
                        {
                            actor_containers_icon_image[j].atlas = QUIManager.Instance.GetUIAtlas("atlas_role_icon");
                            actor_containers_icon_image[j].spriteName = cfgProf.GetIconByEquip(playerMember.clothes_id).ToString();
                        }
                        last_player_member = playerMember;
                        
                        // 点击玩家队员, 只显示队长.
                        UIEventListener.Get(actor_containers_icons[j].gameObject).onClick = null;
                        if (QTeamData.Instance.IsTeamLeader(last_player_member.player_id))
                        {
                            actor_containers_icon_leader[j].gameObject.SetActive(true);
                        }
                    }
                    else
                    {
                        // 宠物成员.
                        PetCfg petCfg = CfgManager.GetConfigById<PetCfg>(petMember.cfg_id);
                        // The pet icon and its quality border come from the pet's config.
                        QCommon.SetIconSprite(actor_containers_icon_image[j], petCfg.Icon, "atlas_pet_icon");
                        QCommon.SetBorderSprite(actor_containers_icon_border[j], petCfg.Quality);
                        // A child named CfgId_ followed by the config id is how OnClick_Pet later
                        // learns which pet was clicked. If such a child already exists it is
                        // renamed, and the break leaves the cell loop, so the remaining steps for
                        // this cell and any later cell do not run.
                        Transform trans = actor_containers_icon_image[j].transform.GetChildByPrefixName("CfgId");
                        if (trans != null)
                        {
                            trans.name = "CfgId_" + petCfg.Id;
                            break;
                        }
                        GameObject goCfgId = new GameObject() { name = "CfgId_" + petCfg.Id };
                        goCfgId.transform.parent = actor_containers_icon_image[j].transform;
                        goCfgId.transform.LocalNormalize();

                        // Only the player's own pets are recorded and made clickable. They are
                        // keyed by the number at the end of the icon name, e.g. 21 for Actor_21.
                        if (QYPlayerInfoData.Instance.IsSelf(petMember.player_id))
                        {
                            // 改变自己队友的小伙伴.
                            data.MyTeamPets.Add(QCommon.GetIntFromStringEnding(actor_containers_icons[j].name), petMember);
                            UIEventListener.Get(actor_containers_icons[j].gameObject).onClick = OnClick_Pet;
                        }
                    }
                }
                else
                {
                    actor_containers_icons[j].gameObject.SetActive(false);
                }
            }

            // 队员设置（宠物位置，同名玩家位置做处理）：队长future都可以拖，队员的玩家可以拖，宠物.
            bool enabled = (IsLeader() && (IsSelf(last_player_member) || last_player_member == null)) || (!IsLeader() && IsSelf(last_player_member) && last_player_member != null);
            for (int j = 0; j < cell_nums; j++)
            {
                actor_containers_icon_drag[j].enabled = enabled;
                actor_containers_drag_item[j].enabled = enabled;
                actorContainerSprite[j].enabled = enabled;
                actorContainerBoxCollider[j].enabled = enabled;
                actor_containers_icon_boxcollider[j].enabled = enabled;
            }

            // 宠物的也是受自己关注的.
            if (IsSelf(last_player_member))
            {
                // 自己和自己的宠物也是关注状态.
                memberBack.spriteName = "bg_16";
            }
            else
            {
                // Other players' rows get bg_15 by default, but a leader still sees a pets-only
                // row as bg_16.
                memberBack.spriteName = "bg_15";
                // 队长没有队员，关注状态.
                if (IsLeader() && last_player_member == null)
                {
                    memberBack.spriteName = "bg_16";
                }
            }

            // 填充信息.
            Transform infos = item.Find("Member_" + index + "/Info");
            UILabel Name = infos.Find("Name").GetComponent<UILabel>();
            UILabel Profess = infos.Find("Profession").GetComponent<UILabel>();
            UILabel Level = infos.Find("Level").GetComponent<UILabel>();
            UILabel Beast = infos.Find("Beast").GetComponent<UILabel>();
            GameObject BtnChangeLeader = infos.Find("BtnChangeLeader_" + index).gameObject;
            GameObject BtnKickOut = infos.Find("BtnDelMember_" + index).gameObject;
            GameObject BtnQuitTeam = infos.Find("BtnQuitTeam_" + index).gameObject;
            GameObject moveIcon = item.Find("Member_" + index + "/MoveIcon").gameObject;

            UIEventListener.Get(BtnQuitTeam).onClick = OnClick_BtnQuitTeam;
            UIEventListener.Get(BtnChangeLeader).onClick = OnClick_BtnChangeLeader;
            UIEventListener.Get(BtnKickOut).onClick = OnClick_BtnDelMember;

            // Name, profession, level and beast texts appear only for a row with a player. The
            // status reads online, temporarily offline when QTeamData.IsTempOffline says so, or
            // offline.
            if (last_player_member != null)
            {
                item.gameObject.SetActive(true);
                infos.gameObject.SetActive(true);
                ProfessionCfg professCfg = CfgManager.GetConfigById<ProfessionCfg>(last_player_member.profession);
                Name.text = last_player_member.name + " " + (last_player_member.online ? QLanguage.GetLangCustom("Team_OnLine") 
                    : (data.IsTempOffline(last_player_member) ? QLanguage.GetLangCustom("Team_TempOffLine") : QLanguage.GetLangCustom("Team_OffLine")));
                Profess.text = QLanguage.GetLang(LangConfig.PROFESSION_PRONAME, professCfg.Id);
                Level.text = "Lv" + last_player_member.level;
                BeastCfg beastCfg = CfgManager.GetConfigById<BeastCfg>(last_player_member.beast_id, true);
                // If the beast config is missing, the beast label is left empty.
                Beast.text = beastCfg != null ? QLanguage.GetLang(LangConfig.BEAST_NAME, beastCfg.Id) : "";
            }
            else
            {
                infos.gameObject.SetActive(false);
            }

            // Transferring the leader needs a leader acting on another player who is online.
            // Kicking drops the online requirement, quitting shows only on the player's own row,
            // and moveIcon appears on every row for a leader.
            bool CanChangeLeader = IsLeader() && !IsSelf(last_player_member) && last_player_member != null && last_player_member.online;
            bool CanKickOut = IsLeader() && !IsSelf(last_player_member) && last_player_member != null;
            bool CanQuitTeam = IsSelf(last_player_member);
            BtnChangeLeader.SetActive(CanChangeLeader);
            BtnKickOut.SetActive(CanKickOut);
            BtnQuitTeam.SetActive(CanQuitTeam);
            moveIcon.SetActive(IsLeader());
        }

        /// <summary>
        /// Rebuilds tab 1 from data.InvitationPlayerList. Old clones are destroyed, then one item
        /// per player is cloned under RightGrids[1]. A null list leaves the tab empty and skips the
        /// layout and the NoTeam text update.
        /// </summary>
        private void UpdateInvitationList_Handler(object param)
        {
            for (int i = 0; i < InvitationObjList.Count; i++)
            {
                GameObject.Destroy(InvitationObjList[i]);
            }
            InvitationObjList.Clear();

            if (data.InvitationPlayerList != null)
            {
                for (int i = 0; i < data.InvitationPlayerList.Count; i++)
                {
                    QuickInvitationPlayerDto player = data.InvitationPlayerList[i];
                    Transform trans = ((GameObject)Instantiate(Prefab_InviteListItem.gameObject)).transform;
                    trans.gameObject.SetActive(true);
                    trans.parent = RightGrids[1].transform;
                    trans.transform.localPosition = Vector3.zero;
                    trans.localScale = Vector3.one;
                    trans.rotation = Quaternion.identity;
                    UILabel Name = trans.Find("Name").GetComponent<UILabel>();
                    UILabel Profession = trans.Find("Profession").GetComponent<UILabel>();
                    UILabel Level = trans.Find("Level").GetComponent<UILabel>();
                    UILabel Tag = trans.Find("Tag/Label").GetComponent<UILabel>();
                    GameObject InviteJoin = trans.Find("BtnInvite").gameObject;
                    // The button's trailing index i lets OnClick_BtnInvite find the player again
                    // in InvitationPlayerList, so the list must keep its order until the next
                    // rebuild.
                    InviteJoin.name = "BtnInvite_" + i;

                    // detail_profession packs the profession id above 10000 and a talent number
                    // below it. For example, 20001 gives profession 2 with the first talent name,
                    // and any other remainder picks the second name.
                    ProfessionCfg playerProfCfg = CfgManager.GetConfigById<ProfessionCfg>(player.detail_profession / 10000);
                    Profession.text = QLanguage.GetLang(player.detail_profession % 10000 == 1 ? LangConfig.PROFESSION_PROTALENTNAME1 : LangConfig.PROFESSION_PROTALENTNAME2, playerProfCfg.Id);
                    Level.text = "Lv." + player.level;
                    Name.text = player.name;
                    Tag.text = player.tag;

                    UIEventListener.Get(InviteJoin).onClick = OnClick_BtnInvite;

                    InvitationObjList.Add(trans.gameObject);
                }

                RightGrids[1].repositionNow = true;
                // Coroutines can only start on an active GameObject, so the scroll reset is
                // skipped while the window is hidden.
                if (gameObject.activeInHierarchy)
                    StartCoroutine(ResetScrollView(RightScrollViews[1]));
                DisplayNoTeamDesc();
            }
        }

        /// <summary>
        /// Rebuilds tab 0 the same way as the invitation list, with one entry per team in
        /// ApplicationTeamList under RightGrids[0].
        /// </summary>
        private void UpdateApplicationList_Handler(object param)
        {
            for (int i = 0; i < ApplicationObjList.Count; i++)
            {
                GameObject.Destroy(ApplicationObjList[i]);
            }
            ApplicationObjList.Clear();

            if (data.ApplicationTeamList != null)
            {
                for (int i = 0; i < data.ApplicationTeamList.Count; i++)
                {
                    QuickApplicationTeamDto team = data.ApplicationTeamList[i];
                    Transform trans = ((GameObject)Instantiate(Prefab_ApplyListItem.gameObject)).transform;
                    trans.gameObject.SetActive(true);
                    trans.parent = RightGrids[0].transform;
                    trans.transform.localPosition = Vector3.zero;
                    trans.localScale = Vector3.one;
                    trans.rotation = Quaternion.identity;
                    UILabel LeaderName = trans.Find("LeaderName").GetComponent<UILabel>();
                    UILabel MemberCount = trans.Find("MemberCount").GetComponent<UILabel>();
                    UILabel MemberName1 = trans.Find("MemberName1").GetComponent<UILabel>();
                    UILabel MemberLevel1 = trans.Find("MemberLevel1").GetComponent<UILabel>();
                    UILabel MemberName2 = trans.Find("MemberName2").GetComponent<UILabel>();
                    UILabel MemberLevel2 = trans.Find("MemberLevel2").GetComponent<UILabel>();
                    UILabel Tag = trans.Find("Tag/Label").GetComponent<UILabel>();
                    ProfessionCfg leaderProfCfg = CfgManager.GetConfigById<ProfessionCfg>(team.leader_detail_profession / 10000);
                    ProfessionCfg memberProfCfg = CfgManager.GetConfigById<ProfessionCfg>(team.member_detail_profession / 10000);

                    LeaderName.text = team.leader_name;
                    // The member count is the fixed text 2. The two name labels show the leader's
                    // and one member's talent names rather than player names.
                    MemberCount.text = "2";
                    MemberName1.text = QLanguage.GetLang(team.leader_detail_profession % 10000 == 1 ?  LangConfig.PROFESSION_PROTALENTNAME1 : LangConfig.PROFESSION_PROTALENTNAME2, leaderProfCfg.Id);
                    MemberLevel1.text = "Lv." + team.member_level;
                    MemberName2.text = QLanguage.GetLang(team.member_detail_profession % 10000 == 1 ? LangConfig.PROFESSION_PROTALENTNAME1 : LangConfig.PROFESSION_PROTALENTNAME2, memberProfCfg.Id);
                    MemberLevel2.text = "Lv." + team.member_level;
                    Tag.text = team.leader_tag;

                    GameObject Apply = trans.Find("BtnApply").gameObject;
                    // Button index i maps back to ApplicationTeamList in OnClick_BtnApply, which
                    // sends that entry's leader_id.
                    Apply.name = "BtnApply_" + i;
                    UIEventListener.Get(Apply).onClick = OnClick_BtnApply;

                    ApplicationObjList.Add(trans.gameObject);
                }

                RightGrids[0].repositionNow = true;
                if (gameObject.activeInHierarchy)
                    StartCoroutine(ResetScrollView(RightScrollViews[0]));
                DisplayNoTeamDesc();
            }
        }

        /// <summary>
        /// Turns a drag-and-drop swap event into a server request. param is a dictionary with
        /// group, from and to, where from and to are names ending in the slot number. In the row
        /// group the 0-based row becomes 1-based, so 1 becomes 2. Otherwise the number is a
        /// row*10+column cell code, so 21 becomes row 3, column 2.
        /// </summary>
        private void SwapPosition_Handler(object param)
        {
            Dictionary<string, object> param_dict = (Dictionary<string, object>)param;
            int group = (int)param_dict["group"];
            int from = QCommon.GetIntFromStringEnding((string)param_dict["from"]);
            int to = QCommon.GetIntFromStringEnding((string)param_dict["to"]);

            if (group == (int)QTeamData.SWAP_DRAG_GROUP.ROW)
            {
                data.internalData.RequestSwapTeamRow(from + 1, to + 1);
            }
            else
            {
                data.internalData.RequestSwapTeamCell(from / 10 + 1, from % 10 + 1, to / 10 + 1, to % 10 + 1);
            }
        }

        /// <summary>
        /// The event payload is the new tag string itself.
        /// </summary>
        private void UpdateTeamTag_Handler(object param)
        {
            string tag = (string)param;
            TagLabel.text = tag;
        }
        #endregion

        #region 点击事件
        /// <summary>
        /// Opens the pet change window for the clicked cell. The clicked name's trailing number is
        /// split into a 1-based row and column for QTeamData, e.g. 10 gives row 2, column 1. If a
        /// Cfg-prefixed child is found, the player's own pet with that config id in MyTeamPets
        /// becomes ClickedTeamPet. With no match the earlier value stays, and the window opens in
        /// every case.
        /// </summary>
        private void OnClick_Pet(GameObject obj)
        {
            int index = QCommon.GetIntFromStringEnding(obj.name);
            data.ReplacePetRow = index / 10 + 1;
            data.ReplacePetCol = index % 10 + 1;
            
            // 从宠物ID得到TeamPetDto.
            Transform trans = obj.transform.GetChildByPrefixName("Cfg");
            if (trans != null)
            {
                // The child's CfgId_ name, written by SetMemberInfo, yields the pet config id.
                int cfgId = QCommon.GetIntFromStringEnding(trans.name);

                var iter = data.MyTeamPets.GetEnumerator();
                while (iter.MoveNext())
                {
                    TeamPetDto pet = iter.Current.Value;
                    if (pet.player_id == QYPlayerInfoData.Instance.PlayerId && pet.cfg_id == cfgId)
                    {
                        data.internalData.ClickedTeamPet = pet;
                        break;
                    }
                }
            }

            QUIManager.Instance.CreateUI("UI_TeamChangePet");
        }

        private void OnClick_BtnClose(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_Team");
        }

        private void OnClick_BtnModifyTag(GameObject obj)
        {
            QUIManager.Instance.CreateUI("UI_TeamInputTag");
        }

        /// <summary>
        /// Manual refresh. It passes true, true, where the first load in PostInit passes false,
        /// false.
        /// </summary>
        private void OnClick_BtnRefresh(GameObject obj)
        {
            data.RefreshMyTeam(true, true);
        }

        /// <summary>
        /// 进入快速组队入口.
        /// </summary>
        private void OnClick_BtnQuickTeam(GameObject obj)
        {
            // Quick team is refused inside a guild fight scene, with the game mode's forbidden tip
            // shown instead.
            if (QYGlobalData.Instance.IsInGuildFightScene)
            {
                QGameModeManager.Instance.ShowForbiddenTips();
                return;
            }
            QCommon.OpenUiQuickMatchTeam();
        }


        /// <summary>
        /// 显示帮助.
        /// </summary>
        private void OnClick_BtnHelp(GameObject obj)
        {
            QUIManager.Instance.CreateHelpUi((int)HelpIndex.TEAM);
        }

        /// <summary>
        /// 点击组队操作按钮.
        /// </summary>
        private void OnClick_BtnIcon(GameObject obj)
        {
            QUIManager.Instance.CreateUI("UI_TeamReceiveTeamOperation");
        }
        #endregion

        #region 右侧交互部分
        /// <summary>
        /// Writes the count of the current tab's list into the NoTeam text in place of %1. Tab 0
        /// uses ApplicationTeamList and tab 1 uses InvitationPlayerList, whichever list handler
        /// made the call.
        /// </summary>
        private void DisplayNoTeamDesc()
        {
            if (TabIndex == 0)
            {
                NoTeamLabel.text = QLanguage.GetLangCustom("Team_NoTeam_And_Apply").Replace("%1", data.ApplicationTeamList.Count.ToString());
            }
            else
            {
                NoTeamLabel.text = QLanguage.GetLangCustom("Team_NoTeam_And_Invite").Replace("%1", data.InvitationPlayerList.Count.ToString());
            }
        }

        /// <summary>
        /// Runs for every toggle whose value changes, including the one being switched off, and
        /// only the newly selected tab acts. It records TabIndex and asks QTeamData for that tab's
        /// list.
        /// </summary>
        private void OnChange_Tab()
        {
            bool value = UIToggle.current.value;
            if (value)
            {
                TabIndex = QCommon.GetIntFromStringEnding(UIToggle.current.name);
                if (TabIndex == 0)
                {
                    data.RequestGetQuickTeamApplicationList();
                }
                else
                {
                    data.RequestGetQuickTeamInvitationList();
                }
            }
        }

        /// <summary>
        /// The index comes from the BtnInvite_i name set when the list was built.
        /// </summary>
        private void OnClick_BtnInvite(GameObject obj)
        {
            int index = QCommon.GetIntFromStringEnding(obj.name);
            data.InviteJoinTeam(data.InvitationPlayerList[index].id);
        }

        private void OnClick_BtnApply(GameObject obj)
        {
            int index = QCommon.GetIntFromStringEnding(obj.name);
            data.ApplyJoinTeam(data.ApplicationTeamList[index].leader_id);
        }

        /// <summary>
        /// Popup buttons and callbacks pair up by position: Cancel does nothing, and OK calls
        /// data.RequestQuitTeam.
        /// </summary>
        private void OnClick_BtnQuitTeam(GameObject obj)
        {
            List<string> btnList = new List<string>();
            btnList.Add(QLanguage.GetLangCustom("Common_Cancel"));
            btnList.Add(QLanguage.GetLangCustom("Common_OK"));
            List<QCommonPopupUIController.Callback> funcList = new List<QCommonPopupUIController.Callback>();
            funcList.Add(null);
            funcList.Add(data.RequestQuitTeam);
            QCommon.CreateCommonPopup(QLanguage.GetLangCustom("Team_QuitTeamConfirm"), btnList, funcList);
        }

        /// <summary>
        /// The button suffix is the row index from InitMemberItems and is used to index
        /// TeamMemberList. An entry that is not a TeamPlayerDto opens nothing. The player's id is
        /// stored in clickedPlayerId for DoChangerLeader, and the player's name fills %1 in the
        /// prompt.
        /// </summary>
        private void OnClick_BtnChangeLeader(GameObject obj)
        {
            int index = QCommon.GetIntFromStringEnding(obj.name);
            TeamPlayerDto playerDto = data.TeamMemberList[index] as TeamPlayerDto;
            if (playerDto != null)
            {
                clickedPlayerId = playerDto.player_id;
                List<string> btnList = new List<string>();
                btnList.Add(QLanguage.GetLangCustom("Common_Cancel"));
                btnList.Add(QLanguage.GetLangCustom("Common_OK"));
                List<QCommonPopupUIController.Callback> funcList = new List<QCommonPopupUIController.Callback>();
                funcList.Add(null);
                funcList.Add(DoChangerLeader);
                QCommon.CreateCommonPopup(QLanguage.GetLangCustom("Team_TransferLeaderConfirm").Replace("%1", playerDto.name), btnList, funcList);
            }
        }

        private void DoChangerLeader()
        {
            data.internalData.RequestTransferLeader(clickedPlayerId);
        }

        /// <summary>
        /// Follows the same flow as the leader transfer but ends in DoDelMember, which kicks
        /// clickedPlayerId.
        /// </summary>
        private void OnClick_BtnDelMember(GameObject obj)
        {
            int index = QCommon.GetIntFromStringEnding(obj.name);
            TeamPlayerDto playerDto = data.TeamMemberList[index] as TeamPlayerDto;
            if (playerDto != null)
            {
                clickedPlayerId = playerDto.player_id;
                List<string> btnList = new List<string>();
                btnList.Add(QLanguage.GetLangCustom("Common_Cancel"));
                btnList.Add(QLanguage.GetLangCustom("Common_OK"));
                List<QCommonPopupUIController.Callback> funcList = new List<QCommonPopupUIController.Callback>();
                funcList.Add(null);
                funcList.Add(DoDelMember);
                QCommon.CreateCommonPopup(QLanguage.GetLangCustom("Team_DelMemberConfirm").Replace("%1", playerDto.name), btnList, funcList);
            }
        }

        private void DoDelMember()
        {
            data.internalData.RequestKickOutMember(clickedPlayerId);
        }

        /// <summary>
        /// A null player, meaning a row with only pets, is never self.
        /// </summary>
        private bool IsSelf(TeamPlayerDto player)
        {
            if (player == null)
                return false;

            return  QYPlayerInfoData.Instance.IsSelf(player.player_id);
        }

        private bool IsLeader()
        {
            return data.IsTeamLeader();
        }

        /// <summary>
        /// On each physics step, sends the first cached team request to be shown, but only when
        /// manual teaming is allowed and no request is already being handled. The waiting flag is
        /// set before sending, so later steps do not send again while it stays set.
        /// </summary>
        private void FixedUpdate()
        {
            // 如果当前模式可以手动组队.
            if (QGameModeManager.Instance.CanTeamByManual && 
                !data.IsWatingForTeamRequestHandle && data.CachedTeamRequestList.Count > 0)
            {
                data.IsWatingForTeamRequestHandle = true;
                QTeamData.QCachedTeamRequestParam param = data.CachedTeamRequestList[0];
                QEventCenter.Instance.SendEvent(QEventId.UI_OpenTeamRequestMessageBox, param);
            }
        }

        // 显示组队操作入口按钮.
        private void ShowTeamOperateIcon(object param)
        {
            // Shown only while requests are cached and the player leads a team or has none. The
            // alpha tween plays forward each time the entry is shown.
            if (data.CachedTeamRequestList.Count > 0 && data.IsTeamLeaderOrNoTeam())
            {
                transTeam.gameObject.SetActive(true);
                TweenAlpha alpha = transTeamIcon.GetComponent<TweenAlpha>();
                alpha.PlayForward();
            }
            else
            {
                transTeam.gameObject.SetActive(false);
            }
        }
#endregion
    }
}
