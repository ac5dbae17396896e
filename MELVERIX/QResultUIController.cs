/*
 * Builds and runs the post-combat result screen: it reads the shared QResultData singleton, picks
 * a layout by combat type, reveals the content step by step, and then closes and sends the player
 * to the next scene. OpenResultUi creates the UI and sends Result_OnCombatOver, whose handler
 * calls a mode-specific UpdateResultInfo_* method that fills labels and queues transforms in
 * DisplaySequence. Update then activates the queued transforms one at a time. Once the queue is
 * spent, ShowItemOrCards tweens in the reward icons or, for hard chapter levels, readies the
 * pickable cards. After that, CloseResultUiByDiffType either enables the OK button or arms a
 * three-second countdown. Every close path ends in CB_Close, which runs once and chooses the scene
 * jump, clears the sweep flags, releases the hero model and removes the UI.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Lives for one showing of the result screen. DisplaySequence, the reward and chat lists, and
    /// the tween and round indexes fill up as the screen runs, and nothing in this class clears
    /// them. The overridden hooks set up data, the UI references and the event handlers that the
    /// rest of the class relies on.
    /// </summary>
    public class QResultUIController : QBaseController
    {
        #region Result_UI
        /// <summary>
        /// Name prefix for generated reward, lose-tip and card-front icons. Click handlers read the
        /// number after it with QCommon.GetIntFromStringEnding. A reward icon named Icon_2
        /// therefore points at m_DropItem[2], while a real-PVP item named with this prefix plus a
        /// config id yields that id.
        /// </summary>
        private const string NAME_REWARD_GROUP = "Icon_";
        /// <summary>
        /// Seconds left on the auto-close countdown shown in m_CloseUiTips. Update lowers it once
        /// per accumulated second while m_AutoClose is set, and puts it back to COUNT_DOWN_START
        /// after the screen closes.
        /// </summary>
        private int m_CloseUiCountDown = 3;
        private const int COUNT_DOWN_START = 3;
        private const int AUTO_CLOSE_UI_TYPE_NORMAL = 1;
        private const int AUTO_CLOSE_UI_TYPE_JUMP = 2;
        private Transform m_Win;
        private Transform m_Basic;
        private Transform m_LabelBg;
        private Transform m_Lose;
        private Transform m_LevelUp;
        private Transform m_HuntAdd;
        private UISprite m_GuildAdd;
        private UISprite m_AuxPetAdd;
        private Transform m_CaptainAdd;
        private UIImageButton m_BtnOK;
        private UISprite m_Title;
        private Transform effectTrans;
        private Transform WinTitle;
        private UILabel m_Gold;
        private UILabel m_Essence;
        private UILabel m_Exp;
        private UISprite m_GoldSprite;
        private UISprite m_EssenceSprite;
        private UISprite m_ExpSprite;
        private UISprite m_WinImgLevelUp;
        private UISprite m_ImgLevelUp;
        private UILabel m_CloseUiTips;
        private Transform PlayerPos;
        private Transform FazhenPos;
        private UIGrid m_RelationGrid;
        private Transform m_RelationPrefab;
        private int m_CacheAddFriendPlayerId;
        /// <summary>
        /// Relation row per team member, keyed by player id. The indexer assignment in
        /// SetTeamRelationInfo keeps the latest row if an id repeats.
        /// </summary>
        private Dictionary<int, Transform> m_DicRelationTrans = new Dictionary<int, Transform>();
        private UISprite m_CommonStreamer1;
        private UISprite m_CommonStreamer2;

        /// <summary>
        /// Reveal queue. Mode handlers, DisplayStars, SetCommonItem, ShowStarsOrNot, DisplayCard
        /// and the badge logic append to it. UpdateResultInfo hides whatever is queued at that
        /// point, and Update activates the entries in order. The list can grow during the reveal,
        /// which is how the card pass and the late badges are picked up.
        /// </summary>
        List<Transform> DisplaySequence = new List<Transform>();
        /// <summary>
        /// Index of the next DisplaySequence entry for Update to activate. It only moves forward,
        /// so entries appended later are still reached.
        /// </summary>
        int displayIndex = 0;
        /// <summary>
        /// Seconds gathered since the last reveal, compared against 0.5 for the first entry and 0.1
        /// for every later one.
        /// </summary>
        float duration_sequence = 0.0f;

        private Transform m_Stars;
        private UISprite m_DoubleWin;
        private UILabel m_PlainText;
        private UILabel m_PlainText1;
        /// <summary>
        /// Three star sprites, found as Star_0 to Star_2 in InitUI. DisplayStars sets each one to
        /// the earned or empty art.
        /// </summary>
        private readonly UISprite[] m_ImgStar = new UISprite[3];
        /// <summary>
        /// Timer in seconds shared by the countdown and the sweep playback. Each of them resets it
        /// to 0 when it ticks.
        /// </summary>
        private float current_count = 0;
        /// <summary>
        /// One slot per entry of the list ShowRewards was given, in the same order. A slot is null
        /// when its drop is a hidden key. StartTweenScale walks the slots with m_TweenIndex.
        /// </summary>
        private Transform[] m_RewardItemGroup;
        /// <summary>
        /// Number of reward slots. A value of 0 makes StartTweenScale go straight to the close
        /// step.
        /// </summary>
        private int m_RewardsItemCount = 0;
        /// <summary>
        /// Lose-tip count from ShowLoseItemList. SetCloseTypeStatusAfter uses it to disable that
        /// many icons.
        /// </summary>
        private int m_LoseItemCount = 0;
        private Transform[] m_LoseItemIco;
        /// <summary>
        /// Non-currency drops rebuilt by GetDropCommonItem. Reward icon names carry indexes into
        /// this list, so it must not change between ShowRewards and a tip click.
        /// </summary>
        private readonly List<QDropParam> m_DropItem = new List<QDropParam>();
        /// <summary>
        /// Currency amounts, kept as label text, and their icon sprite names. OnClick_BtnOK adds
        /// them in gold, essence, exp order for the chat summary.
        /// </summary>
        List<string> list_gold = new List<string>();
        List<string> list_goldName = new List<string>();
        /// <summary>
        /// Name, count and quality for each shown reward icon. ShowRewards appends all three
        /// together, so the lists share indexes.
        /// </summary>
        List<string> list_reward_Name = new List<string>();
        List<int> list_reward_Count = new List<int>();
        List<int> list_Quality = new List<int>();
        /// <summary>
        /// Card transforms created by DisplayCard, in slot order. DelayTime and ShowCardTransform
        /// index them from 0 to m_RewardsCardCount - 1.
        /// </summary>
        private Transform[] m_RewardCardGroup;
        private int m_RewardsCardCount = 0;
        /// <summary>
        /// What each card slot holds, built from the chapter drop pack. ExchangeCardsInfo swaps
        /// entries so the slot the player picked ends up holding the item the server awarded.
        /// </summary>
        private QDropParam[] m_PossibleCardsResult;
        /// <summary>
        /// Slot index carried by the Result_OnPickUpCardStart event.
        /// </summary>
        private int m_SelectedCardIndex = 0;
        private UILabel m_DescTips;
        private Transform m_Rewards;
        private Transform m_LoseGrid;
        private UIPanel m_LoseScrollView;
        private Transform Prefab_RewardListCard;

        /// <summary>
        /// Set when ShowItemOrCards queues the cards for a second reveal pass, and cleared when
        /// that pass ends. The next ShowItemOrCards call then makes the cards pickable instead of
        /// queuing them again.
        /// </summary>
        bool m_bShowCardsAfterLevelup = false;

        private Transform m_CityRuinsTrans;
        private UILabel m_CityRuinsKeyDesc;
        private UILabel m_CityRuinsHpDesc;

        private Transform m_GuildFightTrans;
        private UILabel m_GuildFightDesc;

        private Transform Prefab_RewardListItem;
        private Transform Prefab_LoseListItem;
        /// <summary>
        /// Function ids for the lose tips, split from the matching AbilityEnhanceCfg row. Lose-tip
        /// objects are named by their index here, and OnClick_LoseItem maps that index back to a
        /// panel id.
        /// </summary>
        private string[] sItemId;
        /// <summary>
        /// Shortcut to QResultData.Instance, taken in PreInit. The static OpenResultUi and a few
        /// methods use the singleton directly instead.
        /// </summary>
        private QResultData data;
        /// <summary>
        /// Win flag used by most of the layout code. It is copied from data.IsWin, forced to true
        /// for chapter and activity sweeps, or set to false by OpenResultUi on timeout.
        /// SetTeamRelationInfo and Confirm_Default read data.IsWin instead, so the sweep override
        /// does not reach them.
        /// </summary>
        private bool IsWin;
        /// <summary>
        /// Set when a lose tip is clicked. Confirm_ChapterLevel then goes to the main UI instead of
        /// the chapter screen.
        /// </summary>
        private bool IsHelpBtnPress;
        /// <summary>
        /// Sprites for the back and front of each card made by DisplayCard.
        /// </summary>
        private const string CardBgName = "result_ui_03";
        private const string CardFrameName = "result_ui_04";
        #endregion

        #region RealPvp

        private Transform RealPvp;
        private UIGrid RealPvpGrid;
        private Transform RealPvpPlayerItemTemplate;

        #endregion

        // Activity
        private Transform mAdvanceRewards;
        private UILabel mRanking;
        private UILabel mScore;
        private UISprite mFlagUISprite;

        //Eternal Tower 
        private Transform mEternalTowerTrans;

        // Common Service
        private const float SHOW_SWEEP_REWARD_DURATION = 0.5f;
        /// <summary>
        /// Values for the type argument of the DelayTime coroutine; they choose which card action
        /// runs after the wait.
        /// </summary>
        private const int TYPE_TURU_OVER_CARD = 0;
        private const int TYPE_SHOW_CARD_BACK_DIRECTLY = 1;

        #region Mono

        /// <summary>
        /// Takes the shared result data and resets the pending tower floor before anything reads
        /// it. It then builds the UI references that the event handlers and PostInit depend on.
        /// </summary>
        protected override void PreInit()
        {
            data = QResultData.Instance;
            // Reset on opening so a stale re-challenge or next-floor choice cannot carry over.
            data.m_EternalTowerNextBattle = 0; //结算界面打开时重置
            InitUI();
            IsHelpBtnPress = false;
            QEventCenter.Instance.SendEvent(EEvent.REQUEST_BATTLE_POWER);
        }

        /// <summary>
        /// CreatePlayer picks the win or lose animation from IsWin as it stands when this hook
        /// runs.
        /// </summary>
        protected override void PostInit()
        {
            // CompareNotes centres the hero horizontally and has no circle effect; real-PVP shows
            // no hero.
            if (data.m_CombatType == CombatType.COMBAT_COMPARE_NOTES)
            {
                PlayerPos.localPosition = new Vector3(0f, PlayerPos.localPosition.y, PlayerPos.localPosition.z);
                CreatePlayer();
            }
            else if (data.m_CombatType != CombatType.COMBAT_REAL_PVP)
            {
                CreatePlayer();
                PlayFazhenEffect();
            }
        }

        /// <summary>
        /// Only Drops is cleared here; the sweep flags are reset in CB_Close.
        /// </summary>
        protected override void DoDestroy()
        {
            // QResultData数据执行完毕清除掉
            QResultData.Instance.Drops = null;
        }

        /// <summary>
        /// Each handler registered here has a matching call in UnregisterEvent. The two lists are
        /// kept in step so every subscription made here is removed again.
        /// </summary>
        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(EEvent.Result_OnPickUpCardStart, PickUpCardStart_Handler);
            QEventCenter.Instance.RegisterEvent(EEvent.Result_OnCombatOver, UpdateResultInfo_Handler);
            QEventCenter.Instance.RegisterEvent(EEvent.Result_OnJumpToOtherLevel, CloseByTeamLeader_Handler);
            QEventCenter.Instance.RegisterEvent(EEvent.Result_OnShowCardTips, ShowCardTips_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(EEvent.Result_OnPickUpCardStart, PickUpCardStart_Handler);
            QEventCenter.Instance.UnregisterEvent(EEvent.Result_OnCombatOver, UpdateResultInfo_Handler);
            QEventCenter.Instance.UnregisterEvent(EEvent.Result_OnJumpToOtherLevel, CloseByTeamLeader_Handler);
            QEventCenter.Instance.UnregisterEvent(EEvent.Result_OnShowCardTips, ShowCardTips_Handler);
        }

        /// <summary>
        /// Looks up every widget by a fixed child path and hides most of them, so each mode later
        /// shows only what it needs. Transform.Find returns null for a missing path, and the
        /// GetComponent or SetActive call right after it would then throw. The prefab hierarchy
        /// therefore has to keep these names.
        /// </summary>
        public void InitUI()
        {
            // 基础信息
            var panelTrans = transform.Find("Root/Panel");
            //活动结果
            mAdvanceRewards = panelTrans.Find("AdvanceRewards");
            mAdvanceRewards.gameObject.SetActive(false);
            mRanking = mAdvanceRewards.Find("ranking").GetComponent<UILabel>();
            mScore = mAdvanceRewards.Find("Score").GetComponent<UILabel>();
            mFlagUISprite = mAdvanceRewards.Find("flag").GetComponent<UISprite>();

            effectTrans = panelTrans.Find("Effect");

            // 逻辑注释：这三个是表现标题、按钮和提示用的，涉及两个类型的
            var common = panelTrans.Find("Common");
            // WinTitle and m_Title are the same Common/Title object. WinTitle gives PlaySunEffect
            // a position, and m_Title carries the win or lose sprite.
            WinTitle = common.Find("Title");
            m_BtnOK = common.Find("BtnOK").GetComponent<UIImageButton>();
            m_BtnOK.gameObject.SetActive(false);
            UIEventListener.Get(m_BtnOK.gameObject).onClick = OnClick_BtnOK;

            m_DescTips = common.Find("Tips").GetComponent<UILabel>();
            m_DescTips.gameObject.SetActive(false);

            m_RelationGrid = common.Find("TeamRelation").GetComponent<UIGrid>();
            m_RelationPrefab = m_RelationGrid.transform.Find("ItemPrefab");
            // Texts are set once on the hidden template, so every cloned relation row starts with
            // them.
            m_RelationPrefab.Find("BtnFriend/Label").GetComponent<UILabel>().text =
                QLanguage.GetLangWithSpace("Result_FocusOn"); // 关注
            m_RelationPrefab.Find("WaitingNoticed").GetComponent<UILabel>().text =
                QLanguage.GetLangCustom("Friend_Relation_Waiting_Noticed");
            // 等待对方关注
            m_RelationPrefab.gameObject.SetActive(false);

            PlayerPos = panelTrans.Find("PlayerPos");
            FazhenPos = panelTrans.Find("FazhenPos");

            m_Title = common.Find("Title").GetComponent<UISprite>();
            UILabel btnText = m_BtnOK.transform.Find("Label").GetComponent<UILabel>();
            btnText.text = QLanguage.GetLangWithSpace("Common_OK");

            m_CloseUiTips = common.Find("CloseUiTips").GetComponent<UILabel>();
            // The initial tip shows COUNT_DOWN_START followed by the localized suffix. Update
            // rewrites it each second while counting down.
            m_CloseUiTips.text = string.Concat(COUNT_DOWN_START, QLanguage.GetLangCustom("Result_Close_Ui_Tips1"));
            m_CloseUiTips.gameObject.SetActive(false);

            var commonBg = common.Find("Bg");
            m_CommonStreamer1 = commonBg.Find("Streamer1").GetComponent<UISprite>();
            m_CommonStreamer2 = commonBg.Find("Streamer2").GetComponent<UISprite>();

            // 通用部分
            m_Win = panelTrans.Find("Win");
            m_Win.gameObject.SetActive(false);
            m_Basic = m_Win.Find("Basic");

            m_LabelBg = m_Basic.Find("LabelBg");
            m_LabelBg.gameObject.SetActive(false);
            m_Gold = m_Basic.Find("Gold").GetComponent<UILabel>();
            m_GoldSprite = m_Gold.transform.Find("Ico").GetComponent<UISprite>();
            m_Essence = m_Basic.Find("Essence").GetComponent<UILabel>();
            m_EssenceSprite = m_Essence.transform.Find("Ico").GetComponent<UISprite>();
            m_Exp = m_Basic.Find("Exp").GetComponent<UILabel>();
            m_ExpSprite = m_Exp.transform.Find("Ico").GetComponent<UISprite>();
            m_WinImgLevelUp = m_Win.Find("LevelUp").GetComponent<UISprite>();
            m_WinImgLevelUp.gameObject.SetActive(false);
            m_DoubleWin = m_Win.Find("DoubleWin").GetComponent<UISprite>();
            m_DoubleWin.gameObject.SetActive(false);
            m_HuntAdd = m_Win.Find("HuntAdd");
            m_HuntAdd.gameObject.SetActive(false);
            m_CaptainAdd = m_Win.Find("CaptainAdd");
            m_CaptainAdd.gameObject.SetActive(false);
            m_GuildAdd = m_Win.Find("GuildAdd").GetComponent<UISprite>();
            m_GuildAdd.gameObject.SetActive(false);
            m_AuxPetAdd = m_Win.Find("AuxPetAdd").GetComponent<UISprite>();
            m_AuxPetAdd.gameObject.SetActive(false);

            
            m_PlainText = panelTrans.Find("PlainText").GetComponent<UILabel>();
            m_PlainText.gameObject.SetActive(false);
            m_PlainText1 = panelTrans.Find("PlainText1").GetComponent<UILabel>();
            m_PlainText1.gameObject.SetActive(false);

            m_Stars = m_Win.Find("Stars");
            for (var i = 0; i < m_ImgStar.Length; i++)
            {
                // Star order matters: DisplayStars gives the earned sprite to the first starNum of
                // these, by index.
                m_ImgStar[i] = (m_Stars.Find("Star_" + i)).GetComponent<UISprite>();
            }
            
            
            // 基础通用部分
            m_Rewards = m_Win.Find("Rewards");

            // Hidden template for reward icons. ShowRewards clones it and centres the clones
            // around its local position.
            Prefab_RewardListItem = (m_Rewards).Find("Icon");
            Prefab_RewardListItem.gameObject.SetActive(false);

            Prefab_RewardListCard = (m_Rewards).Find("Card");
            // The count on the card template is emptied, so a card whose front is never filled
            // shows no number.
            Prefab_RewardListCard.Find("Front/Icon/Count").GetComponent<UILabel>().text = string.Empty;
            Prefab_RewardListCard.gameObject.SetActive(false);

            // 战斗失败
            m_Lose = panelTrans.Find("Lose");
            m_Lose.gameObject.SetActive(false);
            m_LoseScrollView = m_Lose.Find("ScrollView").GetComponent<UIPanel>();
            m_LoseGrid = m_Lose.Find("ScrollView/UIGrid");
            Prefab_LoseListItem = (m_LoseGrid).Find("Item");
            Prefab_LoseListItem.gameObject.SetActive(false);

            // level up
            m_LevelUp = panelTrans.Find("LevelUp");
            m_LevelUp.gameObject.SetActive(false);
            m_ImgLevelUp = m_LevelUp.Find("Img").GetComponent<UISprite>();
            m_ImgLevelUp.gameObject.SetActive(false);

            // 城废
            m_CityRuinsTrans = panelTrans.Find("CityRuins");
            m_CityRuinsKeyDesc = (m_CityRuinsTrans).Find("KeyDesc").GetComponent<UILabel>();
            m_CityRuinsHpDesc = (m_CityRuinsTrans).Find("HpDesc").GetComponent<UILabel>();
            m_CityRuinsTrans.gameObject.SetActive(false);

            // 帮战
            m_GuildFightTrans = panelTrans.Find("GuildFight");
            m_GuildFightDesc = m_GuildFightTrans.Find("Desc").GetComponent<UILabel>();
            m_GuildFightTrans.gameObject.SetActive(false);

            // RealPVP
            RealPvp = panelTrans.Find("RealPvp");
            RealPvpGrid = RealPvp.GetComponent<UIGrid>();
            // Real-PVP rows are cloned from this hidden template, one per player reward.
            RealPvpPlayerItemTemplate = RealPvp.Find("PlayerItem");
            RealPvpPlayerItemTemplate.gameObject.SetActive(false);
            RealPvp.gameObject.SetActive(false);

            // 永恒塔
            mEternalTowerTrans = panelTrans.Find("EternalTower");
            mEternalTowerTrans.gameObject.SetActive(false);
            // Text is set on the tower template before any copy is made, so every per-star row
            // inherits it.
            var recvedLabel = mEternalTowerTrans.Find("ItemPrefab/RewardRecved/Label").GetComponent<UILabel>();
            recvedLabel.text = QLanguage.GetLangCustom("EternalTower_Limit_Reward_Recved"); // 已领取

            UILabel getRewardLabel = m_LabelBg.Find("Label").GetComponent<UILabel>();
            getRewardLabel.text = QLanguage.GetLangCustom("Result_GetReward");
            UILabel honorAwardLabel = mAdvanceRewards.Find("Label").GetComponent<UILabel>();
            honorAwardLabel.text = QLanguage.GetLangCustom("Result_HonorAward");
        }

        /// <summary>
        /// Entry point after combat. A chapter sweep has no real combat result, so a 3-star win for
        /// a chapter level is built here. It must come first because the type switch in
        /// UpdateResultInfo depends on it.
        /// </summary>
        private void UpdateResultInfo_Handler(object obj)
        {
            IsWin = data.IsWin;
            if (data.m_bChapterSweep)
            {
                data.m_GetCombatResultResponse = new GetCombatResultResponse();
                data.m_CombatType = CombatType.COMBAT_CHAPTER_LEVEL;
                var info = new ChapterLevelCombatResultDto { star = 3, is_win = true };
                IsWin = true;
                data.m_GetCombatResultResponse.chapter_level_combat_result = info;
            }

            // Activity sweeps keep their combat type, so only the win flag is forced here.
            if (data.IsSweepActivity)
            {
                IsWin = true;
            }
            QSoundManager.Instance.StopBgm();
            if (IsWin)
            {
                QSoundManager.Instance.PlaySfx((int)UiSound.Ui_victory, 1.0f, false, true);
                PlaySunEffect();
            }
            else
            {
                QSoundManager.Instance.PlaySfx((int)UiSound.Ui_defeated, 1.0f, false, true);
            }
            // Badges from OnUpdataRewardStatus are queued after UpdateResultInfo has already
            // hidden the queue. They start hidden from InitUI, so Update still reveals them, last.
            UpdateResultInfo();
            OnUpdataRewardStatus();
        }
        #endregion

        #region 逻辑
        /// <summary>
        /// Each mode handler fills DisplaySequence. Everything listed is hidden straight after, so
        /// Update can reveal the entries one by one. Close controls are set up before the handlers
        /// so those can override them.
        /// </summary>
        private void UpdateResultInfo()
        {
            SetCloseTypeStatus();
            switch (data.m_CombatType)
            {
                case CombatType.COMBAT_CHAPTER_LEVEL:
                    if (data.m_bChapterSweep)
                        UpdateResultInfo_ChapterLevelSweep();
                    else
                        UpdateResultInfo_ChapterLevel();
                    break;
                case CombatType.COMBAT_MAP_EXPLORATION:
                    UpdateResultInfo_MapExploration();
                    break;
                case CombatType.COMBAT_MAP_GUARDIAN:
                    UpdateResultInfo_MapGuardian();
                    break;
                case CombatType.COMBAT_COMPARE_NOTES:
                    UpdateResultInfo_CompareNotes();
                    break;
                case CombatType.COMBAT_LADDER: // Old PVP
                    UpdateResultInfo_Ladder();
                    break;
                case CombatType.COMBAT_ACTIVITY:
                    UpdateResultInfo_Activity();
                    break;
                case CombatType.COMBAT_REAL_PVP:
                    UpdateResultInfo_RealPvp();
                    break;
                case CombatType.COMBAT_CITY_RUINS:
                    UpdateResultInfo_CityRuins();
                    break;
                case CombatType.COMBAT_GUILD_BATTLE:
                    UpdateResultInfo_GuildFight();
                    break;
                case CombatType.COMBAT_AION_BATTLE:
                    UpdateResultInfo_EternalTower();
                    break;
                default:
                    UpdateResultInfo_Default();
                    break;
            }
            
            // 内容隐藏，一条条展示
            for (int i = 0; i < DisplaySequence.Count; ++i)
            {
                DisplaySequence[i].gameObject.SetActive(false);
            }

            // Relation rows are not queued in DisplaySequence, so they appear at once rather than
            // in the staged reveal.
            SetTeamRelationInfo();
        }

        /// <summary>
        /// Friend rows appear only for won team fights, excluding the player and CompareNotes. A
        /// member with a relation-score entry shows the score gained. Otherwise the row shows an
        /// add-friend button, or "waiting" if the member is already a friend.
        /// </summary>
        private void SetTeamRelationInfo()
        {
            // 组队情况下，胜利了才展示
            if (!data.IsWin || data.m_CombatType == CombatType.COMBAT_COMPARE_NOTES)
            {
                return;
            }

            // Every team member except the player gets a row; null entries are skipped.
            for (int i = 0; i < QTeamData.Instance.TeamMemberList.Count; ++i)
            {
                TeamPlayerDto teamMemberDto = (TeamPlayerDto) QTeamData.Instance.TeamMemberList[i];
                if (teamMemberDto == null)
                {
                    continue;
                }
                if (QYPlayerInfoData.Instance.IsSelf(teamMemberDto.player_id))
                {
                    continue;
                }
                Transform item = ((GameObject) GameObject.Instantiate(m_RelationPrefab.gameObject)).transform;
                item.parent = m_RelationGrid.transform;
                item.LocalNormalize();
                UILabel playerName = item.Find("Name").GetComponent<UILabel>();
                playerName.text = teamMemberDto.name;
                UISprite ico = item.Find("Ico").GetComponent<UISprite>();
                ico.spriteName = "ele_icon20_" + teamMemberDto.profession;
                Transform tfWaitingNoticed = item.Find("WaitingNoticed");
                Transform relation = item.Find("Relation");
                Transform btnFriend = item.Find("BtnFriend");
                bool isContainTeamMemberId = false;
                FriendRelationScoreDto relationDto = null;
                // Linear search of the server's relation scores for this member. relationDto keeps
                // the last entry looked at even when nothing matches, so isContainTeamMemberId is
                // what decides the branch.
                for (int j = 0; j < data.m_GetCombatResultResponse.relation_score.Count; j++)
                {
                    relationDto = data.m_GetCombatResultResponse.relation_score[j];
                    if (teamMemberDto.player_id == relationDto.player_id)
                    {
                        isContainTeamMemberId = true;
                        break;
                    }
                }
                if (isContainTeamMemberId && relationDto != null)
                {
                    relation.gameObject.SetActive(true);
                    tfWaitingNoticed.gameObject.SetActive(false);
                    btnFriend.gameObject.SetActive(false);
                    UILabel relationLabel = relation.Find("Label").GetComponent<UILabel>();
                    if (!teamMemberDto.online)
                    {
                        relationLabel.text = QLanguage.GetLangCustom("Friend_Relation_Offline");
                    }
                    else
                    {
                        // 需要玩家当天登陆过了，亲密度会刷新
                        MiscCfg misCfg = CfgManager.GetConfigById<MiscCfg>((int) MiscCfg.EMisc.MAX_GIVE_SCORE_COUNT_PER_DAY);
                        // Para2 of this MiscCfg row holds the daily score cap; int.Parse throws if
                        // it is not a number.
                        int maxGiveScorePerDay = int.Parse(misCfg.Para2);
                        string strAdd = "+" + relationDto.add_score;
                        IList<CfgBase> list = CfgManager.GetConfig<RelationScoreCfg>();
                        // The last RelationScoreCfg row is taken as the maximum; reaching its
                        // score shows the total-limit suffix instead of the daily limit.
                        RelationScoreCfg maxRelationScoreCfg =
                            (RelationScoreCfg) list[list.Count - 1];
                        // An exact match with the last row's NeedScore picks the total-limit
                        // suffix, and it is checked before the daily one. Example: with NeedScore
                        // 1000, add_score 5 and total_get 1000 give "+5" plus the total-limit
                        // text. With total_get 990 and today_get at or above the daily cap, the
                        // daily-limit text is used instead.
                        if (maxRelationScoreCfg.NeedScore == relationDto.total_get)
                        {
                            strAdd += QLanguage.GetLangCustom("Friend_Relation_Total_Limit");
                        }
                        else if (relationDto.today_get >= maxGiveScorePerDay)
                        {
                            strAdd += QLanguage.GetLangCustom("Friend_Relation_Today_Limit");
                        }
                        relationLabel.text = strAdd;
                    }
                }
                else
                {
                    if (!QFriendData.Instance.IsInFriendList(teamMemberDto.player_id))
                    {
                        btnFriend.gameObject.SetActive(true);
                        // The button is named after the player id, so the click handler can get
                        // the id back from the name ending.
                        btnFriend.name = teamMemberDto.player_id.ToString();
                        relation.gameObject.SetActive(false);
                        tfWaitingNoticed.gameObject.SetActive(false);
                        UIEventListener.Get(btnFriend.gameObject).onClick = OnClick_BtnAddFriendByTeam;
                    }
                    else
                    {
                        btnFriend.gameObject.SetActive(false);
                        relation.gameObject.SetActive(false);
                        tfWaitingNoticed.gameObject.SetActive(true);
                    }
                }
                item.gameObject.SetActive(true);
                // Rows are stored by player id. The grid lays them out once repositionNow is set
                // after the loop.
                m_DicRelationTrans[teamMemberDto.player_id] = item;
            }
            m_RelationGrid.repositionNow = true;
        }

        #region 3v3竞技场

        /// <summary>
        /// Real-PVP shows one row per player with head icon, level, buttons and rewards. Nothing
        /// here joins DisplaySequence, and SetUiResultTitle leaves the generic win and lose blocks
        /// alone for this mode. The rows are therefore visible at once, and the
        /// CloseResultUiByDiffType call at the end enables OK.
        /// </summary>
        private void UpdateResultInfo_RealPvp()
        {
            SetUiResultTitle(IsWin);
            RealPvp.gameObject.SetActive(true);
            RealPVPCombatResultDto resultDto = data.m_GetCombatResultResponse.real_pvp_combat_result;
            for (int i = 0; i < resultDto.player_rewards.Count; ++i)
            {
                RealPVPPlayerRewardDto playerReward = resultDto.player_rewards[i];
                Transform item = ((GameObject) GameObject.Instantiate(RealPvpPlayerItemTemplate.gameObject)).transform;
                item.gameObject.SetActive(true);
                item.parent = RealPvpGrid.transform;
                item.LocalNormalize();
                UISprite icon = item.Find("Head/Icon").GetComponent<UISprite>();
                UILabel playerName = item.Find("Head/Name").GetComponent<UILabel>();
                UILabel playerLevel = item.Find("Head/Level").GetComponent<UILabel>();
                Transform btnFriend = item.Find("BtnFriend");
                Transform btnGetInfo = item.Find("BtnGetInfo");
                Transform rewardTrans = item.Find("Rewards");
                UIGrid rewardGrid = rewardTrans.GetComponent<UIGrid>();
                Transform itemTemplate = rewardTrans.Find("ItemTemplate");
                itemTemplate.gameObject.SetActive(false);
                Transform vipReward = item.Find("VipReward");
                vipReward.gameObject.SetActive(false);
                UILabel addFriend = btnFriend.Find("Label").GetComponent<UILabel>();
                addFriend.text = QLanguage.GetLangWithSpace("Result_FocusOn");
                // 关注
                UILabel getInfo = btnGetInfo.Find("Label").GetComponent<UILabel>();
                getInfo.text = QLanguage.GetLangWithSpace("Chat_UI_Btn_GetInfo");
                // 查看信息
                
                ProfessionCfg prof = CfgManager.GetConfigById<ProfessionCfg>(playerReward.profession);
                icon.atlas = QUIManager.Instance.GetUIAtlas("atlas_role_icon");
                // The head icon comes from the profession config, chosen by the equipped cloth id.
                icon.spriteName = prof.GetIconByEquip(playerReward.cloth_id).ToString();
                playerName.text = playerReward.name;
                playerLevel.text = "Lv." + playerReward.level;
                // Real-PVP buttons end in the row index, which the click handlers use to index
                // player_rewards.
                btnFriend.name = "BtnFriend_" + i;
                btnGetInfo.name = "BtnGetInfo_" + i;
                UIEventListener.Get(btnFriend.gameObject).onClick = OnClick_BtnFriend;
                UIEventListener.Get(btnGetInfo.gameObject).onClick = OnClick_BtnGetInfo;
                // The friend button shows only for other players who are not already friends.
                btnFriend.gameObject.SetActive(!QYPlayerInfoData.Instance.IsSelf(playerReward.player_id) && !QFriendData.Instance.IsInFriendList(playerReward.player_id));
                for (int j = 0; j < playerReward.common_rewards.Count; j++)
                {
                    DropDto drop = playerReward.common_rewards[j];
                    Transform rewardItem = ((GameObject) GameObject.Instantiate(itemTemplate.gameObject)).transform;
                    rewardItem.gameObject.SetActive(true);
                    // Item names end in the config id so OnClick_RealPvpReward can show tips for
                    // it. Eternal-tower items reuse that handler with a bare id as the name.
                    rewardItem.name = NAME_REWARD_GROUP + drop.cfg_id;
                    rewardItem.parent = rewardTrans;
                    rewardItem.LocalNormalize();
                    QGoodsIconParamStruct iconParam = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(drop.cfg_id);
                    QCommon.SetCommonItemSprite(rewardItem, iconParam, drop.count);
                    UIEventListener.Get(rewardItem.gameObject).onClick = OnClick_RealPvpReward;
                }
                rewardGrid.repositionNow = true;
            }
            RealPvpGrid.repositionNow = true;
            CloseResultUiByDiffType();
        }

        /// <summary>
        /// Turns a button name such as BtnFriend_2 back into row 2 of player_rewards. It then
        /// stores the target name and id before sending the friend request.
        /// </summary>
        private void OnClick_BtnFriend(GameObject obj)
        {
            int idx = QCommon.GetIntFromStringEnding(obj.name);
            RealPVPPlayerRewardDto player =
                data.m_GetCombatResultResponse.real_pvp_combat_result.player_rewards[idx];
            QFriendData.Instance.m_TargetName = player.name;
            m_CacheAddFriendPlayerId = player.player_id;
            QFriendData.Instance.RequestAddFriend(player.player_id);
        }

        /// <summary>
        /// The team button is named after the player id itself, not a row index. The loop only
        /// fills the target name; if the id is no longer in the team list, the name from an earlier
        /// request stays.
        /// </summary>
        private void OnClick_BtnAddFriendByTeam(GameObject obj)
        {
            int idx = QCommon.GetIntFromStringEnding(obj.name);
            for (int i = 0; i < QTeamData.Instance.TeamMemberList.Count; ++i)
            {
                TeamPlayerDto teamMemberDto = (TeamPlayerDto)QTeamData.Instance.TeamMemberList[i];
                if (idx == teamMemberDto.player_id)
                {
                    QFriendData.Instance.m_TargetName = teamMemberDto.name;
                    break;
                }
            }
            m_CacheAddFriendPlayerId = idx;
            QFriendData.Instance.RequestAddFriend(idx);
        }

        /// <summary>
        /// The row index from the name selects the player whose profile is requested.
        /// </summary>
        private void OnClick_BtnGetInfo(GameObject obj)
        {
            int idx = QCommon.GetIntFromStringEnding(obj.name);
            RealPVPPlayerRewardDto player =
                data.m_GetCombatResultResponse.real_pvp_combat_result.player_rewards[idx];
            QPlayerInfoData.Instance.RequestQueryOtherPlayerInfo(player.player_id);
        }

        /// <summary>
        /// Shared by real-PVP rewards and eternal-tower items. Here the name's trailing number is a
        /// config id, not an index.
        /// </summary>
        private void OnClick_RealPvpReward(GameObject obj)
        {
            int cfgId = QCommon.GetIntFromStringEnding(obj.name);
            QUIManager.Instance.CreateCommonGoodsTips(cfgId);
        }
        #endregion

        #region 章节关卡最终胜利
        /// <summary>
        /// Hard chapter wins take the card path, which handles the stars itself. Normal wins queue
        /// the stars first, then the currency labels and reward icons from UpdateResultWin_Default.
        /// </summary>
        private void UpdateResultInfo_ChapterLevel()
        {
            if (IsWin)
            {
                ChapterLevelCombatResultDto chapterLevelResultDto = data.m_GetCombatResultResponse.chapter_level_combat_result;
                if (QSelectLevelData.Instance.isHard)
                {
                    UpdateResultWin_ChapterLevel(chapterLevelResultDto);
                }
                else
                {
                    DisplayStars(chapterLevelResultDto.star);
                    UpdateResultWin_Default(true);
                }
            }
            else
            {
                UpdateResultLose();
            }
        }
        #endregion

        #region 第二个大散图探索关卡结算
        private void UpdateResultInfo_MapExploration()
        {
            if (IsWin)
            {
                UpdateResultWin_MapExploration();
            }
            else
            {
                UpdateResultLose();
            }
        }
        #endregion

        #region 试炼通天塔结算
        private void UpdateResultInfo_MapGuardian()
        {
            if (IsWin)
            {
                UpdateResultWin_MapGuardian(data.m_GetCombatResultResponse.map_guardian_combat_result);
            }
            else
            {
                UpdateResultLose();
            }
        }
        #endregion

        #region 旧版本PVP结算
        /// <summary>
        /// NeedShowRewards returns false for the ladder, so the default win path shows currencies
        /// but no item icons. The result is also stored as lastChallengeWon on the ladder data.
        /// </summary>
        private void UpdateResultInfo_Ladder()
        {
            ShowPVPCredits(true, QPVPLadderArenaData.Instance.rewardCredits);
            UpdateResultInfo_Default();
            QPVPLadderArenaData.Instance.lastChallengeWon = IsWin;
        }
        #endregion

        #region 幻兽养成-活动
        /// <summary>
        /// Shows wins as score/total, for example 2/5. The sweep wave count is used when the battle
        /// was swept.
        /// </summary>
        private void UpdateResultInfo_Activity()
        {
            int maxCount = QActivityData.Instance.GetBattleCount(QActivityData.Instance.curSelectedDetail);
            if (data.IsSweepActivity)
            {
                ShowWinCount(true, QActivityData.Instance.sweepWaveCount, maxCount);
            }
            else
            {
                ShowWinCount(true, data.winCount, maxCount);
            }
            UpdateResultInfo_Default();
        }
        #endregion
        #region 城废

        /// <summary>
        /// Only fights against another player get the key and HP texts; other city-ruins fights use
        /// the default layout. Nothing here calls CloseResultUiByDiffType. With no reward icons,
        /// the reveal ends in StartTweenScale, which applies the city-ruins auto-close.
        /// </summary>
        private void UpdateResultInfo_CityRuins()
        {
            if (QYGlobalData.Instance.IsOpponentPlayer())
            {
                m_CityRuinsTrans.gameObject.SetActive(true);
                SetUiResultTitle(IsWin);
                ShowStarsOrNot(false);
                string keyDesc = string.Empty;
                string hpDesc = string.Empty;
                if (IsWin)
                {
                    int keyCount = QCityRuinsData.Instance.GetKeyCountInBag();
                    keyDesc = QLanguage.GetLangCustom("CityRuins_Win_Key");
                    // %1 is the key change. On a loss it is negated for display, so a change of -2
                    // reads as 2 keys lost.
                    keyDesc = keyDesc.Replace("%1", data.m_ChangeCrKey.ToString());
                    int cfgId = (int) MiscCfg.EMisc.CR_KEY_MAX_COUNT;
                    MiscCfg keyMax = CfgManager.GetConfigById<MiscCfg>(cfgId);
                    int maxCount = int.Parse(keyMax.Para1);
                    // When the bag already holds the maximum set in Para1 of the CR_KEY_MAX_COUNT
                    // row, the max-count note is appended.
                    if (keyCount >= maxCount)
                    {
                        keyDesc += QLanguage.GetLangCustom("CityRuins_Max_Key_Count");
                    }

                    hpDesc = QLanguage.GetLangCustom("CityRuins_Hp_Need_Recover");
                    hpDesc = hpDesc.Replace("%1", data.m_GetCombatResultResponse.city_ruins_result.left_hp_percent + "%");
                }
                else
                {
                    if (data.m_ChangeCrKey < 0)
                    {
                        keyDesc = QLanguage.GetLangCustom("CityRuins_Lose_Key");
                        keyDesc = keyDesc.Replace("%1", (data.m_ChangeCrKey*(-1)).ToString());
                    }

                    // should_go_down adds its note here, and CB_Close then enters the next layer
                    // instead of jumping to the main UI.
                    if (data.m_GetCombatResultResponse.city_ruins_result.should_go_down)
                    {
                        keyDesc += QLanguage.GetLangCustom("CityRuins_Should_Go_Down");
                    }
                    hpDesc = QLanguage.GetLangCustom("CityRuins_Hp_Recover_Max");
                }
                m_CityRuinsKeyDesc.text = keyDesc;
                m_CityRuinsHpDesc.text = hpDesc;

                DisplaySequence.Add(m_CityRuinsTrans);
                ShowWinTrans(false);
                ShowLoseItemList(false);
            }
            else
            {
                UpdateResultInfo_Default();
            }
        }

        #endregion

        #region 帮战
        /// <summary>
        /// %1 is the win or lose point value, and %2 is sys_token_num plus buy_token_num, so 2 and
        /// 1 read as 3. The panel is not queued. The auto-close comes from StartTweenScale once the
        /// reveal ends, because no reward icons exist.
        /// </summary>
        private void UpdateResultInfo_GuildFight()
        {
            m_GuildFightTrans.gameObject.SetActive(true);
            string guildFightDesc;
            int freeCount = QResultData.Instance.m_GetCombatResultResponse.guild_fight_result.sys_token_num;
            int payCount = QResultData.Instance.m_GetCombatResultResponse.guild_fight_result.buy_token_num;
            if (IsWin)
            {
                guildFightDesc = QLanguage.GetLangCustom("GuildFight_Win_Desc");
                guildFightDesc = guildFightDesc.Replace("%1", QGuildFightData.Instance.ADD_POINT_WIN.ToString());
            }
            else
            {
                guildFightDesc = QLanguage.GetLangCustom("GuildFight_Lose_Desc");
                guildFightDesc = guildFightDesc.Replace("%1", QGuildFightData.Instance.ADD_POINT_LOSE.ToString());
            }
            guildFightDesc = guildFightDesc.Replace("%2", (freeCount + payCount).ToString());
            m_GuildFightDesc.text = guildFightDesc;
            SetUiResultTitle(IsWin);
            ShowStarsOrNot(false);
            ShowWinTrans(false);
            ShowLoseItemList(false);
        }
        #endregion

        #region 永恒塔

        /// <summary>
        /// Only a leader or a solo player gets the re-challenge and next-floor buttons and the
        /// per-star reward panel. Team members fall back to the normal win or lose layout.
        /// </summary>
        private void UpdateResultInfo_EternalTower()
        {
            // Leader or solo player: extra buttons and the per-star panel. The button layout runs
            // before the win check, so re-challenge is offered after a defeat as well.
            if (QTeamData.Instance.IsTeamLeaderOrNoTeam())
            {
                // copy before tween item
                List<Transform> relocateBeforeTweenItems = new List<Transform>();
                // Copies of OK are made before laying out, so all buttons are centred as a row 100
                // units apart.
                relocateBeforeTweenItems.Add(m_BtnOK.transform);
                // Clones copy OK's current state, which SetCloseTypeStatusBefore has already set,
                // including its disabled flag. isEnabled is turned back on so these buttons
                // respond at once while OK itself waits for the reveal.
                Transform copyBtnOk = ((GameObject) Instantiate(m_BtnOK.gameObject)).transform;
                copyBtnOk.GetComponent<UIImageButton>().isEnabled = true;
                copyBtnOk.parent = m_BtnOK.transform.parent;
                copyBtnOk.LocalNormalize();
                copyBtnOk.position = m_BtnOK.transform.position;
                copyBtnOk.name = "BtnRechallenge";
                copyBtnOk.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("Common_Rechallenge");
                UIEventListener.Get(copyBtnOk.gameObject).onClick = OnClick_BtnRechallenge;
                relocateBeforeTweenItems.Add(copyBtnOk.transform);

                // Next floor is offered only below the highest floor the server reports.
                if (GetEternalTowerFloor() < data.m_GetCombatResultResponse.eternal_combat_result.max_floor)
                {
                    Transform copyBtnOkNextFloor = ((GameObject)Instantiate(m_BtnOK.gameObject)).transform;
                    copyBtnOkNextFloor.GetComponent<UIImageButton>().isEnabled = true;
                    copyBtnOkNextFloor.parent = m_BtnOK.transform.parent;
                    copyBtnOkNextFloor.position = m_BtnOK.transform.position;
                    copyBtnOkNextFloor.LocalNormalize();
                    copyBtnOkNextFloor.name = "BtnNextFloor";
                    copyBtnOkNextFloor.Find("Label").GetComponent<UILabel>().text =
                        QLanguage.GetLangCustom("Common_Next_Floor");
                    UIEventListener.Get(copyBtnOkNextFloor.gameObject).onClick = OnClick_BtnNextFloor;
                    relocateBeforeTweenItems.Add(copyBtnOkNextFloor.transform);
                }

                int space = 100;
                int itemWidth = m_BtnOK.transform.GetComponent<UISprite>().width;
                // Computes centred positions around OK's original local position from OK's sprite
                // width and the 100 spacing. The positions are handed out in list order: OK,
                // re-challenge, then next floor when present.
                Vector3[] results = QCommon.GetAlignCenterPos_Horizontal(m_BtnOK.transform.localPosition, relocateBeforeTweenItems.Count,
                    itemWidth, space);
                for (int i = 0; i < relocateBeforeTweenItems.Count; i++)
                {
                    relocateBeforeTweenItems[i].localPosition = results[i];
                }

                if (IsWin)
                {
                    EternalCombatResultDto eternalCombatResult = data.m_GetCombatResultResponse.eternal_combat_result;
                    EternalTowerCfg configDetail = CfgManager.GetConfigById<EternalTowerCfg>(data.m_EternalTowerCfgId);
                    // Each of the three star rewards has its own reward string and condition text,
                    // indexed the same way as eternalCombatResult.stars.
                    string[] rewards = new string[]
                    {configDetail.Reward1, configDetail.Reward2, configDetail.Reward3};
                    string[] starDesc = new[]
                    {
                        QLanguage.GetLang(LangConfig.ETERNALTOWER_STAR1CONDITIONDESC, configDetail.Id),
                        QLanguage.GetLang(LangConfig.ETERNALTOWER_STAR2CONDITIONDESC, configDetail.Id),
                        QLanguage.GetLang(LangConfig.ETERNALTOWER_STAR3CONDITIONDESC, configDetail.Id)
                    };

                    Transform copySource = mEternalTowerTrans.Find("ItemPrefab");
                    copySource.gameObject.SetActive(false);

                    bool has3Star = false;

                    UIGrid parentGrid = mEternalTowerTrans.GetComponent<UIGrid>();
                    for (int i = 0; i < rewards.Length; i++)
                    {
                        // Reward strings are "id;count;id;count". An odd trailing token is ignored
                        // because the pair count uses integer division.
                        string[] tempCurReward = rewards[i].Split(';');
                        // Star codes: 0 not achieved (greyed), 1 reward already received, 2 newly
                        // earned this run (highlight and effect). Three entries are expected.
                        int starCode = eternalCombatResult.stars[i];

                        Transform item = ((GameObject) Instantiate(copySource.gameObject)).transform;
                        item.parent = copySource.parent;
                        item.LocalNormalize();
                        item.gameObject.SetActive(true);
                        Transform starTrans = item.Find("Star");
                        Transform starBg = starTrans.Find("Bg");
                        UILabel starDescTxt = item.Find("Desc").GetComponent<UILabel>();
                        starDescTxt.text = starDesc[i];
                        
                        Transform starEffect = item.Find("CurrGet");

                        Transform breatheLight = item.Find("BreathLight");
                        breatheLight.gameObject.SetActive(false);

                        Transform alreadyObtain = item.Find("RewardRecved");
                        Transform alreadyUnfetch = item.Find("Rewards");
                        UIGrid rewardItemGrid = item.Find("Rewards").GetComponent<UIGrid>();
                        Transform rewardItem = rewardItemGrid.transform.Find("ItemTemplate");
                        rewardItem.gameObject.SetActive(false);

                        
                        // Example: "101;2;205;1" gives two items, 101 x2 and 205 x1.
                        int totalReward = tempCurReward.Length / 2;
                        for (int j = 0; j < totalReward; j++)
                        {
                            Transform goodsItem = ((GameObject)Instantiate(rewardItem.gameObject)).transform;
                            goodsItem.parent = rewardItem.parent;
                            goodsItem.LocalNormalize();
                            goodsItem.gameObject.SetActive(true);
                            int cfgId = 0;
                            // TryParse leaves 0 when a token is not a number.
                            int.TryParse(tempCurReward[j * 2], out cfgId);
                            int count = 0;
                            int.TryParse(tempCurReward[j * 2 + 1], out count);
                            
                            goodsItem.name = cfgId.ToString();
                            QGoodsIconParamStruct iconParam = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(cfgId);
                            QCommon.SetCommonItemSprite(goodsItem, iconParam, count);
                            UIEventListener.Get(goodsItem.gameObject).onClick = OnClick_RealPvpReward;
                            // Items of a star that was not reached are greyed.
                            if (starCode == 0)
                            {
                                QCommon.SetBtnGrey(goodsItem, true);
                            }
                        }
   
                        rewardItemGrid.repositionNow = true;
                        
                        switch (starCode)
                        {
                            case 0:
                                // 达成没拿奖励
                                alreadyObtain.gameObject.SetActive(false);
                                alreadyUnfetch.gameObject.SetActive(true);
                                starEffect.gameObject.SetActive(false);
                                starBg.gameObject.SetActive(false);
                                starDescTxt.SetGrey(true);
                                break;
                            case 1:
                                // 领取了
                                alreadyObtain.gameObject.SetActive(true);
                                alreadyUnfetch.gameObject.SetActive(false);
                                starEffect.gameObject.SetActive(false);
                                starBg.gameObject.SetActive(true);
                                starDescTxt.SetGrey(false);
                                break;
                            case 2:
                                // 新取得
                                has3Star = true;
                                alreadyObtain.gameObject.SetActive(false);
                                alreadyUnfetch.gameObject.SetActive(true);
                                starEffect.gameObject.SetActive(true);
                                starBg.gameObject.SetActive(true);
                                starDescTxt.SetGrey(false);
                                // The sweep-light effect is parented to the star and moved onto it
                                // at unit scale.
                                QFxManager.FxInfo fxInfo = QFxManager.Instance.CreateFx("8_UI_Result_saoguang_01", ResourceType.UIEFFECT,
                                    starTrans, Vector3.zero, Quaternion.identity, false, 0.0f);
                                if (fxInfo != null)
                                {
                                    if (fxInfo.fxObject != null)
                                    {
                                        Transform m_fxTrans = fxInfo.fxObject.transform;
                                        m_fxTrans.position = starTrans.position;
                                        m_fxTrans.localScale = Vector3.one;
                                    }
                                }
    
                                break;
                        }
                    }
                    parentGrid.repositionNow = true;
                    mEternalTowerTrans.gameObject.SetActive(true);
                    // The extra sound plays only when some star was newly earned and all three
                    // star results were returned.
                    if (has3Star && eternalCombatResult.stars.Count == 3)
                    {
                        QSoundManager.Instance.PlaySfx((int)UiSound.ui_sound_02_15, 1.0f, false, true);
                    }

                    SetUiResultTitle(IsWin);
                    ShowStarsOrNot(false);
                    ShowWinTrans(false);
                    ShowLoseItemList(!IsWin);

                    // is_limit_reward opens the extra limit-reward window on top of this screen.
                    if (eternalCombatResult.is_limit_reward)
                    {
                        ShowEternalLimitRewardUi();
                    }
                }
                else
                {
                    UpdateResultLose();
                }
            }
            // 非队长胜利继续走默认流程
            else if (IsWin)
            {
                UpdateResultInfo_Default();
            }
            else
            {
                UpdateResultLose();
            }
        }

        /// <summary>
        /// The window is created before the event carrying the tower config id is sent.
        /// </summary>
        private void ShowEternalLimitRewardUi()
        {
            QUIManager.Instance.CreateUI("UI_EternalTowerLimitReward");
            QEventCenter.Instance.SendEvent(EEvent.EternalTower_ShowTerrifyingLimitReward, data.m_EternalTowerCfgId);
        }
        #endregion

        #region 默认处理
        private void UpdateResultInfo_Default()
        {
            if (IsWin)
            {
                UpdateResultWin_Default();
            }
            else
            {
                UpdateResultLose();
            }
        }
        #endregion

        #region 研究笔记
        /// <summary>
        /// Title only. SetUiResultTitle skips the win and lose blocks here, and the countdown
        /// starts at once because CompareNotes is in the always-auto-close group.
        /// </summary>
        private void UpdateResultInfo_CompareNotes()
        {
            SetUiResultTitle(IsWin);
            ShowStarsOrNot(false);
            CloseResultUiByDiffType();
        }
        #endregion

        #region 处理各种类型的胜利展示
        /// <summary>
        ///   章节关卡
        /// </summary>
        private void UpdateResultWin_ChapterLevel(ChapterLevelCombatResultDto dto)
        {
            SetUiResultTitle(true);
            ShowStarsOrNot(true);
            int gold, essence, exp;
            GetDropCommonItem(data.Drops, out gold, out essence, out exp);
            int gold_reward = 0;
            int essence_reward = 0;
            int exp_reward = 0;
            // Only one currency branch can match the awarded card item; a non-currency item leaves
            // all three at 0.
            if (dto.item_cfg_id == (int) QBagData.specialId.Gold)
                gold_reward = dto.item_count;
            else if (dto.item_cfg_id == (int) QBagData.specialId.Crystal)
                essence_reward = dto.item_count;
            else if (dto.item_cfg_id == (int) QBagData.specialId.Exp)
                exp_reward = dto.item_count;
            // In hard chapter levels the card reward also appears in the drop list. If that reward
            // is gold, essence or exp, it is subtracted here so the top counters do not count it
            // twice.
            int goldReal = gold - gold_reward;
            int essenceReal = essence - essence_reward;
            int expReal = exp - exp_reward;
            // Example: the drops carry 500 gold and the card item is 200 gold, so the gold counter
            // shows 300.
            SetCommonItem(goldReal, essenceReal, expReal);

            // OK stays disabled until a card is picked; PickUpCardStart_Handler enables it.
            m_BtnOK.isEnabled = false;
            int star = dto.star;
            DisplayStars(star);
            if (NeedShowCards())
            {
                DisplayCard(star);
            }
            else
            {
                ShowRewards(m_DropItem);
            }
        }

        /// <summary>
        ///   第二个大散图探索关卡
        /// </summary>
        private void UpdateResultWin_MapExploration()
        {
            SetUiResultTitle(true);
            ShowStarsOrNot(false);
            int gold, essence, exp;
            GetDropCommonItem(data.Drops, out gold, out essence, out exp);
            SetCommonItem(gold, essence, exp);

            ShowRewards(m_DropItem);
        }


        /// <summary>
        ///  试炼通天塔战斗胜利
        /// </summary>
        private void UpdateResultWin_MapGuardian(MapGuardianCombatResultDto dto)
        {
            SetUiResultTitle(true);
            ShowStarsOrNot(false);
            int gold, essence, exp;
            GetDropCommonItem(data.Drops, out gold, out essence, out exp);
            SetCommonItem(gold, essence, exp);
            DisplayStars(dto.star);
            ShowRewards(m_DropItem);
        }

        /// <summary>
        ///   其他战斗胜利
        /// </summary>
        private void UpdateResultWin_Default(bool showStar = false)
        {
            SetUiResultTitle(IsWin);
            ShowStarsOrNot(showStar);
            int gold, essence, exp;
            GetDropCommonItem(data.Drops, out gold, out essence, out exp);
            SetCommonItem(gold, essence, exp);

            ShowRewards(m_DropItem);
            // Hunt results add a captain badge for the team leader, and a hunt badge while the
            // hunt is unfinished. Both are queued after the currencies and icons.
            if (data.m_CombatType == CombatType.COMBAT_HUNT && QTeamData.Instance.IsTeamLeader())
            {
                DisplaySequence.Add(m_CaptainAdd);
            }

            if (data.m_CombatType == CombatType.COMBAT_HUNT && !QHuntData.Instance.IsHuntFinish())
            {
                DisplaySequence.Add(m_HuntAdd);
            }
            
            if (data.m_CombatType == CombatType.COMBAT_ADVANCED_PVP)
            {
                setAdvancedCombatInfo();
            }
        }
        
        // Need show battle rewards ?
        private bool NeedShowRewards()
        {
            // Only the ladder hides item rewards; every other type returns true.
            bool flag = true;
            switch (data.m_CombatType)
            {
                case CombatType.COMBAT_LADDER:
                    flag = false;
                break;
                default: break;
            }
            return flag;
        }

        private void setAdvancedCombatInfo()
        {
            // Advanced-PVP results take part of the lose area, so the scroll clip height is cut to
            // 260.
            var round = m_LoseScrollView.baseClipRegion;
            round.w = 260;
            m_LoseScrollView.baseClipRegion = round;
            // Each stage branch picks the flag art and fills ranking and score from a MiscCfg row.
            // If that row is missing, the labels keep their prefab text, though some branches have
            // already set the flag sprite.
            MiscCfg misc;
            // The tournament stage is read after the fight, so a match ending in a waiting stage
            // counts as the round just played. For example, waiting for the next step means the
            // opening round.
            switch (QAdvancedPVPData.Instance.PvpStatus)
            {
                // 布阵时间，说明是冠军赛胜利
                case AdvancedPvpStatue.ADVANCED_PVP_STATUE_WAIT_ALL_COMBAT:
                    if(IsWin)
                    {
                        mFlagUISprite.spriteName = "AdvancedPVP_ui_027";
                        misc = CfgManager.GetConfigById<MiscCfg>((int)MiscCfg.EMisc.ADVANCEDPVP_CHAMPION);
                        if (misc != null)
                        {
                            mRanking.text = QLanguage.GetLangCustom("The_Champion");
                            mScore.text = "+" + misc.Para1;
                        }
                    }
                    else
                    {
                        mFlagUISprite.spriteName = "AdvancedPVP_ui_025";
                        misc = CfgManager.GetConfigById<MiscCfg>((int)MiscCfg.EMisc.ADVANCEDPVP_ADVANCESECOND);
                        if (misc != null)
                        {
                            mRanking.text = QLanguage.GetLangCustom("The_Second");
                            mScore.text = "+" + misc.Para1;
                        }
                    }
                    break;
                // 32进16
                case AdvancedPvpStatue.ADVANCED_PVP_STATUE_STEP_1:
                // In the first-step stages both outcomes read the same row: a win shows Para1, a
                // loss shows Para2.
                case AdvancedPvpStatue.ADVANCED_PVP_STATUE_STEP_1_MATCH_END:
                case AdvancedPvpStatue.ADVANCED_PVP_STATUE_WAIT_STEP_2:
                    misc = CfgManager.GetConfigById<MiscCfg>((int)MiscCfg.EMisc.ADVANCEDPVP_ADVANCETHIRD);
                    if (misc != null)
                    {
                        mFlagUISprite.spriteName = "AdvancedPVP_ui_024";
                        if (IsWin)
                        {
                            mRanking.text = QLanguage.GetLangCustom("The_Battle_Win");
                            mScore.text = "+" + misc.Para1;
                        }
                        else
                        {
                            mRanking.text = QLanguage.GetLangCustom("The_Battle_Failure");
                            mScore.text = "+" + misc.Para2;
                        }
                    }
                    break;
                // 16进8
                case AdvancedPvpStatue.ADVANCED_PVP_STATUE_STEP_2:
                case AdvancedPvpStatue.ADVANCED_PVP_STATUE_WAIT_STEP_3:
                    // A step-two win shows a text instead of a score; only a loss reads a MiscCfg
                    // row.
                    if(IsWin)
                    {
                        mFlagUISprite.spriteName = "AdvancedPVP_ui_024";
                        mRanking.text = QLanguage.GetLangCustom("The_Battle_Win");
                        mScore.text = QLanguage.GetLangCustom("Advanced_4_To_2");
                    }
                    else
                    {
                        mFlagUISprite.spriteName = "AdvancedPVP_ui_026";
                        misc = CfgManager.GetConfigById<MiscCfg>((int)MiscCfg.EMisc.ADVANCEDPVP_ADVANCEFORTH);
                        if (misc != null)
                        {
                            mRanking.text = QLanguage.GetLangCustom("The_Third");
                            mScore.text = "+" + misc.Para1;
                        }
                    }
                    break;
                // Any other stage is treated like the final wait stage.
                default:
                    if(IsWin)
                    {
                        mFlagUISprite.spriteName = "AdvancedPVP_ui_027";
                        misc = CfgManager.GetConfigById<MiscCfg>((int)MiscCfg.EMisc.ADVANCEDPVP_CHAMPION);
                        if (misc != null)
                        {
                            mRanking.text = QLanguage.GetLangCustom("The_Champion");
                            mScore.text = "+" + misc.Para1;
                        }
                    }
                    else
                    {
                        mFlagUISprite.spriteName = "AdvancedPVP_ui_025";
                        misc = CfgManager.GetConfigById<MiscCfg>((int)MiscCfg.EMisc.ADVANCEDPVP_ADVANCESECOND);
                        if (misc != null)
                        {
                            mRanking.text = QLanguage.GetLangCustom("The_Second");
                            mScore.text = "+" + misc.Para1;
                        }
                    }
                    break;
            }
            // The panel is shown directly rather than queued, so it appears together with the
            // title.
            mAdvanceRewards.gameObject.SetActive(true);
        }

        /// <summary>
        ///   其他战斗失败
        /// </summary>
        private void UpdateResultLose()
        {
            SetUiResultTitle(false);
            // The lose-tip list depends on the player's level.
            ShowLoseItemList(QYPlayerInfoData.Instance.Level);
            // The lose list is built before this call because an auto-close greys its icons
            // through SetCloseTypeStatusAfter. The close mode is chosen here at once, and
            // StartTweenScale applies it again after the reveal.
            CloseResultUiByDiffType();
            if (data.m_CombatType == CombatType.COMBAT_ADVANCED_PVP)
            {
                setAdvancedCombatInfo();
            }
            else if (data.m_CombatType == CombatType.COMBAT_VIRTUAL_BATTLE)
            {
                ShowStarsOrNot(false);
                int gold, essence, exp;
                GetDropCommonItem(data.Drops, out gold, out essence, out exp);
                SetCommonItem(gold, essence, exp);
                ShowRewards(m_DropItem);
                // Virtual battles show rewards even on a loss. The lose list that SetUiResultTitle
                // turned on is hidden again, and the win block with the currencies is shown.
                ShowLoseItemList(false);
                ShowWinTrans(true);
            }
        }
        
        private void ShowWinTrans(bool show)
        {
            m_Win.gameObject.SetActive(show);
        }

        private void ShowLoseItemList(bool show)
        {
            m_Lose.gameObject.SetActive(show);
        }
        #endregion

        #region 公共部分
        /// <summary>
        /// CompareNotes and real-PVP only change the title art. Their own panels stay, and the
        /// generic win and lose blocks are never toggled.
        /// </summary>
        private void SetUiResultTitle(bool win)
        {
            // 显示胜利或者失败界面
            if (ShowWinOrLose())
            {
                ShowWinTrans(win);
                ShowLoseItemList(!win);
            }

            string bgName;
            if (win)
            {
                m_Title.spriteName = "result_ui_108";
                bgName = "result_ui_107";
            }
            else
            {
                m_Title.spriteName = "result_ui_109";
                bgName = "result_ui_1009";
            }
            m_CommonStreamer1.spriteName = bgName;
            m_CommonStreamer2.spriteName = bgName;
            // Resizes the title widget to the chosen sprite's own dimensions.
            m_Title.MakePixelPerfect();
        }

        private bool ShowWinOrLose()
        {
            // Returns false for CompareNotes and real-PVP, and true for every other type.
            bool flag = true;
            switch (data.m_CombatType)
            {
                case CombatType.COMBAT_COMPARE_NOTES:
                case CombatType.COMBAT_REAL_PVP:
                    flag = false;
                    break;
            }
            return flag;
        }

        /// <summary>
        /// 是否显示星星的展示
        /// </summary>
        private void ShowStarsOrNot(bool show)
        {
            // Stars and the "rewards" label share a slot; one is shown when the other is hidden.
            // Only the label joins the reveal sequence here; stars are added by DisplayStars.
            m_Stars.gameObject.SetActive(show);
            m_LabelBg.gameObject.SetActive(!show);
            if (!show)
            {
                DisplaySequence.Add(m_LabelBg);
            }
        }

        private void ShowWinCount(bool show, int score, int total)
        {
            // The text is the localized prefix followed by score/total, so score 3 and total 5 end
            // in 3/5.
            m_PlainText.text = QLanguage.GetLangCustom("Activity_Winning_Score") + score + "/" + total;
            m_PlainText.gameObject.SetActive(show);
        }

        private void ShowPVPCredits(bool show, int credits)
        {
            m_PlainText1.text = QLanguage.GetLangCustom("PVP_UI_Ladder_Credit") + credits;
            m_PlainText1.gameObject.SetActive(show);
        }


        /// <summary>
        /// Pulls exp, gold and essence out of the drops; the last entry of each kind wins. Other
        /// drops with a non-negative config id are rebuilt into m_DropItem for the icon row. A null
        /// list leaves all three counts at 0 and keeps m_DropItem as it was.
        /// </summary>
        private void GetDropCommonItem(List<QDropParam> dropList, out int gold, out int essence, out int exp)
        {
            exp = 0;
            gold = 0;
            essence = 0;

            if (dropList == null)
            {
                return;
            }

            // Collecting into a separate list lets the method work even when dropList is
            // m_DropItem itself, because m_DropItem is cleared only after the scan.
            var remainedDrops = new List<QDropParam>();
            for (int i = 0; i < dropList.Count; i++)
            {
                QDropParam dropParam = dropList[i];
                // Example: drops of exp 120, gold 300, item 1001 x2 and gold 50 give exp 120 and
                // gold 50, since the later gold replaces the earlier one. m_DropItem then holds
                // only item 1001.
                if (dropParam.ConfigId == (int) QBagData.specialId.Exp)
                    exp = dropParam.Count;
                else if (dropParam.ConfigId == (int) QBagData.specialId.Gold)
                    gold = dropParam.Count;
                else if (dropParam.ConfigId == (int) QBagData.specialId.Crystal)
                    essence = dropParam.Count;
                else if (dropParam.ConfigId >= 0)
                {
                    remainedDrops.Add(dropParam);
                }
            }
            m_DropItem.Clear();
            for (int i = 0; i < remainedDrops.Count; i++)
            {
                m_DropItem.Add(remainedDrops[i]);
            }
        }

        /// <summary>
        /// Queues the labels in gold, essence, exp order. They sit inside the win block, so they
        /// show only when that block is active.
        /// </summary>
        private void SetCommonItem(int gold, int essence, int exp)
        {
            m_Gold.text = gold.ToString();
            DisplaySequence.Add(m_Gold.transform);
            m_Essence.text = essence.ToString();
            DisplaySequence.Add(m_Essence.transform);
            m_Exp.text = exp.ToString();
            DisplaySequence.Add(m_Exp.transform);
        }

        /// <summary>
        /// 基础奖励显示
        /// </summary>
        private void ShowRewards(List<QDropParam> dto_list)
        {
            if (!NeedShowRewards())
                return;
                
            // Item names in m_RewardItemGroup use the index into dto_list.
            // OnClick_BtnRewardItemTips reads m_DropItem by that index, so dto_list must be
            // m_DropItem.
            m_RewardsItemCount = dto_list.Count;
            // With no rewards the method returns before replacing m_RewardItemGroup.
            // StartTweenScale then sees a count of 0 and goes straight to the close step.
            if (m_RewardsItemCount == 0)
            {
                return;
            }
            m_RewardItemGroup = new Transform[m_RewardsItemCount];
            int space = 34;
            int itemWidth = Prefab_RewardListItem.GetComponent<UISprite>().width;
            Vector3 gridPos = Prefab_RewardListItem.localPosition;
            // Positions are centred on the template's local position, with 34 units between icons.
            Vector3[] results = QCommon.GetAlignCenterPos_Horizontal(gridPos, m_RewardsItemCount,
                itemWidth, space);
            for (int i = 0; i < m_RewardsItemCount; i++)
            {
                int gridSpecialId = dto_list[i].ConfigId;
                
                // In city-ruins fights a key drop is hidden when the key count did not rise. Its
                // slot stays null, and StartTweenScale skips null slots.
                if (data.m_CombatType == CombatType.COMBAT_CITY_RUINS &&
                    QCityRuinsData.Instance.CityRuinsKeyId == gridSpecialId)
                {
                    if (data.m_ChangeCrKey <= 0) // 如果没有增加或者是扣减Key的获得，Key不应该显示
                    {
                        m_RewardItemGroup[i] = null;
                        continue;
                    }
                }

                Transform item = ((GameObject)GameObject.Instantiate(Prefab_RewardListItem.gameObject)).transform;
                m_RewardItemGroup[i] = item;
                item.parent = m_Rewards;
                item.localPosition = results[i];
                // Icons start at 1.5 scale and inactive; StartTweenScale activates each one and
                // tweens it down to 1.
                item.localScale = new Vector3(1.5f, 1.5f, 1.5f);
                item.localRotation = Quaternion.identity;
                item.gameObject.layer = m_Rewards.gameObject.layer;
                item.gameObject.SetActive(false);
                // Named by list index, which OnClick_BtnRewardItemTips uses to index m_DropItem.
                item.name = NAME_REWARD_GROUP + i;
                UILabel countLabel = item.Find("Count").GetComponent<UILabel>();
                // This key check is not limited to city-ruins fights. Whenever the key is among
                // the drops, its count label shows only when m_ChangeCrKey is above 1, and then
                // shows that value.
                if (QCityRuinsData.Instance.CityRuinsKeyId == gridSpecialId)
                {
                    // The key count label appears only for more than one key; a single key shows
                    // the bare icon.
                    if (data.m_ChangeCrKey > 1)
                    {
                        countLabel.gameObject.SetActive(true);
                        countLabel.text = data.m_ChangeCrKey.ToString();
                    }
                    else
                    {
                        countLabel.gameObject.SetActive(false);
                    }
                }
                QGoodsIconParamStruct iconParam = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(gridSpecialId);
                QCommon.SetCommonItemSprite(item, iconParam, dto_list[i].Count);
                // Name, count and quality are recorded only for icons actually shown, so a hidden
                // key stays out of the chat summary.
                list_reward_Name.Add(iconParam.Name);
                list_reward_Count.Add(dto_list[i].Count);
                list_Quality.Add(iconParam.Quality);
                UIEventListener.Get(item.gameObject).onClick = OnClick_BtnRewardItemTips;
            }
        }

        /// <summary>
        /// Builds one system-channel chat line listing what was gained. It starts with a localized
        /// intro, then the currency amounts from list_gold, then each item from the reward lists
        /// with its quality colour and count. Parts are joined by the localized separator, and
        /// nothing is sent when both lists are empty.
        /// </summary>
        private void Reward_SendSelfMessage()
        {
            // spriteNames and crystalNames are parallel. A currency sprite found in list_goldName
            // adds the language key at the same position to findName.
            string[] spriteNames = {"icon3", "icon2", "icon5", "icon1", "icon6", "icon12", "icon4"};
            string[] crystalNames = {"Common_Gold", "Common_Essence", "Common_Red_Diamond", "Common_Exp", "Common_ARENA_POINT", "Common_Glory", "Common_Blue_Diamond"};
            List<string> findName = new List<string>();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < spriteNames.Length; i++)
            {
                if (list_goldName.Contains(spriteNames[i]))
                {
                    findName.Add(crystalNames[i]);
                }
            }
            if (list_gold.Count > 0)
            {
                sb.Append(QLanguage.GetLangCustom("Result_AddItem_Tips"));
                for (int i = 0; i < list_gold.Count; i++)
                {
                    // findName is built by spriteNames order, but list_gold is in gold, essence,
                    // exp order. The two are paired by index, so each amount gets the name at the
                    // same position.
                    sb.Append(QLanguage.GetLangCustom("Result_AddItem_Tips_Goods").Replace("%1",list_gold[i].ToString()) + QCommon.GetQualitySixTeenColor((int)EQuality.QUALITY_COMMON) + QLanguage.GetLangCustom(findName[i]));
                    string separator = string.Empty;
                    if (i < list_gold.Count - 1)
                    {
                        separator = QLanguage.GetLangCustom("Result_Separate");
                    }
                    sb.Append(separator);
                }
            }

            if (list_reward_Name.Count > 0)
            {
                // If currencies came first, a separator joins the two parts; otherwise the intro
                // text opens the item part.
                if(list_gold.Count > 0)
                    sb.Append(QLanguage.GetLangCustom("Result_Separate"));
                else
                    sb.Append(QLanguage.GetLangCustom("Result_AddItem_Tips"));
                for (int i = 0; i < list_reward_Name.Count; i++)
                {
                    string tips1 = null;
                    // This compares a reward name with a sprite-name table entry by position. That
                    // index only exists while there are at most seven rewards.
                    if (list_reward_Name[i] == spriteNames[i])
                    {
                        tips1 = QLanguage.GetLangCustom("Result_AddItem_Tips_Goods");
                    }
                    else
                    {
                        // The number suffix is appended whenever the reward name differs from the
                        // sprite-name entry at the same index.
                        tips1 = QLanguage.GetLangCustom("Result_AddItem_Tips_Goods") + QLanguage.GetLangCustom("Result_Number");
                    }
                    sb.Append(tips1.Replace("%1", list_reward_Count[i].ToString()));
                    sb.Append(QCommon.GetQualitySixTeenColor(list_Quality[i]) + list_reward_Name[i]);
                    string separator = string.Empty;
                    if (i < list_reward_Name.Count - 1)
                    {
                        separator = QLanguage.GetLangCustom("Result_Separate");
                    }
                    sb.Append(separator);
                }
            }
            if (sb.Length > 0)
            {
                QChatService.Instance.SendSelfMessage(ChannelType.CHANNEL_SYSTEM, sb.ToString());
            }
        }

        #region 章节扫荡

        /// <summary>
        /// Sweep round being shown, from 0 up to m_iSweepRound. Update advances it every
        /// SHOW_SWEEP_REWARD_DURATION seconds and resets it to 0 at the end.
        /// </summary>
        private int m_RoundIndex;
        /// <summary>
        /// Running totals of the rounds already shown.
        /// </summary>
        private int m_AddedGold = 0;
        private int m_AddedEssence = 0;
        private int m_AddedExp = 0;

        /// <summary>
        /// Turns on the sweep block in Update; it is cleared when playback ends.
        /// </summary>
        private bool m_ShowSweepReward = false;

        /// <summary>
        /// Per-round amounts from GetRoundItem, one entry per sweep round.
        /// </summary>
        private int[] m_RoundGold;
        private int[] m_RoundEssence;
        private int[] m_RoundExp;

        /// <summary>
        /// Nothing is queued for the reveal here, so the counters are visible at once. The sweep
        /// block in Update plays the rounds, then tweens in the item icons and enables OK.
        /// </summary>
        private void UpdateResultInfo_ChapterLevelSweep()
        {
            SetUiResultTitle(true);
            ShowStarsOrNot(true);

            GetRoundItem(data.Drops);
            m_ShowSweepReward = true;
            ShowSweepRewards();
        }

        /// <summary>
        /// Splits the swept totals evenly over the rounds using integer division. The last round
        /// takes the remainder, so the rounds always sum exactly to the totals. Example: 100 gold
        /// over 3 rounds gives 33, 33, 34. m_iSweepRound must be at least 1, or ShowSweepRewards
        /// indexes an empty array.
        /// </summary>
        private void GetRoundItem(List<QDropParam> drop_list)
        {
            int gold = 0;
            int essence = 0;
            int exp = 0;
            GetDropCommonItem(drop_list, out gold, out essence, out exp);
            // m_iSweepRound sets the array size; rounds are indexed 0 to m_iSweepRound - 1.
            int totalCount = data.m_iSweepRound;
            m_RoundGold = new int[totalCount];
            m_RoundEssence = new int[totalCount];
            m_RoundExp = new int[totalCount];
            // 为最后一次战斗的累加补充最后的数量
            int lastGold = gold;
            int lastEssence = essence;
            int lastExp = exp;
            for (int i = 0; i < totalCount; ++i)
            {
                if (i == (totalCount - 1))
                {
                    m_RoundGold[i] = lastGold;
                    m_RoundEssence[i] = lastEssence;
                    m_RoundExp[i] = lastExp;
                    continue;
                }
                m_RoundGold[i] = gold / totalCount;
                lastGold = lastGold - m_RoundGold[i];
                m_RoundEssence[i] = essence / totalCount;
                lastEssence = lastEssence - m_RoundEssence[i];
                m_RoundExp[i] = exp / totalCount;
                lastExp = lastExp - m_RoundExp[i];
            }
        }

        /// <summary>
        /// Round 0 shows the first round's amounts. Middle rounds show the running total plus this
        /// round's gain. The round equal to m_iSweepRound shows the final total. The running totals
        /// are added after display, so the shown total lags by one round.
        /// </summary>
        private void ShowSweepRewards()
        {
            // Example with 3 rounds of 33, 33 and 34 gold: index 0 shows 33, index 1 shows
            // 33(+33), index 2 shows 66(+34), and index 3 shows 100.
            if (m_RoundIndex == 0)
            {
                m_Gold.text = m_RoundGold[m_RoundIndex].ToString();
                m_Essence.text = m_RoundEssence[m_RoundIndex].ToString();
                m_Exp.text = m_RoundExp[m_RoundIndex].ToString();
            }
            else if (m_RoundIndex == data.m_iSweepRound)
            {
                m_Gold.text = m_AddedGold.ToString();
                m_Essence.text = m_AddedEssence.ToString();
                m_Exp.text = m_AddedExp.ToString();
            }
            else
            {
                m_Gold.text = m_AddedGold + "(+" + m_RoundGold[m_RoundIndex] + ")";
                m_Essence.text = m_AddedEssence + "(+" + m_RoundEssence[m_RoundIndex] + ")";
                m_Exp.text = m_AddedExp + "(+" + m_RoundExp[m_RoundIndex] + ")";
            }
            if (m_RoundIndex < data.m_iSweepRound)
            {
                m_AddedGold = m_AddedGold + m_RoundGold[m_RoundIndex];
                m_AddedEssence = m_AddedEssence + m_RoundEssence[m_RoundIndex];
                m_AddedExp = m_AddedExp + m_RoundExp[m_RoundIndex];
            }
        }

        #endregion

        /// <summary>
        /// 角色等级显示物品:主角等级
        /// </summary>
        private void ShowLoseItemList(int RoleLevel)
        {
            sItemId = null;
            IList<CfgBase> list = CfgManager.GetConfig<AbilityEnhanceCfg>();
            
            for (var i = 0; i < list.Count; i++)
            {
                var item = (AbilityEnhanceCfg)list[i];
                if (RoleLevel >= item.LevelStart && RoleLevel <= item.LevelEnd)
                {
                    sItemId = item.FunctionId.Split(';');
                    break;
                }
            }
            m_LoseItemCount = sItemId != null ? sItemId.Length : 0;
            if (m_LoseItemCount == 0)
            {
                return;
            }
            // This reassigns the win reward array. After a loss, m_RewardItemGroup holds lose-tip
            // slots, but m_RewardsItemCount still counts rewards.
            m_RewardItemGroup = new Transform[m_LoseItemCount];
            m_LoseItemIco = new Transform[m_LoseItemCount];
            for (int i = 0; i < m_LoseItemCount; i++)
            {
                var obj = (GameObject)GameObject.Instantiate(Prefab_LoseListItem.gameObject);
                // Named by index so OnClick_LoseItem can parse it back to an entry of sItemId.
                obj.name = i.ToString();
                obj.transform.parent = m_LoseGrid;
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                obj.SetActive(true);
                // Help-tip entries are MiscCfg rows at 120000 plus the function id from the
                // level-range config. OnClick_LoseItem uses the same offset to choose the panel to
                // open after closing.
                MiscCfg item = CfgManager.GetConfigById<MiscCfg>(120000 + int.Parse(sItemId[i]));
                UILabel name = obj.transform.Find("Name").GetComponent<UILabel>();
                name.text = QLanguage.GetLang(LangConfig.MISC_DESC, item.Id);
                UILabel tips = obj.transform.Find("Detail").GetComponent<UILabel>();
                tips.text = QLanguage.GetLang(LangConfig.MISC_DESC1, item.Id);
                m_LoseItemIco[i] = obj.transform.Find("Ico");
                // The icon child is renamed with the reward prefix. SetCloseTypeStatusAfter
                // disables these icons through m_LoseItemIco.
                m_LoseItemIco[i].name = NAME_REWARD_GROUP + i;
                UIEventListener.Get(obj).onClick = OnClick_LoseItem;
                // ClientPara1 of the tip's MiscCfg row names the icon sprite.
                m_LoseItemIco[i].GetComponent<UISprite>().spriteName = item.ClientPara1;
            }
            m_LoseGrid.GetComponent<UIGrid>().repositionNow = true;
        }

        /// <summary>
        /// The object name is the index set when the item was created, and it selects the entry in
        /// sItemId. IsHelpBtnPress makes a chapter-level close go to the main UI so the help panel
        /// can open there.
        /// </summary>
        private void OnClick_LoseItem(GameObject obj)
        {
            int idx = int.Parse(obj.name);
            QYGlobalData.Instance.WillOpenPanelId = int.Parse(sItemId[idx]) + 120000;
            IsHelpBtnPress = true;
            // Eternal Tower special deal
            if (data.m_CombatType == CombatType.COMBAT_AION_BATTLE)
            {
                QYGlobalData.Instance.cacheUIName = null;
            }
            CloseResultUi();
        }

        /// <summary>
        ///   OK按钮回调
        /// </summary>
        private void OnClick_BtnOK(GameObject obj)
        {
            // Rereads the three counter labels so the chat summary uses what is on screen, and
            // adds only positive amounts. A label that is not a plain integer makes int.Parse
            // throw. The catch logs it, and the close below still runs.
            if (!string.IsNullOrEmpty(m_Gold.text))
            {
                try
                {
                    if (!string.IsNullOrEmpty(m_Gold.text) && int.Parse(m_Gold.text) > 0)
                    {
                        list_gold.Add(m_Gold.text);
                        list_goldName.Add(m_GoldSprite.spriteName);
                    }
                    if (!string.IsNullOrEmpty(m_Essence.text) && int.Parse(m_Essence.text) > 0)
                    {
                        list_gold.Add(m_Essence.text);
                        list_goldName.Add(m_EssenceSprite.spriteName);
                    }
                    if (!string.IsNullOrEmpty(m_Exp.text) && int.Parse(m_Exp.text) > 0)
                    {
                        list_gold.Add(m_Exp.text);
                        list_goldName.Add(m_ExpSprite.spriteName);
                    }
                    Reward_SendSelfMessage();
                }
                catch (System.Exception ex)
                {
                    Debug.LogError("Exception: " + ex.ToString());
                }
            }
            // Both result sounds are stopped, whatever the outcome.
            QSoundManager.Instance.StopSfx((int)UiSound.Ui_victory);
            QSoundManager.Instance.StopSfx((int)UiSound.Ui_defeated);
            CloseResultUi();
        }

        /// <summary>
        /// A team leader moving on closes this screen for members too, whatever state it is in.
        /// </summary>
        private void CloseByTeamLeader_Handler(object obj)
        {
            CloseResultUi();
        }

        /// <summary>
        /// guild_team_reward codes 230022, 230021 and 1 each pick a different bonus badge; any
        /// other value hides it. Badges are appended to DisplaySequence after the main content, so
        /// they appear last in the reveal.
        /// </summary>
        private void OnUpdataRewardStatus()
        {
            // Badges need a server response. Without one, the guild badge stays hidden as InitUI
            // left it.
            if (data.m_GetCombatResultResponse != null)
            {
                if (data.m_GetCombatResultResponse.guild_team_reward == 230022)
                {
                    m_GuildAdd.spriteName = "result_ui_404";
                    DisplaySequence.Add(m_GuildAdd.transform);
                }
                else if (data.m_GetCombatResultResponse.guild_team_reward == 230021)
                {
                    m_GuildAdd.spriteName = "result_ui_405";
                    DisplaySequence.Add(m_GuildAdd.transform);
                }
                else if (data.m_GetCombatResultResponse.guild_team_reward == 1)
                {
                    m_GuildAdd.spriteName = "result_ui_422";
                    DisplaySequence.Add(m_GuildAdd.transform);
                }
                else
                {
                    m_GuildAdd.gameObject.SetActive(false);
                }
                // The auxiliary-pet badge uses the ResultUi sprite from the config of the pet the
                // player has equipped.
                if (data.m_GetCombatResultResponse.auxiliary_pet_reward)
                {
                    // Assumes the equipped auxiliary pet is in the bag whenever the server reports
                    // its bonus; a missing item would throw here.
                    QBagFashionItem item = QYBagData.Instance.GetAuxiliaryPetInBag(QYPlayerInfoData.Instance.PlayerInfo.auxiliary_pet_id);
                    AuxiliaryPetDto dto = (AuxiliaryPetDto)item.dto;
                    AuxiliaryPetCfg cfg = CfgManager.GetConfigById<AuxiliaryPetCfg>(dto.cfg_id);
                    m_AuxPetAdd.spriteName = cfg.ResultUi;
                    DisplaySequence.Add(m_AuxPetAdd.transform);
                }
            }
        }
        #endregion

        /// <summary>
        /// Exploration and CompareNotes never show OK before the content. Other modes show it,
        /// disabled, only when the player is not in a team.
        /// </summary>
        private void SetCloseTypeStatus()
        {
            switch (data.m_CombatType)
            {
                case CombatType.COMBAT_MAP_EXPLORATION:  //要跳转其他界面的战斗类型，不处理组队的情况
                case CombatType.COMBAT_COMPARE_NOTES://要跳转其他界面的战斗类型，不处理组队的情况
                    SetCloseTypeStatusBefore(false);
                    break;
                default:
                    SetCloseTypeStatusBefore(!QTeamData.Instance.IsInTeam());
                    break;
            }
        }

        /// <summary>
        /// Chooses how the screen closes once rewards are shown. Chapter and real-PVP keep a manual
        /// OK. The listed modes always auto-close. Other modes auto-close only inside a team, where
        /// the next mode arrives without player input.
        /// </summary>
        private void CloseResultUiByDiffType()
        {
            switch (data.m_CombatType)
            {
                case CombatType.COMBAT_REAL_PVP:
                case CombatType.COMBAT_CHAPTER_LEVEL:
                    SetCloseTypeStatusAfter(true);
                    break;
                case CombatType.COMBAT_COMPARE_NOTES:
                case CombatType.COMBAT_CITY_RUINS:
                case CombatType.COMBAT_TREASURE_MAP:
                case CombatType.COMBAT_GUILD_BATTLE:
                case CombatType.COMBAT_MAP_EXPLORATION:
                case CombatType.COMBAT_HUNT: // 猎魔改成自动
                    SetCloseTypeStatusAfter(false, AUTO_CLOSE_UI_TYPE_NORMAL);
                    break;
                default:
                    SetNormalCloseTypeStatusAfter(AUTO_CLOSE_UI_TYPE_JUMP);
                    break;
            }
        }

        /// <summary>
        /// 一般来说，
        /// 1. 没组队情况下，关卡会直接返回关卡界面，这样就不用自动关闭
        /// 2. 有组队的情况下，会关闭界面，等待眼前的模式的到来
        /// </summary>
        private void SetNormalCloseTypeStatusAfter(int auto_close_type = AUTO_CLOSE_UI_TYPE_JUMP)
        {
            if (QTeamData.Instance.IsInTeam())
            {
                SetCloseTypeStatusAfter(false, auto_close_type);
            }
            else
            {
                SetCloseTypeStatusAfter(true);
            }
        }

        /// <summary>
        /// Runs before the content is built. OK is shown but disabled until the rewards finish, or
        /// hidden for team play and for modes that jump elsewhere. Winning hard chapter levels hide
        /// it entirely until a card is picked.
        /// </summary>
        private void SetCloseTypeStatusBefore(bool show_btn_ok)
        {
            m_CloseUiTips.gameObject.SetActive(false);
            if (show_btn_ok)
            {
                m_BtnOK.gameObject.SetActive(true);
                m_BtnOK.isEnabled = false;
            }
            else
            {
                m_BtnOK.gameObject.SetActive(false);
            }

            // A hard chapter win hides OK and shows the select-card hint, whatever the team check
            // above decided.
            if (NeedShowCards() && IsWin)
            {
                m_BtnOK.gameObject.SetActive(false);
                m_DescTips.text = QLanguage.GetLangCustom("Result_Select_Card");
                m_DescTips.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// With show_btn_ok true, OK becomes clickable, assuming SetCloseTypeStatusBefore already
        /// activated it. With false, OK is hidden and the countdown starts. After a loss the help
        /// tips are disabled because the screen will close by itself.
        /// </summary>
        private void SetCloseTypeStatusAfter(bool show_btn_ok, int type = 0)
        {
            if (null == m_CloseUiTips || null == m_BtnOK)
            {
                return;
            }
            if (show_btn_ok)
            {
                m_CloseUiTips.gameObject.SetActive(false);
                m_BtnOK.isEnabled = true;
            }
            else
            {
                m_CloseUiTips.gameObject.SetActive(true);
                m_BtnOK.gameObject.SetActive(false);
                AutoCloseInSomeSec(type);
                if (!IsWin)
                {
                    // Only m_LoseItemCount icons are touched; ShowLoseItemList sized m_LoseItemIco
                    // to match.
                    for (int i = 0; i < (m_LoseItemCount); ++i)
                    {
                        QCommon.SetBtnEnabled(m_LoseItemIco[i], false);
                    }
                }
            }
        }

        /// <summary>
        /// Set by AutoCloseInSomeSec and read each frame by Update; it is cleared once the
        /// countdown reaches 0.
        /// </summary>
        private bool m_AutoClose;
        private void AutoCloseInSomeSec(int type)
        {
            // Calling this again only rewrites the tip. The countdown value is not restarted, so a
            // second arming carries on from where the count stands.
            m_AutoClose = true;
            m_CloseUiTips.text = string.Concat(m_CloseUiCountDown, QLanguage.GetLangCustom("Result_Close_Ui_Tips1"));
        }

        /// <summary>
        /// The object is hidden at once. Normal closes run CB_Close one second later on a timer
        /// while the top view depth is adjusted. Sweeps close immediately because no scene
        /// transition is pending.
        /// </summary>
        private void CloseResultUi()
        {
            // Hiding comes first, so the screen disappears even while the delayed close is still
            // pending.
            gameObject.SetActive(false);
            if (data.m_bChapterSweep || data.IsSweepActivity)
            {
                if (data.IsSweepActivity)
                {
                    QActivityData.Instance.RequestActivityRecord();
                }
                CB_Close(null);
            }
            else
            {
                // delay 1s
                QEventCenter.Instance.SendEvent(EEvent.SET_TOP_VIEW_DEPTH, 1f);
                // SET_TOP_VIEW_DEPTH gets the same one-second value. CB_Close is scheduled as a
                // named timer event so CB_Close can cancel it by that name.
                QEventCenter.Instance.SendTimerHandlerEvent(EEvent.RESULT_CLOSE_UI_DELAY, CB_Close, null, 1f);
            }
        }

        /// <summary>
        /// Several paths can call CB_Close: the OK button, the countdown, the team-leader event and
        /// the timeout popup. The flag makes sure the scene jump and cleanup happen only once.
        /// </summary>
        private bool first = true;
        private void CB_Close(object param)
        {
            if (first)
            {
                bool defaultJump = true;
                first = false;
                // Chapter levels, advanced PVP, and the city-ruins, guild and activity-sweep cases
                // below do their own jump and skip Confirm_Default. Any other type, or those cases
                // when their conditions fail, takes the default jump.
                if (data.m_CombatType == CombatType.COMBAT_CHAPTER_LEVEL)
                {
                    defaultJump = false;
                    Confirm_ChapterLevel();
                }
                else if (data.m_CombatType == CombatType.COMBAT_ADVANCED_PVP)
                {
                    defaultJump = false;
                    QSceneManager.Instance.ChangeScene(EUIType.SUB_HUD,-1);
                }
                else if (data.m_CombatType == CombatType.COMBAT_CITY_RUINS)
                {
                    // Leaving, or a closed event, goes to the main UI and clears the exiting flag.
                    // Otherwise should_go_down enters the next layer, and if neither holds, the
                    // default jump runs.
                    if (QCityRuinsData.Instance.isInExiting || !QCityRuinsData.Instance.IsOpen)
                    {
                        defaultJump = false;
                        QCityRuinsData.Instance.isInExiting = false;
                        QSceneManager.Instance.ChangeScene(EUIType.MAIN_UI, -1, 0);
                    }
                    else if (data.m_GetCombatResultResponse.city_ruins_result.should_go_down)
                    {
                        // 又下去了一层，显示层数+1
                        defaultJump = false;
                        QCityRuinsData.Instance.EnterCityRuinsLayer(1);
                    }
                }
                else if (data.m_CombatType == CombatType.COMBAT_GUILD_BATTLE)
                {
                    if (!QGuildFightData.Instance.IsOpen || QGuildFightData.Instance.GuildFightState == 6)
                    {
                        // 帮战已经结束
                        defaultJump = false;
                        QSceneManager.Instance.ChangeScene(EUIType.MAIN_UI, -1, 0);
                    }
                }
                else if (data.m_CombatType == CombatType.COMBAT_ACTIVITY && data.IsSweepActivity)
                {
                    defaultJump = false;
                    QUIManager.Instance.RemoveUIByName("UI_Result");
                }
                if (defaultJump)
                {
                    Confirm_Default();
                }
                
                // The sweep flags live on the shared QResultData singleton, so they must be
                // cleared or the next real battle would be treated as a sweep.
                data.IsSweepActivity = false;
                data.m_bChapterSweep = false;
                ReleaseWing();
                if (actorBase != null)
                {
                    QActorManager.Instance.ReleaseActor(actorBase);
                    actorBase = null;
                }

                // The delayed close timer is cancelled in case this run came from another path
                // first.
                QEventCenter.Instance.RemoveTimerEvent(EEvent.RESULT_CLOSE_UI_DELAY);
                // Both UIs are removed, including the limit-reward window the eternal-tower flow
                // may have opened.
                QUIManager.Instance.RemoveUIByName("UI_Result");
                QUIManager.Instance.RemoveUIByName("UI_EternalTowerLimitReward");
            }
        }

        /// <summary>
        /// chapter level jump
        /// </summary>
        private void Confirm_ChapterLevel()
        {
            //结果界面关闭后，需要刷新关卡的数据
            QSelectLevelData.Instance.RequestGetChapterList();

            // A sweep stays where it is. A real fight goes to the main UI after a help-tip click
            // or when the player is in a team, and back to the chapter screen otherwise.
            if (!data.m_bChapterSweep)
            {
                if (IsHelpBtnPress || QTeamData.Instance.IsInTeam())
                {
                    //PVP没有挑战次数消耗，战斗完成之后不会返回关卡界面，点击任务救济时需要打开弱点界面
                    //发现组队情况下，此界面无法打开
                    QSceneManager.Instance.ChangeScene(EUIType.MAIN_UI, -1, -1);
                }
                else
                {
                    QGameModeManager.Instance.OpenUI(FunctionId.CHAPTER, EScene.All);
                }
            }
        }

        /// <summary>
        /// default jump
        /// </summary>
        private void Confirm_Default()
        {
            // A won hunt passes an extra 0 argument to ChangeScene; every other case uses the
            // two-argument call.
            if (data.m_CombatType == CombatType.COMBAT_HUNT && data.IsWin)
            {
                QSceneManager.Instance.ChangeScene(EUIType.MAIN_UI, -1, 0);
            }
            else
            {
                QSceneManager.Instance.ChangeScene(EUIType.MAIN_UI, -1);
            }
        }

        /// <summary>
        /// All three stars are revealed in order; unearned ones use the empty sprite.
        /// </summary>
        private void DisplayStars(int starNum)
        {   
            // for star animation, default star num is zero
            for (int i = 0; i < m_ImgStar.Length; i++)
            {
                m_ImgStar[i].spriteName = i < starNum ? "result_ui_411" : "result_ui_412";
                DisplaySequence.Add(m_ImgStar[i].transform);
            }
        }

        #region 通关翻牌
        /// <summary>
        /// Waits the delay, then either turns all cards over or, for TYPE_SHOW_CARD_BACK_DIRECTLY,
        /// registers each card controller's events and plays its pre-select effect, which makes the
        /// cards pickable.
        /// </summary>
        private IEnumerator DelayTime(float delay, int type)
        {
            yield return new WaitForSeconds(delay);
            switch (type)
            {
                case TYPE_TURU_OVER_CARD:
                    for (int i = 0; i < m_RewardCardGroup.Length; i++)
                    {
                        m_RewardCardGroup[i].GetComponent<QTurnOverCardController>().TurnOverCard();
                    }
                    break;
                case TYPE_SHOW_CARD_BACK_DIRECTLY:
                {
                    for (int i = 0; i < m_RewardCardGroup.Length; i++)
                    {
                        QTurnOverCardController ctrller = m_RewardCardGroup[i].GetComponent<QTurnOverCardController>();
                        ctrller.RegisterEvent();
                        ctrller.PlayPreSelectEffect();
                    }
                    break;
                }
            }
        }

        #endregion

        #region 动效
        /// <summary>
        /// The effect is created under effectTrans and then moved to the title's world position.
        /// </summary>
        private void PlaySunEffect()
        {
            QFxManager.FxInfo fxInfo = QFxManager.Instance.CreateFx("8_UI_Result_UE01", ResourceType.UIEFFECT, effectTrans, Vector3.zero, Quaternion.identity, false, 0.0f);
            if (fxInfo != null)
            {
                if (fxInfo.fxObject != null)
                {
                    Transform m_fxTrans = fxInfo.fxObject.transform;
                    m_fxTrans.position = WinTitle.position;
                }
            }
        }

        /// <summary>
        /// Same pattern as the title effect, but moved to FazhenPos.
        /// </summary>
        private void PlayFazhenEffect()
        {
            QFxManager.FxInfo fxInfo = QFxManager.Instance.CreateFx("8_UI_Result_UE02", ResourceType.UIEFFECT, effectTrans, Vector3.zero, Quaternion.identity, false, 0.0f);
            if (fxInfo != null)
            {
                if (fxInfo.fxObject != null)
                {
                    Transform m_fxTrans = fxInfo.fxObject.transform;
                    m_fxTrans.position = FazhenPos.position;
                }
            }
        }

        /// <summary>
        /// Seconds per icon tween; the sweep path raises it to SHOW_SWEEP_REWARD_DURATION.
        /// </summary>
        private float m_TweenDuration = 0.3f;

        /// <summary>
        /// Next reward slot to tween. It is never reset, so each showing tweens its icons once.
        /// </summary>
        private int m_TweenIndex;
        /// <summary>
        /// Tweens reward icons in one at a time; each tween's finish callback starts the next.
        /// After the last icon, or immediately when there are none, the close mode for the combat
        /// type is applied. That is how the OK button or countdown appears after the rewards.
        /// </summary>
        private void StartTweenScale()
        {
            if (m_RewardsItemCount == 0 || m_TweenIndex >= m_RewardsItemCount)
            {
                CloseResultUiByDiffType();
                return;
            }
            // Example with three slots where slot 1 is a hidden key: slot 0 tweens, and its finish
            // callback skips slot 1 and tweens slot 2. The next callback finds the index at 3 and
            // applies the close mode.
            if (null != m_RewardItemGroup[m_TweenIndex])
            {
                m_RewardItemGroup[m_TweenIndex].gameObject.SetActive(true);
                UITweener tweener = TweenScale.Begin(m_RewardItemGroup[m_TweenIndex].gameObject, m_TweenDuration, Vector3.one);
                m_TweenIndex++;
                tweener.AddOnFinished(new EventDelegate(StartTweenScale));
            }
            else
            {
                m_TweenIndex++;
                StartTweenScale();
            }
        }

        /// <summary>
        /// Plays the refresh effect on a revealed currency label, parented to it and placed at its
        /// position.
        /// </summary>
        private void CreateRefreshEffect(Transform parent)
        {
            const string RefreshName = "8_UI_PetResult";
            QFxManager.FxInfo fxInfo = QFxManager.Instance.CreateFx(RefreshName, ResourceType.UIEFFECT, parent, Vector3.zero, Quaternion.identity, true, 2.0f);
            if (fxInfo != null)
            {
                if (fxInfo.fxObject != null)
                {
                    Transform m_fxTrans = fxInfo.fxObject.transform;
                    m_fxTrans.position = parent.position;
                }
            }
        }

        private bool ShowDisplayEffect(Transform trans)
        {
            // Only the three currency labels get the refresh effect when revealed.
            if (m_Gold.transform == trans || m_Essence.transform == trans || m_Exp.transform == trans)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Three independent timers run here. The reveal sequence shows one entry of
        /// DisplaySequence per tick: the first after 0.5s, the rest 0.1s apart. When the last one
        /// is shown, ShowItemOrCards starts the next phase. The auto-close countdown and the sweep
        /// playback both use current_count, so if both were active at once each would advance the
        /// other's clock.
        /// </summary>
        private void Update()
        {
            if (displayIndex < DisplaySequence.Count)
            {
                // The first item waits longer to let the title effect settle.
                float delta_duration = displayIndex == 0 ? 0.5f : 0.1f;
                duration_sequence += Time.deltaTime;
                if (duration_sequence >= delta_duration)
                {
                    // Each reveal activates one entry and resets the timer, so at most one entry
                    // appears per frame.
                    DisplaySequence[displayIndex].gameObject.SetActive(true);
                    if (ShowDisplayEffect(DisplaySequence[displayIndex]))
                    {
                        CreateRefreshEffect(DisplaySequence[displayIndex].transform);
                    }
                    displayIndex++;
                    duration_sequence = 0;

                    // ShowItemOrCards may append the reward cards to DisplaySequence, which
                    // restarts this reveal loop for them. On the second pass
                    // m_bShowCardsAfterLevelup is set, so the cards then become clickable instead
                    // of being appended again.
                    if (displayIndex >= DisplaySequence.Count)
                    {
                        ShowItemOrCards();
                    }
                }
            }
            if (m_AutoClose)
            {
                float t = Time.deltaTime;
                current_count = current_count + t;
                // Ticks once per accumulated second. The countdown starts at COUNT_DOWN_START (3),
                // so auto-close fires about three seconds after it is armed. It then resets to 3
                // in case the screen is shown again.
                if (current_count > 1f)
                {
                    current_count = 0;
                    m_CloseUiCountDown--;
                    m_CloseUiTips.text = string.Concat(m_CloseUiCountDown, QLanguage.GetLangCustom("Result_Close_Ui_Tips1"));
                    if (m_CloseUiCountDown <= 0)
                    {
                        m_AutoClose = false;
                        CloseResultUi();

                        m_CloseUiCountDown = COUNT_DOWN_START;
                    }
                }
            }

            if (m_ShowSweepReward)
            {
                float t = Time.deltaTime;
                current_count = current_count + t;
                // Rounds run from 0 to m_iSweepRound. The extra final step shows the accumulated
                // totals without a "(+n)" suffix. Only after that are the item rewards tweened in
                // and OK enabled.
                if (m_RoundIndex >= data.m_iSweepRound)
                {
                    m_ShowSweepReward = false;
                    m_RoundIndex = 0;
                    ShowRewards(m_DropItem);
                    ShowItemOrCards();
                    SetCloseTypeStatusAfter(true);
                }
                else if (current_count > SHOW_SWEEP_REWARD_DURATION)
                {
                    current_count = 0;
                    m_RoundIndex = m_RoundIndex + 1;
                    ShowSweepRewards();
                }
            }
        }

        /// <summary>
        /// Only hard chapter levels use cards. The non-sweep path runs twice: the first call queues
        /// the cards for the reveal, and the second registers their click events and pre-select
        /// effect. Every other type tweens the plain reward icons in.
        /// </summary>
        private void ShowItemOrCards()
        {
            if (data.m_CombatType == CombatType.COMBAT_CHAPTER_LEVEL && QSelectLevelData.Instance.isHard)
            {
                if (m_bShowCardsAfterLevelup)
                {
                    m_bShowCardsAfterLevelup = false;
                    // StartCoroutine on an inactive GameObject would fail, and the screen hides
                    // itself as soon as closing begins.
                    if (gameObject.activeInHierarchy) // 协程id未释放，此处加一判断以防下方协程在非激活状态下执行
                        StartCoroutine(DelayTime(0.01f, TYPE_SHOW_CARD_BACK_DIRECTLY));
                }
                else if (data.m_bChapterSweep)
                {
                    // 扫荡
                    m_TweenDuration = SHOW_SWEEP_REWARD_DURATION;
                    StartTweenScale();
                }
                else
                {
                    // DisplayCard already queued these cards, so this second pass re-activates
                    // cards that are already visible. It works as a 0.1-second-per-card wait
                    // before the cards become pickable.
                    for (int i = 0; i < m_RewardsCardCount; ++i)
                    {
                        DisplaySequence.Add(m_RewardCardGroup[i]);
                    }
                    m_bShowCardsAfterLevelup = true;
                }
            }
            else
            {
                StartTweenScale();
            }
        }

        /// <summary>
        /// Pets and pet spirits are looked up by the drop's instance Id to show full tips. Anything
        /// else shows generic goods tips by config id.
        /// </summary>
        private void OnClick_BtnRewardItemTips(GameObject obj)
        {
            int idx = QCommon.GetIntFromStringEnding(obj.name);
            QConfigType configType = QCommon.GetConfigTypeByCfgId(m_DropItem[idx].ConfigId);
            PetDto petDto;
            PetSpiritDto petSpiritDto;
            switch (configType)
            {   
                // when QGoodsType equals Spirit, must be a pet spirit, so judge QConfigType equals PET_SPIRIT
                case QConfigType.PET:
                    petDto =
                        QPetData.Instance.GetPetDtoByPetId(m_DropItem[idx].Id);
                    QPetInfoTipsUIController.CreatePetTipsUi(petDto, OwnerType.Else, false);
                    break;
                case QConfigType.PET_SPIRIT:
                    petSpiritDto =
                        QPetData.Instance.GetPetSpiritDtoById(m_DropItem[idx].Id);
                    QUIManager.Instance.CreateCommonGoodsTips(petSpiritDto.cfg_id, false, petSpiritDto, 2);
                    break;
                default:
                    QUIManager.Instance.CreateCommonGoodsTips(m_DropItem[idx].ConfigId, false, null, 2);
                    break;
            }
        }

        private void ShowCardTips_Handler(object obj)
        {
            // The payload must be a boxed int config id; the cast throws on anything else.
            int cfgId = (int)obj;
            QUIManager.Instance.CreateCommonGoodsTips(cfgId);
        }

        /// <summary>
        /// A card pick finishes the reward flow. The real result is placed under the chosen card,
        /// all fronts are filled in, and the OK button replaces the "select a card" hint.
        /// </summary>
        private void PickUpCardStart_Handler(object param)
        {
            m_SelectedCardIndex = (int)param;
            // The swap must come before the fronts are filled, or the picked card would show the
            // item it held before the swap.
            ExchangeCardsInfo();
            ShowCardTransform();
            // 计算结果
            SetCloseTypeStatusAfter(true);
            m_BtnOK.gameObject.SetActive(true);
            m_DescTips.gameObject.SetActive(false);
        }

        private void DisplayCard(int starNum)
        {
            // Card count is stars + 2, so 1 to 3 stars give 3 to 5 cards. This matches the five
            // ItemId slots in the drop pack config. More than 3 stars would index past those
            // slots.
            m_RewardsCardCount = starNum + 2;
            // Example: 2 stars give 4 cards, which read ItemId1 to ItemId4 of the drop pack.
            GetChapterCardPossibleRewards();
            m_RewardCardGroup = new Transform[m_RewardsCardCount];
            int itemWidth = Prefab_RewardListCard.Find("Back").GetComponent<UISprite>().width;
            // Cards are centred on the template's position, using the width of the card back and 8
            // units of spacing.
            Vector3[] results = QCommon.GetAlignCenterPos_Horizontal(Prefab_RewardListCard.localPosition, m_RewardsCardCount,
                itemWidth, 8);
            for (int i = 0; i < m_RewardsCardCount; i++)
            {
                Transform rewardCard = ((GameObject)GameObject.Instantiate(Prefab_RewardListCard.gameObject)).transform;
                rewardCard.name = "Card_" + i;
                rewardCard.parent = m_Rewards;
                rewardCard.localPosition = results[i];
                rewardCard.localScale = Vector3.one;
                rewardCard.gameObject.SetActive(true);
                rewardCard.Find("Back").GetComponent<UISprite>().spriteName = CardBgName;
                rewardCard.Find("Front").GetComponent<UISprite>().spriteName = CardFrameName;
                // Cards are active when queued. UpdateResultInfo then hides them so the reveal
                // shows them one by one.
                DisplaySequence.Add(rewardCard);
                m_RewardCardGroup[i] = rewardCard;
            }
        }

        /// <summary>
        /// Fills every card front from m_PossibleCardsResult and renames its icon with the reward
        /// prefix and the config id.
        /// </summary>
        private void ShowCardTransform()
        {
            for (int i = 0; i < m_RewardsCardCount; ++i)
            {
                Transform tfIcon = m_RewardCardGroup[i].Find("Front/Icon");
                tfIcon.name = NAME_REWARD_GROUP + m_PossibleCardsResult[i].ConfigId;
                QGoodsIconParamStruct iconParam = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(m_PossibleCardsResult[i].ConfigId);
                int count = m_PossibleCardsResult[i].Count;
                QCommon.SetCommonItemSprite(tfIcon, iconParam, count);
            }
        }

        private void GetChapterCardPossibleRewards()
        {
            int dropCfgId = data.m_GetCombatResultResponse.chapter_level_combat_result.drop_cfg_id;
            ChapterLevelDroppackCfg dropItemCfg =
                CfgManager.GetConfigById<ChapterLevelDroppackCfg>(dropCfgId);
            // If the drop pack is missing, m_PossibleCardsResult stays unset, and later card
            // exchange or display would read null.
            if (null != dropItemCfg)
            {
                m_PossibleCardsResult = new QDropParam[m_RewardsCardCount];
                string[] id_all = new string[]
                {
                    dropItemCfg.ItemId1, dropItemCfg.ItemId2, dropItemCfg.ItemId3,
                    dropItemCfg.ItemId4, dropItemCfg.ItemId5
                };
                int[] nums = new int[]
                {
                    dropItemCfg.ItemNum1, dropItemCfg.ItemNum2, dropItemCfg.ItemNum3,
                    dropItemCfg.ItemNum4, dropItemCfg.ItemNum5
                };
                for (int i = 0; i < m_PossibleCardsResult.Length; i++)
                {
                    // A slot with ';' holds one item id per profession and is picked by the
                    // player's profession index. If the index is beyond the list, the id becomes
                    // -1.
                    string[] curItemSplitTmp = id_all[i].Split(';');
                    if (curItemSplitTmp.Length == 1)
                    {
                        // A single id is used as is; int.Parse throws if it is not a number.
                        m_PossibleCardsResult[i].ConfigId = int.Parse(id_all[i]);
                        m_PossibleCardsResult[i].Count = nums[i];
                    }
                    else
                    {
                        // Example: "101;102;103" with profession index 1 gives 102, and with index
                        // 3 gives -1.
                        int proIdx =
                            QCommon.GetProfessionIndexById(QYPlayerInfoData.Instance.ConfigId);
                        m_PossibleCardsResult[i].ConfigId = proIdx < curItemSplitTmp.Length
                            ? int.Parse(curItemSplitTmp[proIdx])
                            : -1;
                        m_PossibleCardsResult[i].Count = nums[i];
                    }
                }
            }
        }

        /// <summary>
        ///   把选择的和服务器返回的两个进行交换
        /// </summary>
        private void ExchangeCardsInfo()
        {
            // Example: the server awarded the item in slot 3 and the player picked slot 1, so
            // slots 1 and 3 swap. If the awarded item is already under the picked card, or no slot
            // matches, nothing changes.
            for (int i = 0; i < m_PossibleCardsResult.Length; ++i)
            {
                if (data.m_GetCombatResultResponse.chapter_level_combat_result.item_cfg_id ==
                    m_PossibleCardsResult[i].ConfigId)
                {
                    // 找到对应位置，把选择那张挪过来
                    if (i != m_SelectedCardIndex)
                    {
                        QDropParam tempCard = m_PossibleCardsResult[i];
                        // The entries are copied into new instances rather than reassigned
                        // directly.
                        m_PossibleCardsResult[i] = CopyDropParam(m_PossibleCardsResult[m_SelectedCardIndex]);
                        m_PossibleCardsResult[m_SelectedCardIndex] = CopyDropParam(tempCard);
                    }
                    return;
                }
            }
        }

        private QDropParam CopyDropParam(QDropParam src)
        {
            // Copies ConfigId, Count and Id into a new QDropParam.
            return new QDropParam()
            {
                ConfigId = src.ConfigId,
                Count = src.Count,
                Id = src.Id,
            };
        }
        #endregion
        /// <summary>
        /// World-boss fights never open this screen. On timeout the panel is hidden and a popup's
        /// OK calls CB_Close directly, skipping the result display.
        /// </summary>
        public static void OpenResultUi(bool is_combat_timeout = false)
        {
            if (QResultData.Instance.m_CombatType == CombatType.COMBAT_WORLD_BOSS)
            {
                // 世界BOSS不打开结果UI
                return;
            }
            QUIManager.UI_Instance instance = QUIManager.Instance.CreateUI("UI_Result");
            if (is_combat_timeout)
            {
                // Result_OnCombatOver is not sent on this path, so no mode handler builds a
                // layout.
                instance.objRoot.transform.Find("Panel").gameObject.SetActive(false);
                QResultUIController ctrller = instance.objRoot.GetComponent<QResultUIController>();
                ctrller.IsWin = false;
                QCommon.CreateCommonPopup(QLanguage.GetLangCustom("Combat_Timeout"),
                    new List<string>()
                    {
                    QLanguage.GetLangCustom("Common_OK")
                    },
                    new List<QCommonPopupUIController.Callback>()
                    {
                    ctrller.CloseUI
                    });
            }
            else
            {
                // This is the event UpdateResultInfo_Handler is registered for in RegisterEvent.
                QEventCenter.Instance.SendEvent(EEvent.Result_OnCombatOver);
            }
        }

        /// <summary>
        /// Timeout popup callback. It goes to CB_Close directly, without CloseResultUi's hide or
        /// delay.
        /// </summary>
        private void CloseUI()
        {
            CB_Close(null);
        }

        #region 模型和武将

        /// <summary>
        /// Hero model shown on the result screen. CreatePlayer releases it before making a new one,
        /// and CB_Close releases it on close.
        /// </summary>
        private ActorBase actorBase;

        private void CreatePlayer()
        {
            if (actorBase != null)
            {
                QActorManager.Instance.ReleaseActor(actorBase);
                actorBase = null;
            }
            // Any earlier hero is released first, so repeated calls do not leak actors.
            actorBase = QActorManager.Instance.CreateOwnHero(2, true, false);
            Transform playerTrans = actorBase.Instance.transform;
            playerTrans.name = "PlayerObj";
            playerTrans.parent = PlayerPos;
            playerTrans.LocalNormalize();
            playerTrans.localPosition = Vector3.zero;
            // The hero is turned 180 degrees about Y, then scaled together with its effects by
            // 160.
            playerTrans.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
            QGfxManager.Instance.AddHLEffect(playerTrans);

            float scale = 160.0f;
            QActorManager.Instance.ScaleActorWithFx(actorBase, scale);

            //Wing
            CreateWing(QYPlayerInfoData.Instance.PlayerInfo.public_info.wing_cfg, actorBase);

            ProfessionCfg proCfg = (ProfessionCfg)actorBase.Config;
            ProfessionRoleInfoCfg proRoleCfg =
                CfgManager.GetConfigById<ProfessionRoleInfoCfg>(proCfg.Id);
            // Without a ResultAction, or with fewer than two parts split by ';', the hero plays no
            // result animation.
            if (null != proRoleCfg.ResultAction)
            {
                string[] act = proRoleCfg.ResultAction.Split(';');
                if (act.Length >= 2)
                {
                    // ResultAction holds "winAnim,followUp;loseAnim,followUp". The follow-up clip
                    // plays after the first one ends.
                    string[] curItemSplitTmp = IsWin
                        ? act[0].Split(',')
                        : act[1].Split(',');
                    // The delay returned by QCommon.PlayAnimation schedules the follow-up clip,
                    // whose name is passed to the timer callback.
                    float delay = QCommon.PlayAnimation(actorBase, curItemSplitTmp[0], false);
                    QEventCenter.Instance.SendTimerHandlerEvent(EEvent.Result_PlayPlayerAnimationDelay,
                        PlayAnimation,
                        curItemSplitTmp[1], delay);
                }
            }
        }

        /// <summary>
        /// Timer callback. The null check covers the case where CB_Close released the hero before
        /// the delay ran out.
        /// </summary>
        private void PlayAnimation(object param)
        {
            string id = (string)param;
            if (actorBase != null)
            {
                QCommon.PlayAnimation(actorBase, id);
            }
        }


        private ActorBase _wingBase;
        private void CreateWing(int cfgID, ActorBase actor)
        {
            // Any previous wing is released first. With no actor or no actor instance, the method
            // logs a warning and leaves no wing.
            ReleaseWing();
            if (actor == null || actor.Instance == null)
            {
                Debug.LogWarning("Actor not found!");
                return;
            }
            _wingBase = QAuxiliaryEquipment.CreateWingOnUI(cfgID, actor.Instance.transform, (ProfessionCfg)actor.Config);
        }

        private void ReleaseWing()
        {
            if (_wingBase != null)
            {
                QActorManager.Instance.ReleaseActor(_wingBase, true);
                _wingBase = null;
            }
        }
        #endregion

        #region 卡牌奖励相关

        private bool NeedShowCards()
        {
            // True only for hard chapter levels that were actually fought, not swept.
            return data.m_CombatType == CombatType.COMBAT_CHAPTER_LEVEL && QSelectLevelData.Instance.isHard &&
                   !data.m_bChapterSweep;
        }

        #endregion

        #region 永恒塔
        
        private void OnClick_BtnRechallenge(GameObject obj)
        {
            // Both tower buttons store the floor to fight next, then close through OnClick_BtnOK,
            // so the chat summary and the sound stop still happen.
            data.m_EternalTowerNextBattle = GetEternalTowerFloor();
            // 打开UI强制跳转到重打的那层
            QYGlobalData.Instance.Et_MoveToFloor = data.m_EternalTowerNextBattle;
            OnClick_BtnOK(null);
        }

        private void OnClick_BtnNextFloor(GameObject obj)
        {
            data.m_EternalTowerNextBattle = GetEternalTowerFloor()+1;
            // 打开UI强制跳转到打的下一层那层
            QYGlobalData.Instance.Et_MoveToFloor = data.m_EternalTowerNextBattle;
            OnClick_BtnOK(null);
        }

        private int GetEternalTowerFloor()
        {
            // Floor number is the last four decimal digits of the config id, e.g. cfg id 30012
            // gives floor 12. Re-challenge uses this floor and next-floor adds 1.
            return data.m_EternalTowerCfgId % 10000;
        }

        #endregion
        #endregion
    }
}
