/*
 * Drives the heads-up display of the field map scene: the player block, team slots, corner
 * function buttons, remind badges and glows, the match and activity bars, and the mount, campfire
 * and transformation widgets. PreInit caches data singletons and runs InitUI, which finds widgets
 * by path and has InitFunctionBtns clone prefab buttons into m_FunctionBtnTrans, a map from
 * position type to function id to button that GetFunctionBtnTrans reads for unlocked functions.
 * PostInit then loads per-player glow flags into m_ShowBrBtnsEffect, creates glows, and sets
 * visibility and layout for the current scene. After that, handlers bound in RegisterEvent refresh
 * parts of the display, FixedUpdate polls the activity bar and the pet remind, and Update ticks
 * the chat bubbles. A newly unlocked function passes through NewFunctionUnlockEffect_Handler, a
 * position tween and a timer, which share m_NewUnlockFunctionTrans and m_NeedDestroyCopyIcon until
 * AfterUnlockNewFunctionEffect gives input back.
 */
using ProtoBuf;
using UnityEngine;
using System;
using System.Collections.Generic;
namespace MELVERIX
{
    /// <summary>
    /// Many fields below are widget references that InitUI finds by child path. Later methods use
    /// them directly, so a renamed or moved child in the prefab breaks the matching lookup here at
    /// run time, not at compile time.
    /// </summary>
    public class QMapUIController : QBaseController
    {
        /// <summary>
        /// Remind effect kinds: 0 is a "New" badge, 1 a circle particle, 2 the VIP moving particle.
        /// </summary>
        private const int REMIND_TYPE_EFFECT_PARTICAL = 2;
        private const int REMIND_TYPE_EFFECT_CIRCLE = 1;
        private const int REMIND_TYPE_NORMAL = 0;

        /// <summary>
        /// Root/Panel. Every anchor group (M_Anchor_TL, TR, R, BR, BL and Center) is looked up
        /// under it, as is the Component template holder that PreInit passes to the chat pop
        /// manager.
        /// </summary>
        private Transform transPanel;


        /// <summary>
        /// Public and reassigned in InitUI and DoSleepUI. It is shown by DoAwakeUI, hidden by
        /// DoSleepUI, toggled by UpdateHeadInfo_Handler, and passed to the chat pop manager as the
        /// parent for chat bubbles.
        /// </summary>
        public Transform HeadInfo;

        /// <summary>
        /// Created in PreInit for the Wild working type, ticked every frame from Update with
        /// unscaled time, and cleaned up in DoDestroy.
        /// </summary>
        protected QChatPopManager _chatPopManager;
        /// <summary>
        /// Same lifecycle as the chat pop manager; ShowBigExpression forwards to it.
        /// </summary>
        protected QBigExpressionManager _bigExpressionMgr;

        /// <summary>
        /// The centre label that ShowMapName fills when the map camera finishes entering.
        /// </summary>
        private QSceneNameLabel m_sceneName;

        /// <summary>
        /// Disabled by SetUiEnable while an unlock animation plays, so this UI takes no clicks
        /// until AfterUnlockNewFunctionEffect re-enables it.
        /// </summary>
        private UICamera m_UICamera;
        /// <summary>
        /// The UI camera; InitUI fixes its depth, and ShowStopSign uses it to turn a screen point
        /// into a world position.
        /// </summary>
        private Camera m_Camera;

        /// <summary>
        /// Top-left player block. UpdatePlayerInfo finds its children by name (LabelRoleName,
        /// LabelLevel, Physical, Head, Exp) on every call.
        /// </summary>
        private Transform m_Playerinfo;
        private Transform m_BtnBuyPhysical;
        private UISprite m_Physical;
        /// <summary>
        /// Renamed to "Btn_&lt;VIP id&gt;" in InitUI so OnClick_BtnFunction can parse its function
        /// id from the name.
        /// </summary>
        private Transform m_BtnVip;
        private Transform m_TlBtnPrefab;
        /// <summary>
        /// The one VIP remind effect. It is reused rather than created per remind, stored in
        /// m_BtnEffect under the VIP remind type, and stopped, not released, when the remind
        /// clears.
        /// </summary>
        private QParticleMoveQuardEffect m_VipParticleMoveEffect;

        private Transform m_BtnTeam;
        /// <summary>
        /// Background behind the team slots, shown only while the player is in a team.
        /// </summary>
        private Transform m_TeamBg;

        /// <summary>
        /// Parent of the bottom-right buttons cloned from m_BrBtnPrefab and of the bag, More, mount
        /// and transformation widgets. RefreshExploreBtn hides it during exploration.
        /// </summary>
        private Transform m_TransBrRoot;
        private UILabel m_MapName;
        private Transform m_BtnWorldmap;
        private Transform m_BtnExitScene;
        /// <summary>
        /// Container of the top-right clones; InitUIBySceneType hides it in the boss map.
        /// </summary>
        private Transform m_TransTrBtns;
        private Transform m_TrBtnPrefab;
        /// <summary>
        /// Toggles the top-right button container through bActiveTrBtns; its icon sprite reflects
        /// the state.
        /// </summary>
        private Transform m_BtnSlip;
        private UISprite m_SlipIcon;

        /// <summary>
        /// M_Anchor_BR; InitUIBySceneType sets it active in the guild and boss maps.
        /// </summary>
        private Transform transBR;

        /// <summary>
        /// World-space start point of the flying icon for a newly unlocked function.
        /// </summary>
        private Transform CopyIconPosition;

        /// <summary>
        /// Width and height of the bottom-right prefab's Bg/Sprite. Each button slot is one of
        /// these plus a 5-unit gap, both when InitFunctionBtns lays buttons out and when an unlock
        /// opens a new slot.
        /// </summary>
        private float m_BtnPrefabWidth;
        private float m_BtnPrefabHeight;

        /// <summary>
        /// Shared button for every More-type function and the base of the vertical stack, which
        /// grows upwards from its y.
        /// </summary>
        private Transform m_BtnMore;
        /// <summary>
        /// Target of the BAG remind; its x is where the horizontal insert slots start counting
        /// leftwards.
        /// </summary>
        private Transform m_BtnBag;
        /// <summary>
        /// The bag's "full" badge, set from QYBagData in InitUI and UpdateBagFullState_Handler.
        /// </summary>
        private Transform m_BtnBagFull;
        private Transform m_BrBtnPrefab;

        /// <summary>
        /// The More button's "full" badge, shown in InitUI from the mail count.
        /// </summary>
        public Transform m_BtnMoreFull;

        /// <summary>
        /// Exploration widget under the right anchor; RefreshExploreBtn asks it to refresh its own
        /// state.
        /// </summary>
        private QMiniMapExp m_miniMapExp;
        /// <summary>
        /// Lua-driven widget; RefreshAutoTreasureMapBtn passes it the current auto-treasure mode.
        /// </summary>
        private BaseLua m_BaseLuaAutoTreasureMap;

        /// <summary>
        /// The icon of the function being unlocked. It is set by the unlock handlers and read by
        /// the tween callbacks, then cleared when it is destroyed or no longer needed.
        /// </summary>
        private Transform m_NewUnlockFunctionTrans;
        /// <summary>
        /// Parent picked by GetFunctionBtnParent for the unlocking icon.
        /// </summary>
        private Transform m_NewUnlockFunctionParent;

        /// <summary>
        /// Set in UpdateNewUnlockTrans and read in GetInsertTypeLocalPositionHorizontal, which then
        /// flies the icon to the existing pet button instead of opening a slot.
        /// </summary>
        private bool m_UnlockPetButTransExist = false;

        /// <summary>
        /// The two teammate slots filled in InitUI; ShowTeamList turns on one per teammate other
        /// than the player.
        /// </summary>
        private List<Transform> teamMemberTransList = new List<Transform>();

        //底部右侧按钮,根据坐标轴点显示按钮,显示按钮添加粒子
        private bool bActiveTrBtns = true;
        /// <summary>
        /// Button lookup keyed by position type, then function id. Several ids can point at one
        /// transform (the More button, the player-info button, the pet button), so a transform
        /// found here may serve more than one function. GetFunctionBtnTrans is the reader that also
        /// checks unlock state.
        /// </summary>
        private Dictionary<QTaskFunctionData.FunctionPositionType, Dictionary<int, Transform>> m_FunctionBtnTrans = new Dictionary<QTaskFunctionData.FunctionPositionType, Dictionary<int, Transform>>();
        /// <summary>
        /// Per-function-id flag for the unlock glow: true means the player has not clicked that
        /// button yet. It is rebuilt from stored flags by GetTabIndexCheckInfoFromLocalFile and set
        /// false on click.
        /// </summary>
        private Dictionary<int, bool> m_ShowBrBtnsEffect = new Dictionary<int, bool>();
        /// <summary>
        /// Glow effect per button transform, written by CreateBtnsEffect. A non-null entry stops
        /// CreateBtnsEffect from adding a second glow to the same button.
        /// </summary>
        private readonly Dictionary<Transform, QFxManager.FxInfo> m_TabIndexEffect = new Dictionary<Transform, QFxManager.FxInfo>();
        /// <summary>
        /// Teammates other than the player, rebuilt by ShowTeamList in team order;
        /// OnClick_TeamGroup searches it by player id.
        /// </summary>
        private List<TeamPlayerDto> otherMemberList = new List<TeamPlayerDto>();

        /// <summary>
        /// The five data singletons below are cached in PreInit and used throughout instead of
        /// calling Instance each time.
        /// </summary>
        QTaskDataNew taskDataNew;
        QTaskFunctionData functionData;
        QYGlobalData globalData;
        QVirtualBattleData virtualBattleData;
        QYPlayerInfoData playerInfoData;

        private UILabel m_blueDiamond;
        private UILabel m_redDiamond;
        private UILabel m_gold;
        private UILabel m_physicalLabel;
        /// <summary>
        /// Countdown to the next stamina regen, re-found in each UpdatePlayerInfo call and used by
        /// UpdatePhysicalPower.
        /// </summary>
        private QCountDownLabelController m_physicalUpdataTimeLabel;
        private UILabel m_physicalMaxLabel;
        /// <summary>
        /// Total combat value label, refreshed by UpdateRefreshMapUICombatValue_Handler.
        /// </summary>
        private UILabel mCombatEffectivenessValue;

        /// <summary>
        /// Top-right match status bar; ShowMatchInfo decides its visibility and text from the game
        /// mode.
        /// </summary>
        private Transform MatchInfo;
        private UILabel MatchInfoLabel;

        /// <summary>
        /// Shown and wired only when FPS display is on; clicks toggle the global Profiler object.
        /// </summary>
        private Transform btnProfiler;
        private Transform inputWild;

        /// <summary>
        /// Public reference to Root/WorldBoss, set in InitUI.
        /// </summary>
        public Transform worldBossTrans;

        /// <summary>
        /// Top-left button container; RefreshExploreBtn hides it during exploration, in the boss
        /// map and in the special scenes.
        /// </summary>
        private Transform m_TransTlBtns;

        /// <summary>
        /// Top-left root; PostInit hides it in the city ruins.
        /// </summary>
        private Transform m_TlNormal;

        /// <summary>
        /// Top-right root; PostInit hides it in the ruins, guild fight and wedding scenes.
        /// </summary>
        private Transform m_TrNormal;

        /// <summary>
        /// Opens the big emotion window on click.
        /// </summary>
        private Transform _btnBigEmo;

        /// <summary>
        /// Told about awake and sleep transitions through OnUIAwake and OnUISleep.
        /// </summary>
        private QChatFlex _chatflex;

        /// <summary>
        /// Remind effects keyed by remind type. Values are FxInfo for effect kind 1 and the
        /// QParticleMoveQuardEffect for kind 2, so readers cast according to GetSpecialRemindType.
        /// </summary>
        private Dictionary<QRemindType, object> m_BtnEffect = new Dictionary<QRemindType, object>();

        /// <summary>
        /// Campfire shortcut button; PostInit and GuildCampRemind_Handler decide when it shows.
        /// </summary>
        Transform gotoGuildCamp;

        /// <summary>
        /// Protected scene flags. PostInit, InitFunctionBtns and RefreshExploreBtn read them to
        /// hide button groups in special scenes.
        /// </summary>
        protected bool IsInCityRuins;
        protected bool IsInGuildFight;
        protected bool IsInMarry;

        /// <summary>
        /// Activity bar built in InitUI and driven by UpdateActivityBar through ShowActivityBar.
        /// </summary>
        private Transform ActivityBar;
        private Transform ActivityBarBg;
        private UILabel ActivityBarName;
        private UILabel ActivityBarDesc;
        /// <summary>
        /// Its onFinished hook is ActivityBarCountdownFinished, which clears the activity cache.
        /// </summary>
        private QCountDownLabelController ActivityBarCountdown;
        private UILabel ActivityBarCountdownTitle;

        /// <summary>
        /// Auto-exp icon and its description panel, controlled by the three AUTO_GAIN_EXP events.
        /// </summary>
        private Transform AutoExp;
        private Transform BtnAutoExpIcon;
        private Transform AutoExpDesc;
        private UILabel AutoExpLabel;

        /// <summary>
        /// Signal sprite, battery bar and clock in the top-right Signal group, filled by
        /// SetSystemInfo.
        /// </summary>
        private UISprite m_SystemSignal;
        private UIProgressBar m_SystemElectricity;
        private UILabel m_SystemTime;

        /// <summary>
        /// Tells AfterUnlockNewFunctionEffect to destroy the flying icon, because the unlock ended
        /// on an existing shared button.
        /// </summary>
        private bool m_NeedDestroyCopyIcon;
        /// <summary>
        /// Set by SetAutoGainExpParam_Handler and used as %1 in the auto-exp description.
        /// </summary>
        private int gainExpDuration;
        /// <summary>
        /// Gate from the last parameter event; ShowAutoGainExpIcon_Handler needs it true to show
        /// the icon.
        /// </summary>
        private bool showGainExp;
        /// <summary>
        /// Effect on the campfire button. It is released before a new one is made, so at most one
        /// is tracked.
        /// </summary>
        private QFxManager.FxInfo gotoCampfireFx;
        /// <summary>
        /// Real time of the last accepted or throttled mount click, used for the 2-second throttle.
        /// </summary>
        private float clickBtnMountTime;

        /// <summary>
        /// Runs the build-up in a fixed order: singleton caches first, because InitUI and
        /// InitFunctionBtns read functionData and globalData, then InitUI, which sets transPanel
        /// and HeadInfo that the chat pop manager needs, then the mount and transformation widgets
        /// found by InitUI.
        /// </summary>
        protected override void PreInit()
        {
            taskDataNew = QTaskDataNew.Instance;
            functionData = QTaskFunctionData.Instance;
            globalData = QYGlobalData.Instance;
            virtualBattleData = QVirtualBattleData.Instance;
            playerInfoData = QYPlayerInfoData.Instance;

            InitUI();

            _chatPopManager = new QChatPopManager();
            // The chat bubble template lives under Component, which InitUI has just deactivated,
            // so bubbles are clones of a hidden template.
            _chatPopManager.Init(QChatPopManager.WorkingType.Wild, this.HeadInfo, this.transPanel.Find("Component/ChatPopPerfab").gameObject);

            _bigExpressionMgr = new QBigExpressionManager();
            _bigExpressionMgr.Init(QBigExpressionManager.WorkingType.Wild);

            // SetTransformationInfo runs after SetBtnMountLabel, so its hiding of the mount button
            // while transformed is not undone.
            SetBtnMountLabel();
            SetTransformationInfo();
        }

        /// <summary>
        /// Finishes setup once the widgets exist: fills texts, loads glow flags and creates glows,
        /// then chooses what shows for the scene type. The campfire button and the limited-diamond
        /// tip come last.
        /// </summary>
        protected override void PostInit()
        {

            // PostInit runs after PreInit, so the buttons built in InitUI already exist.
            UpdateTrBtnsStatus(true);
            // Also re-finds the physical labels that UpdatePhysicalPower needs.
            UpdatePlayerInfo();
            // Fills the teammate slots and runs RefreshExploreBtn, which sets the visibility of
            // the corner groups.
            UpdateTeamInfo();
            // Must run before CreateAllBtnsEffect, whose indexer reads m_ShowBrBtnsEffect for
            // every registered id.
            GetTabIndexCheckInfoFromLocalFile();
            CreateAllBtnsEffect();
            // Fills the combat value label once at start; later changes come through the event.
            UpdateRefreshMapUICombatValue_Handler(null);
            m_TlNormal.gameObject.SetActive(!IsInCityRuins);
            m_TrNormal.gameObject.SetActive(!IsInCityRuins && !IsInGuildFight && !IsInMarry);
            // Button refreshes and layout run only in normal scenes; the special scenes keep the
            // corner groups hidden.
            if (!IsInCityRuins && !IsInGuildFight && !IsInMarry)
            {
          
                // Visibility first, then layout: RepositionOtherTypeBtns places only active
                // buttons.
                RefreshBtnsStatus();
                InitUIBySceneType();
                RepositionOtherTypeBtns(QTaskFunctionData.OtherType.TopLeft);
                RepositionOtherTypeBtns(QTaskFunctionData.OtherType.TopRight);
                // Applies the reminds already held by QNewEventRemindManager, so badges raised
                // before this UI existed are shown.
                UpdateAllNewRemind();
                // Pending hunt round drops open the reward window as soon as the map UI is ready.
                if (QHuntData.Instance.roundDrops.Count > 0)
                {
                    QUIManager.Instance.CreateUI(QUIManager.UIResName.UI_HuntRoundReward);
                }

                // Reopens the virtual battle UI when the mode is active and the match bar is not
                // standing in for it.
                CheckIsVirtuaiBattle();
            }

            // In the guild fight and wedding scenes the navigation block and top-left buttons are
            // hidden, even though the top-left root stays active.
            if (IsInGuildFight || IsInMarry)
            {
                Transform panel = m_TlNormal.Find("Dummy_Navigation");
                panel.gameObject.SetActive(false);
                m_TransTlBtns.gameObject.SetActive(false);
            }
            // The clock refreshes on a 60-second timer event; it is removed in DoDestroy.
            QEventCenter.Instance.SendTimerEvent((QEventId.SYSTEM_UPDATE_TIME), null, 60f,false);
            // Fills the battery, signal and clock at once, since the first timer tick comes 60
            // seconds later.
            SetSystemInfo();

            // Clears the activity cache and computes the bar for the current time.
            ResetCachedActivity(true);

            // Map 400 always shows the campfire button. Elsewhere it shows only while the campfire
            // is open outside special scenes.
            if (QYGlobalData.Instance.CurrentMapId == 400 || (QGuildData.Instance.isOpenCampFire && IsShowCampFireScene()))
            {
                this.gotoGuildCamp.gameObject.SetActive(true);
                if (QGuildData.Instance.isOpenCampFire)
                {
                    QEventCenter.Instance.SendEvent(QEventId.RemindGuildCamp, QGuildData.CampFireRemind.OUTSIDE_GUILD_OPEN);
                }
            }
            else
            {
                this.gotoGuildCamp.gameObject.SetActive(false);
            }
            // Runs last, so the popup opens over a UI that is already set up.
            SetDiamondChangTips();
        }

        /// <summary>
        /// Shows a one-off popup about limited-time diamonds on one weekday. isAlreadyPrompt is set
        /// at the end whatever the weekday, so later calls in the same session return at once.
        /// </summary>
        void SetDiamondChangTips()
        {
            // Shown at most once per session, and only while limited-time diamonds remain.
            if (globalData.isAlreadyPrompt || playerInfoData.LimitTimeDiamond <= 0) return;
            // The weekday of the server-side date from globalData, not the device date, is
            // compared with the configured prompt day.
            int dayofWeek = QCommon.GetDayOfWeek(globalData.GetCurrDateTime());

            int day = globalData.GetBlessingPromptDay();

            if (dayofWeek == day)
            {
                // The stored flag 1 arms the tip; it is written back to 0 so it shows once.
                int isShow = QYSerializeData.GetInt("LimitDiamondChangTips", 0);
                if (isShow == 1)
                {
                    // Used as the day count when config 220023 is missing; int.Parse throws if
                    // Para1 is not a whole number.
                    int time = 1;
                    MiscCfg m = CfgManager.GetConfigById<MiscCfg>(220023);
                    if (m != null)
                    {
                        // The day count comes from config Para1 and defaults to 1 if the config is
                        // missing.
                        time = int.Parse(m.Para1);
                    }
                    
                    string langTips = QLanguage.GetLangCustom("Limit_Diamond_Chang_Tips");
                    // %1 takes the limited diamond amount. %2 takes a language entry whose key
                    // ends in the day count, so a count of 3 looks up "Common_Day3".
                    langTips = langTips.Replace("%1", playerInfoData.LimitTimeDiamond.ToString());
                    langTips = langTips.Replace("%2", QLanguage.GetLangCustom("Common_Day" + time));

                    var btnLabels = new List<string> { QLanguage.GetLangCustom("Common_OK") };
                    // One null callback matches the one OK label, so the button just closes the
                    // popup.
                    var btnCallbacks = new List<QCommonPopupUIController.Callback>() { null };
                    QCommon.CreateCommonPopup(langTips, btnLabels, btnCallbacks);
                    QYSerializeData.SetInt("LimitDiamondChangTips", 0);
                }
            }
            
            globalData.isAlreadyPrompt = true;
        }

        /// <summary>
        /// Called from PostInit, the 60-second SYSTEM_UPDATE_TIME timer and the UpdateSystemInfo
        /// event; it reads the device values kept by SDKManager each time.
        /// </summary>
        private void SetSystemInfo()
        {
            
            // Battery is reported as 0–100 and mapped to the bar's 0–1 range.
            m_SystemElectricity.value = SDKManager.batteryState / 100.0f;
            // Network states 2 and 1 each pick a fixed sprite; any other value clears the sprite
            // name, so no icon is drawn.
            switch (SDKManager.networkState)
            {
                case 2:
                    m_SystemSignal.spriteName = "xinhao01";
                    break;
                case 1:
                    m_SystemSignal.spriteName = "xinhao03";
                    break;
                default:
                    m_SystemSignal.spriteName = String.Empty;
                    break;
            }
            // Shows the device's local time, not the server time.
            m_SystemTime.text = System.DateTime.Now.ToShortTimeString();
            
        
        }

        /// <summary>
        /// Opens the virtual battle UI when in that game mode and the match bar is not being used
        /// instead (mIsMInState false), but not if the UI already exists.
        /// </summary>
        private void CheckIsVirtuaiBattle()
        {
            if (QGameModeManager.Instance.gameMode == QGameMode.VIRTUAL_BATTLE_MODE 
                && !virtualBattleData.mIsMInState)
            {
                QUIManager.UI_Instance ui = QUIManager.Instance.GetUIByName(QUIManager.UIResName.UI_VirtualBattle);
                if (ui == null)
                {
                    QUIManager.Instance.CreateUI(QUIManager.UIResName.UI_VirtualBattle); 
                }
            }
        }

        /// <summary>
        /// Runs when the map UI wakes: it marks the map UI awake, asks for a combat value check,
        /// shows HeadInfo and pet heads, then reapplies reminds and the activity bar, which may
        /// have changed while asleep.
        /// </summary>
        protected override void DoAwakeUI()
        {
            QMapData.Instance.IsMapUIAwake = true;
            QEventCenter.Instance.SendEvent(QEventId.CHECK_ALL_PLAYER_COMBAT_EFFECTIVENESS);

            this.HeadInfo.gameObject.SetActive(true);
            QEventCenter.Instance.SendEvent(QEventId.PetHead_Enable, true);

            UpdateAllNewRemind();

            if (_chatflex != null) _chatflex.OnUIAwake();

            ResetCachedActivity(true);
        }

        /// <summary>
        /// Mirror of DoAwakeUI: it marks the map UI asleep, hides HeadInfo and pet heads, and tells
        /// the chat flex panel.
        /// </summary>
        protected override void DoSleepUI()
        {
            QMapData.Instance.IsMapUIAwake = false;

            // HeadInfo may already be destroyed here; it is found again under Root before use.
            if (null == HeadInfo || null == HeadInfo.gameObject)
            {
                Transform root = this.transform.Find("Root");
                // The path matches the one InitUI uses, so the same HeadInfo object is found
                // again.
                HeadInfo = root.Find("HeadInfo");
            }

            this.HeadInfo.gameObject.SetActive(false);
            QEventCenter.Instance.SendEvent(QEventId.PetHead_Enable, false);

            if (_chatflex != null) _chatflex.OnUISleep();
        }

        /// <summary>
        /// On enable it refreshes what can change while the UI is disabled: player info, the
        /// exploration and auto-treasure widgets, and the combat value.
        /// </summary>
        protected override void DoEnable()
        {
            QEventCenter.Instance.SendEvent(QEventId.PetHead_Enable, true);

            QMapData.Instance.IsMapUIAwake = true;

            UpdatePlayerInfo_Handler(null);

            RefreshExploreBtn();
            RefreshAutoTreasureMapBtn();
            UpdateRefreshMapUICombatValue_Handler(null);
        }
        protected override void DoDisable()
        {
            QMapData.Instance.IsMapUIAwake = false;
        }

        /// <summary>
        /// Cleans up the chat and expression managers, clears the activity cache without
        /// recomputing, and removes the clock timer started in PostInit.
        /// </summary>
        protected override void DoDestroy()
        {
            if (_chatPopManager != null) _chatPopManager.CleanUp();
            if (_bigExpressionMgr != null) _bigExpressionMgr.CleanUp();
            ResetCachedActivity(false);

            QEventCenter.Instance.RemoveTimerEvent((QEventId.SYSTEM_UPDATE_TIME));
        }

        /// <summary>
        /// Per-frame tick for chat bubbles and big expressions.
        /// </summary>
        void Update()
        {
            UpdateChatAndExpression();
        }

        /// <summary>
        /// Unscaled delta keeps bubbles and expressions timing out while the game's time scale is
        /// 0.
        /// </summary>
        protected void UpdateChatAndExpression()
        {
            if (_chatPopManager != null) _chatPopManager.UpdateTicks(Time.unscaledDeltaTime);
            if (_bigExpressionMgr != null) _bigExpressionMgr.UpdateTicks(Time.unscaledDeltaTime);
        }

        /// <summary>
        /// START and FINISH of exploring share MapExplorationEnd_Handler, and START and FINISH of
        /// auto-treasure share AutoTreasueMap_Handler; each handler just re-reads the current mode,
        /// so one handler serves both edges.
        /// </summary>
        protected override void RegisterEvent()
        {
            QEventCenter a = QEventCenter.Instance;
            // Every registration here has a matching removal in UnregisterEvent; keep the two
            // lists in step.
            a.RegisterEvent((QEventId.PLAYER_UPDATE_PHYSICAL_POWER), OnUpdatePhysicalPower_handler);
            a.RegisterEvent((QEventId.UpdatePlayerInfo), UpdatePlayerInfo_Handler);

            a.RegisterEvent(QEventId.UpdateTeamInfo, UpdateTeamInfo_Handler);


            a.RegisterEvent((QEventId.AFTER_UNLOCK_NEW_FUNCTION), NewFunctionUnlockEffect_Handler);
            a.RegisterEvent((QEventId.UpdateFunctionBtnOrder), UpdateFunctionBtn_Handler);

            a.RegisterEvent((QEventId.MAP_SCENE_ENTER_FOV_DONE), MapSceneEnterFovDone_Handler);
            a.RegisterEvent(QEventId.UpdateHeadInfo, UpdateHeadInfo_Handler);

            a.RegisterEvent((QEventId.NEW_EVENT_REMIND), NewEventRemind_Handler);

            a.RegisterEvent((QEventId.START_MAP_AUTOEXPLORING), MapExplorationEnd_Handler);
            a.RegisterEvent((QEventId.FINISH_MAP_AUTOEXPLORING), MapExplorationEnd_Handler);


            a.RegisterEvent((QEventId.START_AUTOTREASURE), AutoTreasueMap_Handler);
            a.RegisterEvent((QEventId.FINISH_AUTOTREASURE), AutoTreasueMap_Handler);

            a.RegisterEvent(QEventId.GUILD_STATUS_CGANGE, OnGuildStatusChange);

            a.RegisterEvent((QEventId.UNLOCK_MAP), MapUnlock_Handler);
            a.RegisterEvent(QEventId.RefreshMapUICombatValue, UpdateRefreshMapUICombatValue_Handler);
            a.RegisterEvent((QEventId.RealPvpMatchedPlayerCountChange), UpdateRealPvpMatchedPlayerCount_Handler);

            a.RegisterEvent((QEventId.ShowMatchState), ShowMatchState_Handler);
            a.RegisterEvent((QEventId.HideMatchState), HideMatchState_Handler);

            a.RegisterEvent((QEventId.RemoveLock), UpdateRefreshBtns_Handler);
            a.RegisterEvent((QEventId.RemoveDelEffectReminds), HideRemindeEffect_Handler);

            a.RegisterEvent((QEventId.OnSevenGoalInfoGet), OnSevenGoalInfoGet_Handler);

            a.RegisterEvent(QEventId.UpdateChongzhiInfo, UpdateChongzhiInfo_Handler);
            a.RegisterEvent(QEventId.UpdataReSetState, UpdateVirtualBattleResetState_Handler);
            a.RegisterEvent(QEventId.SHOW_AUTO_GAIN_EXP_ICON, ShowAutoGainExpIcon_Handler);
            a.RegisterEvent(QEventId.HIDE_AUTO_GAIN_EXP_DESC, HideAutoGainExpDesc_Handler);
            a.RegisterEvent(QEventId.SET_AUTO_GAIN_EXP_PARAM, SetAutoGainExpParam_Handler);

            a.RegisterEvent(QEventId.UpdateBagFullState, UpdateBagFullState_Handler);
            a.RegisterEvent(QEventId.UpdateSystemInfo, UpdateSystemInfo_Handler);
            a.RegisterEvent(QEventId.SYSTEM_UPDATE_TIME, UpdateSystemTime_Handler);
            a.RegisterEvent(QEventId.RenamePush, PushRename_Handler);

            a.RegisterEvent(QEventId.RemindGuildCamp, GuildCampRemind_Handler);
            a.RegisterEvent(QEventId.HidePetImproveRemind, HidePetImproveRemind_Handler);

            // Drives the activity-open check for the exchange and blessing buttons on each
            // FixedUpdate_Seconds tick.
            a.RegisterEvent(QEventId.FixedUpdate_Seconds, HeartBeatCheckActivityIsOpen_Handler);
            a.RegisterEvent(QEventId.ChangeBlueDiamond, RefreshDiamondShow_Handler);
            a.RegisterEvent(QEventId.Refresh_Mount_State, PlayerChangeMount_Handler);
            a.RegisterEvent(QEventId.RefreshMapFunctionIcon, RefreshMapFunctionIcon_Handler);
            a.RegisterEvent(QEventId.UpdateTransformation, UpdateTransformrtionRefreshMount_Handler);
        }
        /// <summary>
        /// Must drop the same handler for each event id registered in RegisterEvent; a handler left
        /// registered would keep calling into this controller.
        /// </summary>
        protected override void UnregisterEvent()
        {
            QEventCenter a = QEventCenter.Instance;
            a.UnregisterEvent((QEventId.PLAYER_UPDATE_PHYSICAL_POWER), OnUpdatePhysicalPower_handler);
            a.UnregisterEvent((QEventId.UpdatePlayerInfo), UpdatePlayerInfo_Handler);
            a.UnregisterEvent(QEventId.UpdateTeamInfo, UpdateTeamInfo_Handler);
            a.UnregisterEvent((QEventId.AFTER_UNLOCK_NEW_FUNCTION), NewFunctionUnlockEffect_Handler);
            a.UnregisterEvent((QEventId.UpdateFunctionBtnOrder), UpdateFunctionBtn_Handler);
            a.UnregisterEvent((QEventId.MAP_SCENE_ENTER_FOV_DONE), MapSceneEnterFovDone_Handler);
            a.UnregisterEvent(QEventId.UpdateHeadInfo, UpdateHeadInfo_Handler);
            a.UnregisterEvent((QEventId.NEW_EVENT_REMIND), NewEventRemind_Handler);
            a.UnregisterEvent((QEventId.START_MAP_AUTOEXPLORING), MapExplorationEnd_Handler);
            a.UnregisterEvent((QEventId.FINISH_MAP_AUTOEXPLORING), MapExplorationEnd_Handler);
            a.UnregisterEvent((QEventId.START_AUTOTREASURE), AutoTreasueMap_Handler);
            a.UnregisterEvent((QEventId.FINISH_AUTOTREASURE), AutoTreasueMap_Handler);
            a.UnregisterEvent(QEventId.GUILD_STATUS_CGANGE, OnGuildStatusChange);
            a.UnregisterEvent((QEventId.UNLOCK_MAP), MapUnlock_Handler);
            a.UnregisterEvent(QEventId.RefreshMapUICombatValue, UpdateRefreshMapUICombatValue_Handler);
            a.UnregisterEvent((QEventId.RealPvpMatchedPlayerCountChange), UpdateRealPvpMatchedPlayerCount_Handler);
            a.UnregisterEvent((QEventId.ShowMatchState), ShowMatchState_Handler);
            a.UnregisterEvent((QEventId.HideMatchState), HideMatchState_Handler);
            a.UnregisterEvent((QEventId.RemoveLock), UpdateRefreshBtns_Handler);
            a.UnregisterEvent((QEventId.RemoveDelEffectReminds), HideRemindeEffect_Handler);
            a.UnregisterEvent((QEventId.OnSevenGoalInfoGet), OnSevenGoalInfoGet_Handler);
            a.UnregisterEvent(QEventId.UpdateChongzhiInfo, UpdateChongzhiInfo_Handler);
            a.UnregisterEvent(QEventId.UpdataReSetState, UpdateVirtualBattleResetState_Handler);
            a.UnregisterEvent(QEventId.SHOW_AUTO_GAIN_EXP_ICON, ShowAutoGainExpIcon_Handler);
            a.UnregisterEvent(QEventId.HIDE_AUTO_GAIN_EXP_DESC, HideAutoGainExpDesc_Handler);
            a.UnregisterEvent(QEventId.SET_AUTO_GAIN_EXP_PARAM, SetAutoGainExpParam_Handler);
            a.UnregisterEvent(QEventId.UpdateBagFullState, UpdateBagFullState_Handler);
            a.UnregisterEvent(QEventId.UpdateSystemInfo, UpdateSystemInfo_Handler);
            a.UnregisterEvent(QEventId.SYSTEM_UPDATE_TIME, UpdateSystemTime_Handler);
            a.UnregisterEvent(QEventId.RenamePush, PushRename_Handler);

            a.UnregisterEvent(QEventId.RemindGuildCamp, GuildCampRemind_Handler);
            a.UnregisterEvent(QEventId.HidePetImproveRemind, HidePetImproveRemind_Handler);

            a.UnregisterEvent(QEventId.FixedUpdate_Seconds, HeartBeatCheckActivityIsOpen_Handler);
            a.UnregisterEvent(QEventId.ChangeBlueDiamond, RefreshDiamondShow_Handler);

            a.UnregisterEvent(QEventId.Refresh_Mount_State, PlayerChangeMount_Handler);

            a.UnregisterEvent(QEventId.RefreshMapFunctionIcon, RefreshMapFunctionIcon_Handler);
            a.UnregisterEvent(QEventId.UpdateTransformation, UpdateTransformrtionRefreshMount_Handler);
        }

        /// <summary>
        /// The event parameter is a function id, though the local is named playerId. A function
        /// that is locked or has no button ends the handler early. Only PURCHASE_GIFT_BAG has a
        /// case, so other ids fetch their icon and label and then change nothing.
        /// </summary>
        void RefreshMapFunctionIcon_Handler(object param)
        {
            int playerId = (int)param;
            Transform trans = GetFunctionBtnTrans((FunctionId)playerId);
            if (trans == null)
            {
                return;
            }
            UISprite icon = trans.Find("Icon").GetComponent<UISprite>();
            UILabel label = trans.Find("Label").GetComponent<UILabel>();

            switch (playerId)
            {
                case (int)FunctionId.PURCHASE_GIFT_BAG:
                    // With gift data present, the button takes its icon and name from the DTO.
                    // Without it, the full button refresh runs, which re-checks the gift bag's
                    // open time.
                    if (QActivitySummaryData.Instance.PurchaseGiftDto != null)
                    {
                        icon.spriteName = QActivitySummaryData.Instance.PurchaseGiftDto.icon2;
                        label.text = QActivitySummaryData.Instance.PurchaseGiftDto.name2;
                    }
                    else
                    {
                        UpdateRefreshBtns_Handler(null);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reapplies the limited-time diamond marker on the blue diamond block after a blue diamond
        /// change; it returns if the player block was never found.
        /// </summary>
        void RefreshDiamondShow_Handler(object param)
        {
            if (null == m_Playerinfo)
            {
                return;
            }
            Transform trans2 = m_Playerinfo.Find("BlueDiamond");

            QCommon.SetLimitTimeDiamond(trans2, m_blueDiamond.transform);
        }

        void HeartBeatCheckActivityIsOpen_Handler(object param)
        {
            bool update = false;
            // Only exchange and blessing are polled. The loop stops at the first button whose
            // visibility differs from its open time, then refreshes all buttons once.
            List<int> checks = new List<int> { ((int)FunctionId.EXCHANGE_ACTIVITY), ((int)FunctionId.BLESSING_ACTIVITY) };
            for (int i = 0; i < checks.Count; i++)
            {
                switch (checks[i])
                {
                    case ((int)FunctionId.EXCHANGE_ACTIVITY):
                    case ((int)FunctionId.BLESSING_ACTIVITY):
                    case ((int)FunctionId.PURCHASE_GIFT_BAG):
                        {
                            // A locked function gives null, and a null button never triggers a
                            // refresh.
                            Transform funcTrans = GetFunctionBtnTrans((FunctionId)checks[i]);
                            bool openState = QActivitySummaryData.Instance.CheckActivityIsOpenByActivityTime(checks[i]);
                            // Compares against the button's current active state, so a refresh
                            // happens only on a change.
                            if (funcTrans != null && openState != funcTrans.active)
                            {
                                update = true;
                            }
                            break;
                        }
                }
                if (update)
                {
                    break;
                }
            }

            if (update)
            {
                UpdateRefreshBtns_Handler(null);
            }
        }

        /// <summary>
        /// Timer tick from the 60-second SYSTEM_UPDATE_TIME event started in PostInit.
        /// </summary>
        void UpdateSystemTime_Handler(object param)
        {
            SetSystemInfo();
        }

        void UpdateSystemInfo_Handler(object param)
        {
            SetSystemInfo();
        }

        /// <summary>
        /// A rename push can concern the player, a teammate or both, so each check runs on its own.
        /// </summary>
        void PushRename_Handler(object param)
        {
            RenamePush push = (RenamePush)param;
            if (playerInfoData.IsSelf(push.player_id))
            {
                UpdatePlayerInfo();
            }
            if (QTeamData.Instance.IsTeamMember(push.player_id))
            {
                UpdateTeamInfo();
            }
        }

        /// <summary>
        /// Recomputes visibility of the listed function buttons, then lays out both top clusters
        /// again; the order matters because layout skips inactive buttons.
        /// </summary>
        void UpdateRefreshBtns_Handler(object param)
        {
            RefreshBtnsStatus();
            RepositionOtherTypeBtns(QTaskFunctionData.OtherType.TopLeft);
            RepositionOtherTypeBtns(QTaskFunctionData.OtherType.TopRight);

        }

        /// <summary>
        /// Refreshes only the VIP label text; the player block's other fields are left as they are.
        /// </summary>
        void UpdateChongzhiInfo_Handler(object param)
        {
            UILabel label = m_BtnVip.Find("Label").GetComponent<UILabel>();
            label.text = "VIP" + playerInfoData.VipLevel;
        }

        void UpdateRefreshMapUICombatValue_Handler(object param)
        {
            // Shows the raw total as an integer string, unlike the currencies, which are
            // shortened.
            this.mCombatEffectivenessValue.text = playerInfoData.TotalCombateffectiveness.ToString();
        }

        /// <summary>
        /// Finds every widget by path under Root, wires clicks, hides templates and fills static
        /// texts. InitFunctionBtns runs in the middle because it needs the bottom-right prefab, the
        /// More, bag, team and VIP buttons, and both top prefabs found before it.
        /// </summary>
        private void InitUI()
        {

            // Root is the anchor for every later Find; a missing Root fails at the first lookup.
            Transform trans_Root = base.transform.Find("Root");
            HeadInfo = trans_Root.Find("HeadInfo");
            Transform trans_Camera = trans_Root.Find("Camera");
            m_Camera = trans_Camera.GetComponent<Camera>();
            m_UICamera = trans_Camera.GetComponent<UICamera>();
            // Camera depth 0.7 sets this UI camera's draw order against other cameras.
            m_Camera.depth = 0.7f;

            transPanel = trans_Root.Find("Panel");
            // The component templates are hidden; the chat pop manager clones from them.
            transPanel.Find("Component").gameObject.SetActive(false);

            Transform tf = transPanel.Find("M_Anchor_TL");

            m_TlNormal = tf.Find("Normal");
            // Btns under the top-left Normal root holds the hidden BtnPrefab and the top-left
            // clones made from it.
            m_TransTlBtns = m_TlNormal.Find("Btns");
            m_TlBtnPrefab = m_TransTlBtns.Find("BtnPrefab");
            // Hidden so the template does not show as a button; clones are activated one by one
            // after their data is filled.
            m_TlBtnPrefab.gameObject.SetActive(false);

            m_Playerinfo = tf.Find("PlayerInfo");
            // A click anywhere on the player block opens the player info UI.
            UIEventListener.Get(m_Playerinfo.gameObject).onClick = OnClick_BtnPlayerInfo;

            m_blueDiamond = m_Playerinfo.Find("BlueDiamond/Label").GetComponent<UILabel>();
            Transform trans = m_Playerinfo.Find("BlueDiamond");
            // A click on the blue diamond block shows the diamond tips anchored at its TipsPoint
            // child.
            UIEventListener.Get(trans.gameObject).onClick = OnClick_blueDiamond;

            m_redDiamond = m_Playerinfo.Find("RedDiamond/Label").GetComponent<UILabel>();
            m_gold = m_Playerinfo.Find("Coin/Label").GetComponent<UILabel>();

            m_BtnVip = m_Playerinfo.Find("Vip");
            // The name carries the function id, so the shared OnClick_BtnFunction can handle the
            // VIP button like the cloned ones.
            m_BtnVip.name = "Btn_" + (int)FunctionId.VIP;
            UIEventListener.Get(m_BtnVip.gameObject).onClick = OnClick_BtnFunction;
            Transform trans_particle = m_BtnVip.Find("ParticleMoveEffect");
            m_VipParticleMoveEffect = trans_particle.GetComponent<QParticleMoveQuardEffect>();
            UIWidget vipWidget = trans_particle.GetComponent<UIWidget>();
            // The particle mover is sized to the ParticleMoveEffect widget, so its path fits the
            // VIP button.
            m_VipParticleMoveEffect.InitParticle(vipWidget.width, vipWidget.height);
            // Render queue 3100 sets the VIP particle's draw order against other UI.
            m_VipParticleMoveEffect.SetRenderQueue(3100);

            m_Physical = m_Playerinfo.Find("Physical").GetComponent<UISprite>();
            m_BtnBuyPhysical = m_Playerinfo.Find("Physical/BtnBuy");
            UIEventListener.Get(m_BtnBuyPhysical.gameObject).onClick = OnClick_BtnBuyPhysical;
            // TotalValue under CombatEffectiveness holds the number written by
            // UpdateRefreshMapUICombatValue_Handler.
            this.mCombatEffectivenessValue = m_Playerinfo.Find("CombatEffectiveness/TotalValue").GetComponent<UILabel>();


            Transform tempTrans = m_TlNormal.Find("Team");
            m_TeamBg = tempTrans.Find("Bg");
            m_BtnTeam = tempTrans.Find("BtnTeam");
            // Same id-in-name rule as the VIP button.
            m_BtnTeam.name = "Btn_" + (int)FunctionId.TEAM;
            UIEventListener.Get(m_BtnTeam.gameObject).onClick = OnClick_BtnFunction;
            // The team button's "New" badge starts hidden.
            m_BtnTeam.Find("New").gameObject.SetActive(false);
            // Exactly two member slots exist: MemberItem1 and MemberItem2.
            for (int i = 0; i < 2; i++)
            {
                teamMemberTransList.Add(tempTrans.Find("MemberItem" + (i + 1)));
                teamMemberTransList[i].gameObject.SetActive(false);
                UIEventListener.Get(teamMemberTransList[i].gameObject).onClick = OnClick_TeamGroup;
            }

            // The team background stays hidden until ShowTeamList finds a team.
            m_TeamBg.gameObject.SetActive(false);
            Transform tr = transPanel.Find("M_Anchor_TR");

            Transform Normal = tr.Find("Normal");
            Transform Signal = tr.Find("Signal");
            // The battery bar, signal sprite and clock label that SetSystemInfo fills.
            m_SystemElectricity = Signal.Find("Battery").GetComponent<UIProgressBar>();
            m_SystemSignal = Signal.Find("Signal").GetComponent<UISprite>();
            m_SystemTime = Signal.Find("time").GetComponent<UILabel>();


             m_TrNormal = Normal; 
            m_TransTrBtns = Normal.Find("Btns");
            m_BtnSlip = Normal.Find("BtnSlip");
            // Clicks flip bActiveTrBtns and show or hide the top-right buttons.
            UIEventListener.Get(m_BtnSlip.gameObject).onClick = OnClick_BtnSlip;
            m_TrBtnPrefab = m_TransTrBtns.Find("BtnPrefab");
            // Hidden like the top-left template; UpdateTrBtnsStatus toggles the template's parent,
            // which holds the top-right clones.
            m_TrBtnPrefab.gameObject.SetActive(false);

            MatchInfo = Normal.Find("MatchInfo");
            // Only the bar's background is clickable; OnClick_MatchInfo picks the UI to open from
            // the game mode.
            UIEventListener.Get(MatchInfo.Find("Bg").gameObject).onClick = OnClick_MatchInfo;
            MatchInfoLabel = MatchInfo.Find("Label").GetComponent<UILabel>();
            // Sets the match bar from the current game mode as soon as its label is found.
            ShowMatchInfo();

            m_SlipIcon = m_BtnSlip.Find("Icon").GetComponent<UISprite>();

            Transform trans_Info = tr.Find("Info");
            m_MapName = trans_Info.Find("MapName").GetComponent<UILabel>();
            m_BtnWorldmap = trans_Info.Find("BtnWorldmap");
            UIEventListener.Get(m_BtnWorldmap.gameObject).onClick = OnClick_BtnWorldMap;

            m_BtnExitScene = trans_Info.Find("BtnExitScience");
            UIEventListener.Get(m_BtnExitScene.gameObject).onClick = OnClick_BtnExitScene;

            Transform r = transPanel.Find("M_Anchor_R");
            m_miniMapExp = r.Find("MapExplore").GetComponent<QMiniMapExp>();
            // Starts hidden; RefreshExploreBtn asks it to refresh its own state.
            m_miniMapExp.gameObject.SetActive(false);
            m_BaseLuaAutoTreasureMap = r.Find("AutoTreasureMap").GetComponent<BaseLua>();
            // Kept active; the Lua side decides what it shows from the mode passed by
            // RefreshAutoTreasureMapBtn.
            m_BaseLuaAutoTreasureMap.gameObject.SetActive(true);

            transBR = transPanel.Find("M_Anchor_BR");
            // Root under the bottom-right anchor holds the prefab, bag, More, mount and
            // transformation widgets and every bottom-right clone.
            m_TransBrRoot = transBR.Find("Root");

            CopyIconPosition = m_TransBrRoot.Find("CopyIconPosition");
            m_BtnBag = m_TransBrRoot.Find("BtnBag");
            m_BtnBagFull = m_BtnBag.Find("Full");
            m_BtnMore = m_TransBrRoot.Find("BtnMore");
            m_BtnMoreFull = m_BtnMore.Find("Full");
            // The full badge shows from 99 mails up.
            m_BtnMoreFull.gameObject.SetActive(QMailData.Instance.totalMailCount >= 99);
            m_BrBtnPrefab = m_TransBrRoot.Find("BtnPrefab");
            UISprite btnPrefabBg = m_BrBtnPrefab.Find("Bg/Sprite").GetComponent<UISprite>();
            // The slot size is taken from the background sprite, not the button's bounds, so every
            // bottom-right slot is as wide and high as that sprite.
            m_BtnPrefabWidth = btnPrefabBg.width;
            m_BtnPrefabHeight = btnPrefabBg.height;

            // InitFunctionBtns also hides m_BrBtnPrefab at its end; the line after this call hides
            // it again.
            InitFunctionBtns();
            // The prefab is hidden again after cloning so it never shows as a button.
            m_BrBtnPrefab.gameObject.SetActive(false);

            // The map name shows only when the current map has a config; otherwise the label keeps
            // its prefab text.
            MapCfg mapData = globalData.CurrentMapConfig;
            if (mapData != null)
            {
                m_MapName.text = QLanguage.GetLang(LangConfig.MAP_NAME, mapData.Id);
            }


            btnProfiler = Normal.Find("BtnProfiler");
            inputWild = Normal.Find("inputWild");
            inputWild.gameObject.SetActive(false);
            // The profiler button is wired only when FPS display is on.
            btnProfiler.gameObject.SetActive(QGameManager.Instance.showFps);
            if (QGameManager.Instance.showFps)
                UIEventListener.Get(btnProfiler.gameObject).onClick = OnClick_BtnProfiler;

            // Hidden until SetBtnMountLabel, called from PreInit, decides from the mount state.
            BtnMount = m_TransBrRoot.Find("BtnMount");
            UIEventListener.Get(BtnMount.gameObject).onClick = OnClick_BtnMount;
            BtnMount.gameObject.SetActive(false);

            // Hidden until SetTransformationInfo finds an active transformation on a map that
            // allows it.
            Transformation = m_TransBrRoot.Find("Transformation");
            UIEventListener.Get(Transformation.Find("Bg").gameObject).onClick = OnClick_Transformation;
            Transformation.gameObject.SetActive(false);

            Transform trans_Center = transPanel.Find("Center");
            m_sceneName = trans_Center.Find("SceneName").GetComponent<QSceneNameLabel>();


            Transform trans_BL = transPanel.Find("M_Anchor_BL");
            _btnBigEmo = trans_BL.Find("BigEmotion");
            UIEventListener.Get(_btnBigEmo.gameObject).onClick = OnClick_BtnBigEmo;
            _chatflex = trans_BL.Find("ChatFlex").GetComponent<QChatFlex>();

            // Starts hidden; PostInit shows it for map 400 or an open campfire.
            gotoGuildCamp = trans_BL.Find("BtnGoFire");
            gotoGuildCamp.gameObject.SetActive(false);
            UIEventListener.Get(gotoGuildCamp.gameObject).onClick = OnClick_BtnGotoGuildCamp;

            // Clicks are wired through GetFunctionBtnTrans, so buttons of locked functions get no
            // handler here; the unlock handlers add it later. A shared transform listed under
            // several ids is wired again with the same handler, which is harmless.
            foreach (QTaskFunctionData.FunctionPositionType type in m_FunctionBtnTrans.Keys)
            {
                Dictionary<int, Transform> funcTrans = m_FunctionBtnTrans[type];
                foreach (int id in funcTrans.Keys)
                {
                    Transform trans2 = GetFunctionBtnTrans((FunctionId)id);
                    if (null != trans2)
                    {
                        UIEventListener.Get(trans2.gameObject).onClick = OnClick_BtnFunction;
                    }
                }
            }

            // The bag button has its own handler, which also refreshes the bag remind.
            UIEventListener.Get(m_BtnBag.gameObject).onClick = OnClick_BtnBag;

            // Looked up under Root directly, not under Panel.
            worldBossTrans = this.transform.Find("Root/WorldBoss");

            ActivityBar = Normal.Find("ActivityBar");
            Transform left = ActivityBar.Find("Left");
            ActivityBarBg = left.Find("Bg");
            ActivityBarCountdown = left.Find("Countdown").GetComponent<QCountDownLabelController>();
            // When the countdown reaches zero, the bar switches to the opening text and the
            // activity cache is recomputed.
            ActivityBarCountdown.onFinished += ActivityBarCountdownFinished;
            ActivityBarCountdownTitle = left.Find("CountdownTitle").GetComponent<UILabel>();
            ActivityBarName = left.Find("Name").GetComponent<UILabel>();
            ActivityBarDesc = left.Find("Desc").GetComponent<UILabel>();
            // The background's name is set to "ActivityBarBg_<MiscId>" by ShowActivityBar, so the
            // click handler knows which function to open.
            UIEventListener.Get(ActivityBarBg.gameObject).onClick = OnClick_ActivitBarBg;
            // Hidden until UpdateActivityBar finds an open or upcoming activity.
            ActivityBar.gameObject.SetActive(false);

            AutoExp = r.Find("AutoExp");
            BtnAutoExpIcon = AutoExp.Find("BtnIcon");
            AutoExpDesc = AutoExp.Find("Desc");
            AutoExpLabel = AutoExp.Find("Desc/Label").GetComponent<UILabel>();
            // Clicking the icon only opens the description; HideAutoGainExpDesc_Handler closes it.
            UIEventListener.Get(BtnAutoExpIcon.gameObject).onClick = OnClick_BtnAutoExp;
            AutoExpDesc.gameObject.SetActive(false);
            // The whole auto-exp block starts hidden until ShowAutoGainExpIcon_Handler allows it.
            AutoExp.gameObject.SetActive(false);

            //bottom btns
            m_BtnBagFull.gameObject.SetActive(QYBagData.Instance.IsAnyBagFull());
            
            // Para1 of config 860103 must parse as an int; it is the campfire path used when
            // walking to map 400.
            campFirePath = int.Parse(CfgManager.GetConfigById<MiscCfg>(860103).Para1);

            UILabel worldMapLabel = m_BtnWorldmap.Find("Label").GetComponent<UILabel>();
            // Static texts come from the language table once here; they are not refreshed on
            // language change in this class.
            worldMapLabel.text = QLanguage.GetLangCustom("World_Map_Text");

            UILabel exitMapLabel = m_BtnExitScene.Find("Label").GetComponent<UILabel>();
            exitMapLabel.text = QLanguage.GetLangCustom("Common_Exit");

            UILabel bagLabel = m_BtnBag.Find("Label").GetComponent<UILabel>();
            bagLabel.text = QLanguage.GetLangCustom("PetDeposit_BAG");

            UILabel enoughLabel = m_Playerinfo.Find("Physical/Label_Physical_MAX").GetComponent<UILabel>();
            enoughLabel.text = QLanguage.GetLangCustom("Common_Enough");

            UILabel moreLabel = m_BtnMore.Find("Label").GetComponent<UILabel>();
            moreLabel.text = QLanguage.GetLangCustom("Common_More");

            ActivityBarCountdownTitle.text = QLanguage.GetLangCustom("Common_CountDownTime");
            ActivityBarDesc.text = QLanguage.GetLangCustom("Common_Opening");
        }

        /// <summary>
        /// Activates the TipsPoint anchor before creating the tips, so the tips have an active
        /// transform to attach to.
        /// </summary>
        void OnClick_blueDiamond(GameObject obj)
        {
            Transform transform = m_Playerinfo.Find("BlueDiamond/TipsPoint");
            transform.gameObject.SetActive(true);
            QCommon.CreateDiamondTips(transform);
        }

        /// <summary>
        /// Sets the active state of each listed function button. A button must be unlocked, then
        /// pass its own rule; ids with no branch, such as ACTIVITY_SUMMARY, show whenever unlocked.
        /// Locked ones get no transform from GetFunctionBtnTrans and are skipped.
        /// </summary>
        void RefreshBtnsStatus()
        {
            int[] functionIds = new int[]
            {
                (int)FunctionId.TASK,
                (int)FunctionId.AWARD,
                (int)FunctionId.ACTIVITY,
                (int)FunctionId.NOVICE_PACKS,
                (int)FunctionId.FIRST_PURCHASE,
                (int)FunctionId.SHARE,
                (int)FunctionId.RECHARGEBONUS,
                (int)FunctionId.ACTIVITY_SUMMARY,
                (int)FunctionId.ACTIVITY_SUMMARY_2,
                (int)FunctionId.CAT_ACTIVITY,
                (int)FunctionId.PET_TARGET,
                (int)FunctionId.EXCHANGE_ACTIVITY,
                (int)FunctionId.BLESSING_ACTIVITY,
                (int)FunctionId.PURCHASE_GIFT_BAG
            };

            foreach (int id in functionIds)
            {
                Transform temp = GetFunctionBtnTrans((FunctionId)id);
                if (null != temp)
                {
                    // A button shows only if its function is unlocked and its own rule below also
                    // holds.
                    bool showUnlock = QTaskDataNew.IsFunctionUnlock(id, 0, 0, QTaskDataNew.UnlockType.OnlyId);

                    if (showUnlock)
                    {
                        if (id == (int)FunctionId.ACTIVITY)
                        {
                            // The activity button hides once every reward is claimed.
                            showUnlock = !QActivityData.Instance.IsAllRewardClaimed();
                        }
                        else if (id == (int)FunctionId.AWARD)
                        {
                            // The award button follows the seven-goal feature's closed flag.
                            showUnlock = !QSevenGoalData.Instance.hasClose;
                        }
                        else if (id == (int)FunctionId.NOVICE_PACKS)
                        {
                            // int.Parse throws if Para1 of config 220018 is not a whole number.
                            MiscCfg m = CfgManager.GetConfigById<MiscCfg>(220018);
                            int level = int.Parse(m.Para1);
                            // The novice pack shows below the level in config 220018.
                            showUnlock = (playerInfoData.Level < level);
                        }
                        else if (id == (int)FunctionId.FIRST_PURCHASE)
                        {
                            showUnlock = !playerInfoData.ClaimedFirstPurchaseReward;
                        }
                        else if (id == (int)FunctionId.TASK)
                        {
                            showUnlock = QDailyTaskData.Instance.mIsShowBtn;
                        }
                        else if (id == (int)FunctionId.SHARE)
                        {
                            showUnlock = playerInfoData.IsShowShareIcon();
                        }
                        else if (id == (int)FunctionId.RECHARGEBONUS)
                        {
                            showUnlock = QRechargeBonusData.Instance.IsShowIcon();
                        }
                        else if (id == (int)FunctionId.ACTIVITY_SUMMARY_2)
                        {
                            showUnlock = QActivitySummaryData.Instance.IsActivitySummary2Unlock;
                        }
                        else if (id == (int)FunctionId.CAT_ACTIVITY)
                        {
                            // Starts hidden, and shows only when the level gate and the roulette
                            // time window both pass.
                            showUnlock = false;
                            MiscCfg m = CfgManager.GetConfigById<MiscCfg>(840001);
                            // Players below the level in Para1 of config 840001 never reach the
                            // Lua time check.
                            int level = int.Parse(m.Para1);
                            if (playerInfoData.Level >= level)
                            {
                                // Reads the roulette state table from Lua; its start_time and
                                // end_time_2 fields must be present and numeric, or the casts
                                // fail.
                                LuaInterface.LuaTable table = (LuaInterface.LuaTable)QBaseLuaData.Instance.GetLuaParam(QBaseLuaData.LuaTableName.ROULETTE_DATA, QBaseLuaName.LUA_ROULETTE_STATE);
                                int currTime = globalData.GetCurrTime();
                                // Lua numbers arrive as doubles and are truncated to int seconds.
                                var timeStart = (int)((double)table["start_time"]);
                                var timeEnd = (int)((double)table["end_time_2"]);
                                // Both ends are inclusive.
                                if (currTime >= timeStart && currTime <= timeEnd)
                                {
                                    showUnlock = true;
                                }
                            }
                        }
                        else if (id == (int)FunctionId.PET_TARGET)
                        {
                            showUnlock = !QPetData.Instance.CheckAllPetTargetClaimed();
                        }
                        else if (id == (int)FunctionId.EXCHANGE_ACTIVITY)
                        {
                            // While open, the exchange button also pushes its remind with the
                            // stored exchange flag, so the badge matches the visibility.
                            showUnlock = QActivitySummaryData.Instance.CheckActivityIsOpenByActivityTime((int)FunctionId.EXCHANGE_ACTIVITY);
                            if (showUnlock)
                            {
                                QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam() { type = QRemindType.EXCHANGE_ACTIVITY, hasNew = globalData.IsShowExchangRemind });
                            }
                        }
                        else if (id == (int)FunctionId.BLESSING_ACTIVITY)
                        {
                            // The same open-time rule and remind push, with the pray flag.
                            showUnlock = QActivitySummaryData.Instance.CheckActivityIsOpenByActivityTime((int)FunctionId.BLESSING_ACTIVITY);
                            if (showUnlock)
                            {
                                QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam() { type = QRemindType.BLESSING_ACTIVITY, hasNew = globalData.IsShowPrayRemind });
                            }
                        }
                        else if (id == (int)FunctionId.PURCHASE_GIFT_BAG)
                        {
                            showUnlock = QActivitySummaryData.Instance.CheckActivityIsOpenByActivityTime((int)FunctionId.PURCHASE_GIFT_BAG);
                        }
                    }
                    // Applied for each found button, so a function whose rule now fails is hidden
                    // even if it was shown before.
                    temp.gameObject.SetActive(showUnlock);
                }
            }

        }

        /// <summary>
        /// Sets the top-right Info buttons and corner groups for the map type. Normal maps keep the
        /// world map button and hide exit. The guild map swaps to exit and shows every group, and
        /// the boss map swaps to exit but hides the top-left, top-right and slip buttons.
        /// </summary>
        private void InitUIBySceneType()
        {
            m_BtnWorldmap.gameObject.SetActive(true);
            m_BtnExitScene.gameObject.SetActive(false);

            if (globalData.CurrentMapId == GameConfig.GuildMapId)
            {
                m_BtnWorldmap.gameObject.SetActive(false);
                m_BtnExitScene.gameObject.SetActive(true);

                transBR.gameObject.SetActive(true);
                m_TransTrBtns.gameObject.SetActive(true);
                m_BtnSlip.gameObject.SetActive(true);
                m_TransTlBtns.gameObject.SetActive(true);
            }
            else if (globalData.CurrentMapId == GameConfig.BossMapId)
            {
                m_BtnWorldmap.gameObject.SetActive(false);
                m_BtnExitScene.gameObject.SetActive(true);
                transBR.gameObject.SetActive(true);
                m_TransTrBtns.gameObject.SetActive(false);
                m_BtnSlip.gameObject.SetActive(false);
                m_TransTlBtns.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Lays out the active top-left or top-right "Other" buttons in rows below their template.
        /// A button's group picks its row, its configured index orders it within the row, and
        /// top-left rows wrap at five. Other values of other_type return without changes.
        /// </summary>
        private void RepositionOtherTypeBtns(QTaskFunctionData.OtherType other_type)
        {
            Transform func_prefab;

            float child_local_pos_start_x;
            float child_local_pos_offset_x;

            float line_local_pos_start_y;
            float line_local_pos_offset_y;

            if (other_type == QTaskFunctionData.OtherType.TopLeft)
            {
                func_prefab = m_TlBtnPrefab;
                // Top-left spacing is 12 units between columns and 20 between rows; top-right uses
                // 5 and 5.
                child_local_pos_offset_x = 12f;
                line_local_pos_offset_y = 20f;
            }
            else if (other_type == QTaskFunctionData.OtherType.TopRight)
            {
                func_prefab = this.m_TrBtnPrefab;
                child_local_pos_offset_x = 5f;
                line_local_pos_offset_y = 5f;
            }
            else
            {
                return;
            }

            // The number of rows for this cluster, from the group data; lineNumList gets one list
            // per row.
            int lineCount = functionData.GetOtherTypeGroupLineCount(other_type);
            // Both the step between columns and the step between rows use the template's
            // background sprite size.
            UISprite btnSprite = func_prefab.Find("Bg/Sprite").GetComponent<UISprite>();

            int prefabWidth = btnSprite.width;
            int prefabHeight = btnSprite.height;

            Dictionary<int, Transform> funcTrans = null;
            // With no Other dictionary registered nothing is placed; InitFunctionBtns creates it
            // on its first call.
            m_FunctionBtnTrans.TryGetValue(QTaskFunctionData.FunctionPositionType.Other, out funcTrans);
            if (funcTrans != null)
            {
                // All positions are measured from the template's own local position; z is copied
                // so every button shares its depth.
                child_local_pos_start_x = func_prefab.localPosition.x;
                line_local_pos_start_y = func_prefab.localPosition.y;
                float local_z = func_prefab.localPosition.z;

                List<QTaskFunctionData.FunctionData>[] lineNumList = new List<QTaskFunctionData.FunctionData>[lineCount];
                for (int j = 0; j < lineNumList.Length; j++)
                {
                    lineNumList[j] = new List<QTaskFunctionData.FunctionData>();
                }

                // Buttons of the other cluster share the Other dictionary and are filtered out by
                // otherType.
                foreach (int id in funcTrans.Keys)
                {
                    // Every key in funcTrans must also be in m_UnlockFunctionGroupData; the
                    // indexer throws otherwise.
                    QTaskFunctionData.FunctionData funcData = functionData.m_UnlockFunctionGroupData[id];
                    var funcButTransform = funcTrans[funcData.Id];
                    // Only active buttons take a slot, so hidden buttons leave no gaps and the
                    // rest close up.
                    if (funcData.otherType == other_type && funcButTransform.gameObject.activeSelf)
                    {
                        // The line index comes from the function's group. It must be below
                        // GetOtherTypeGroupLineCount, or it falls outside lineNumList.
                        int lineNum = functionData.GetOtherTypeIndexByGroup(funcData.otherType, funcData.group);
                        lineNumList[lineNum].Add(funcData);
                    }
                }

                // Rows are filled from top to bottom; wrapped rows in the top-left cluster
                // overflow into the row indices below.
                int i;
                for (i = 0; i < lineNumList.Length; i++)
                {
                    // Within a line, buttons are ordered by their configured index, ascending.
                    lineNumList[i].Sort((QTaskFunctionData.FunctionData data1, QTaskFunctionData.FunctionData data2) =>
                    {
                        return data1.index - data2.index;
                    });

                    for (int j = 0; j < lineNumList[i].Count; j++)
                    {
                        QTaskFunctionData.FunctionData temp_data = lineNumList[i][j];
                        // The transform for each sorted entry comes back from the same Other
                        // dictionary.
                        Transform temp_trans = funcTrans[temp_data.Id];
                        // Recomputed per button because the top-left wrap below adds to lineNum
                        // for that button only.
                        int lineNum = functionData.GetOtherTypeIndexByGroup(temp_data.otherType, temp_data.group);
                        if (other_type == QTaskFunctionData.OtherType.TopLeft)
                        {
                            // Group 11 never wraps; all of its buttons stay on one row however
                            // many there are.
                            if (temp_data.group == 11)
                            {
                                child_local_pos_start_x = func_prefab.localPosition.x + j * (prefabWidth + child_local_pos_offset_x);
                            }
                            else
                            {
                                // Top-left rows other than group 11 wrap after five buttons. For
                                // example, j = 7 moves down one line (lineNum + 7/5 = +1) into
                                // column 7 % 5 = 2.
                                int childIndex = 0;
                                if (j >= 5)
                                {
                                    lineNum += j / 5;
                                    childIndex = j % 5;
                                }
                                else
                                {
                                    childIndex = j;
                                }
                                child_local_pos_start_x = func_prefab.localPosition.x + childIndex * (prefabWidth + child_local_pos_offset_x);
                            }
                        }
                        else if (other_type == QTaskFunctionData.OtherType.TopRight)
                        {
                            // Top-right buttons run leftwards from the prefab position, one button
                            // width plus the offset per column.
                            child_local_pos_start_x = func_prefab.localPosition.x - j * (prefabWidth + child_local_pos_offset_x);
                        }

                        // Each line sits one button height plus the line offset below the prefab.
                        // For example, with a 60-high button on top-left (offset 20), line 2 is
                        // 160 below.
                        line_local_pos_start_y = func_prefab.localPosition.y - lineNum * (prefabHeight + line_local_pos_offset_y);
                        // The z of the template is kept so every laid-out button matches the
                        // template's depth.
                        Vector3 localPos = new Vector3(child_local_pos_start_x, line_local_pos_start_y, local_z);
                        temp_trans.localPosition = localPos;
                    }
                }
            }
        }

        /// <summary>
        /// Clones and places one button per function in m_UnlockFunctionGroupData, fills their
        /// sprites and names, and records each in m_FunctionBtnTrans. It then builds the shared
        /// player-info button and registers the fixed More, TEAM and VIP buttons. Functions of the
        /// NULL and Activity types, TEAM and BIGEXPRESSION get no clone.
        /// </summary>
        private void InitFunctionBtns()
        {
            // The per-position dictionaries are created only on the first call, so a repeat call
            // overwrites entries instead of losing other keys.
            if (m_FunctionBtnTrans.Count == 0)
            {
                m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.NULL] = new Dictionary<int, Transform>();
                m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.PlayerInfo] = new Dictionary<int, Transform>();
                m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.Pet] = new Dictionary<int, Transform>();
                m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.Horizontal] = new Dictionary<int, Transform>();
                m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.Vertical] = new Dictionary<int, Transform>();
                m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.More] = new Dictionary<int, Transform>();
                m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.Other] = new Dictionary<int, Transform>();

                m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.Activity] = new Dictionary<int, Transform>();
            }

            // Horizontal buttons step left from the bottom-right prefab, and vertical ones step up
            // from the More button. x and y accumulate across the loop, so iteration order decides
            // the slots.
            float x = m_BrBtnPrefab.localPosition.x;
            float y = m_BtnMore.localPosition.y;

            foreach (int id in functionData.m_UnlockFunctionGroupData.Keys)
            {
                QTaskFunctionData.FunctionData funcData = functionData.m_UnlockFunctionGroupData[id];

                if (funcData.PositionType == QTaskFunctionData.FunctionPositionType.More)
                {
                    // All More-type functions share the single More button, so clicks and reminds
                    // for them land on it.
                    m_FunctionBtnTrans[funcData.PositionType][id] = m_BtnMore;
                    continue;
                }

                // PlayerInfo functions wait for the shared button built after the loop; ignored
                // functions get nothing.
                if (funcData.PositionType == QTaskFunctionData.FunctionPositionType.PlayerInfo ||
                    IsFunctionIgnored(funcData))
                {
                    continue;
                }

                //宠物功能

                if (funcData.PositionType == QTaskFunctionData.FunctionPositionType.Pet && taskDataNew.IsPetFunctionUnlock())
                {
                    // The indexer throws if PET has no entry in the unlock group data.
                    QTaskFunctionData.FunctionData petFuncData = functionData.m_UnlockFunctionGroupData[(int)FunctionId.PET];
                    if (m_FunctionBtnTrans[petFuncData.PositionType].ContainsKey(petFuncData.Id))
                    {
                        m_FunctionBtnTrans[funcData.PositionType][id] = m_FunctionBtnTrans[petFuncData.PositionType][petFuncData.Id];
                        continue;
                    }

                }
                Transform trans;
                if (funcData.PositionType == QTaskFunctionData.FunctionPositionType.Other)
                {
                    if (funcData.otherType == QTaskFunctionData.OtherType.TopLeft)
                    {
                        // Top-left and top-right clones are made under their template's parent, so
                        // they sit in the same container as the template.
                        trans = NGUITools.AddChild(this.m_TlBtnPrefab.parent.gameObject, this.m_TlBtnPrefab.gameObject).transform;
                    }
                    else
                    {
                        trans = NGUITools.AddChild(this.m_TrBtnPrefab.parent.gameObject, this.m_TrBtnPrefab.gameObject).transform;
                    }
                }
                else
                {
                    // In the city ruins, vertical functions get no button at all, so their ids
                    // have no entry in m_FunctionBtnTrans.
                    if (IsInCityRuins && funcData.PositionType == QTaskFunctionData.FunctionPositionType.Vertical)
                    {
                        continue;
                    }
                    // Every other type is cloned from the bottom-right template under the
                    // bottom-right root.
                    trans = NGUITools.AddChild(this.m_TransBrRoot.gameObject, this.m_BrBtnPrefab.gameObject).transform;
                }
                // Types not handled by the switch below keep a zero local position.
                Vector3 localPos = Vector3.zero;
                switch (funcData.PositionType)
                {
                    case QTaskFunctionData.FunctionPositionType.Pet:
                        // The pet button is created only if no button is stored under PET in
                        // Horizontal. Further pet-type entries skip creation.
                        if (!m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.Horizontal].ContainsKey((int)FunctionId.PET))
                        {
                            trans.parent = this.m_TransBrRoot;
                            // Each horizontal button sits one button width plus a 5-unit gap left
                            // of the previous one. For example, with width 80 and prefab x = 0,
                            // the slots are −85, −170, and so on.
                            x = x - m_BtnPrefabWidth - 5;
                            // The pet button sits in the horizontal row at the template's y and z.
                            localPos = new Vector3(x, this.m_BrBtnPrefab.localPosition.y, this.m_BrBtnPrefab.localPosition.z);
                        }
                        else
                        {
                            continue;
                        }
                        break;
                    case QTaskFunctionData.FunctionPositionType.Horizontal:
                        trans.parent = this.m_TransBrRoot;
                        x = x - m_BtnPrefabWidth - 5;
                        localPos = new Vector3(x, this.m_BrBtnPrefab.localPosition.y, this.m_BrBtnPrefab.localPosition.z);
                        break;
                    case QTaskFunctionData.FunctionPositionType.Vertical:
                        trans.parent = this.m_TransBrRoot;
                        // Vertical buttons stack upwards above More, one height plus 5 each.
                        y = y + m_BtnPrefabHeight + 5;
                        // x and z come from the More button, so vertical buttons form a column
                        // directly above it.
                        localPos = new Vector3(m_BtnMore.localPosition.x, y, m_BtnMore.localPosition.z);
                        break;
                    case QTaskFunctionData.FunctionPositionType.Other:
                        if (funcData.otherType == QTaskFunctionData.OtherType.TopLeft)
                        {
                            trans.parent = this.m_TlBtnPrefab.parent;
                            // Top clones start on the template; RepositionOtherTypeBtns moves them
                            // to their row and column later.
                            localPos = this.m_TlBtnPrefab.localPosition;
                        }
                        else
                        {
                            trans.parent = this.m_TrBtnPrefab.parent;
                            localPos = this.m_TrBtnPrefab.localPosition;
                        }
                        break;
                }
                // Resets the clone's local transform before placing it, so the reparenting above
                // leaves no stray offset or scale.
                trans.LocalNormalize();
                trans.localPosition = localPos;
                // The "Btn_<id>" name is how click handlers get back to the function id
                // (GetIntFromStringEnding). Grouped functions share the group's id.
                trans.name = GetFunctionTransName(funcData.Id);

                // Pet sub-functions are stored under PET in Horizontal, the key the pet lookups
                // above rely on.
                if (taskDataNew.IsPetFunctionId(funcData.Id))
                {
                    m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.Horizontal][((int)FunctionId.PET)] = trans;
                }
                else
                {
                    m_FunctionBtnTrans[funcData.PositionType][funcData.Id] = trans;
                }
                // Fills the icon, background and label from the function data; the TEAM and
                // PURCHASE_GIFT_BAG cases differ.
                SetFuncTransInfo(trans, funcData);
                trans.gameObject.SetActive(true);
            }

            // The player-info button is built separately, after the loop, so it always takes the
            // next slot left of the last horizontal button.
            Transform obj = NGUITools.AddChild(this.m_TransBrRoot.gameObject, this.m_BrBtnPrefab.gameObject).transform;

            // Built like a horizontal clone, one slot left of whatever the loop placed last.
            obj.parent = this.m_TransBrRoot;
            obj.LocalNormalize();

            x = x - m_BtnPrefabWidth - 5;
            Vector3 insertLocalPos = new Vector3(x, this.m_BrBtnPrefab.localPosition.y, this.m_BrBtnPrefab.localPosition.z);
            obj.localPosition = insertLocalPos;

            int playerInfoFunctionId = (int)QFunctionType.PLAYER_INFO;
            UISprite iconSprite = obj.Find("Icon").GetComponent<UISprite>();
            UISprite bgSprite = obj.Find("Bg/Sprite").GetComponent<UISprite>();
            UILabel label = obj.Find("Label").GetComponent<UILabel>();

            QTaskFunctionData.FunctionData playerInfoData = null;
            // Without player-info data the button keeps the template's sprites and text.
            if (functionData.m_UnlockFunctionGroupData.TryGetValue(playerInfoFunctionId, out playerInfoData))
            {
                iconSprite.spriteName = playerInfoData.IconSpriteName;
                bgSprite.spriteName = playerInfoData.BgSpriteName;
                label.text = playerInfoData.Name;
            }
            // Sizes both sprites to their source images, since the two sprite names may differ
            // from the template's.
            iconSprite.MakePixelPerfect();
            bgSprite.MakePixelPerfect();

            obj.name = "Btn_" + playerInfoFunctionId;

            // Every PlayerInfo-type function maps to this one button and shares its "Btn_<player
            // info id>" name.
            foreach (int id in functionData.m_UnlockFunctionGroupData.Keys)
            {
                QTaskFunctionData.FunctionData funcData = functionData.m_UnlockFunctionGroupData[id];
                if (funcData.PositionType == QTaskFunctionData.FunctionPositionType.PlayerInfo)
                {
                    obj.name = "Btn_" + ((int)QFunctionType.PLAYER_INFO);
                    m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.PlayerInfo][id] = obj;
                }
            }

            // The More button is named with a fixed id so OnClick_BtnFunction can parse an id from
            // its name.
            const int BTN_MORE = 211002;
            m_BtnMore.name = "Btn_" + BTN_MORE;

            //team
            QTaskFunctionData.FunctionData teamFunctionData = functionData.m_UnlockFunctionGroupData[(int)FunctionId.TEAM];
            // TEAM and VIP use fixed scene objects rather than prefab copies, so they are
            // registered last, after the loop skipped TEAM.
            m_FunctionBtnTrans[teamFunctionData.PositionType][teamFunctionData.Id] = m_BtnTeam;

            //vip
            QTaskFunctionData.FunctionData vipFunctionData = functionData.m_UnlockFunctionGroupData[(int)FunctionId.VIP];
            // The VIP entry points at the VIP button in the player block, so reminds and clicks
            // for VIP reach it.
            m_FunctionBtnTrans[vipFunctionData.PositionType][vipFunctionData.Id] = m_BtnVip;

            // Adds the fixed effects of the effect buttons now that those buttons are registered.
            CreateAllEffectBtns();
            m_BrBtnPrefab.gameObject.SetActive(false);
        }

        /// <summary>
        /// For each id in m_EffectBtnFunctionId that is already unlocked, adds its effect. Later
        /// unlocks add theirs through UpdateFunctionBtn.
        /// </summary>
        private void CreateAllEffectBtns()
        {
            for (int i = 0; i < functionData.m_EffectBtnFunctionId.Length; i++)
            {
                int functionId = (int)functionData.m_EffectBtnFunctionId[i];
                if (QTaskDataNew.IsFunctionUnlock(functionId, 0, 0, QTaskDataNew.UnlockType.OnlyId))
                {
                    CreateEffectBtn(functionId);
                }
            }
        }

        /// <summary>
        /// True for functions that get no cloned button: those of the Activity or NULL position
        /// type, plus TEAM (a fixed scene object) and BIGEXPRESSION.
        /// </summary>
        private bool IsFunctionIgnored(QTaskFunctionData.FunctionData data)
        {
            bool isIgnored = false;
            if (data.PositionType == QTaskFunctionData.FunctionPositionType.Activity
                || data.PositionType == QTaskFunctionData.FunctionPositionType.NULL)
            {
                isIgnored = true;
            }
            else
            {
                switch (data.Id)
                {
                    case ((int)FunctionId.TEAM):
                    case ((int)FunctionId.BIGEXPRESSION):
                        isIgnored = true;
                        break;
                }
            }
            return isIgnored;
        }

        //New unlock function effect impl 
        #region New unlock function

        private void NewFunctionUnlockEffect_Handler(object obj)
        {
            // Input is blocked while the unlock animation plays. It is re-enabled only in
            // AfterUnlockNewFunctionEffect, so every path here must end there.
            SetUiEnable(false);
            // The data of the function being unlocked; the handlers below read it again after the
            // tween, so it has to stay the same until the sequence ends.
            QTaskFunctionData.FunctionData data = functionData.m_NewUnlockFunctionData;
            // The event object is the icon transform to animate; it is reparented and reused
            // rather than cloned.
            this.m_NewUnlockFunctionTrans = (Transform)obj;

            Vector3 newUnlockScale = this.m_NewUnlockFunctionTrans.localScale;
            // For TEAM in the Other type this parent is null, which reparents the icon to the
            // scene root.
            this.m_NewUnlockFunctionParent = GetFunctionBtnParent(data.PositionType, data.Id, data.group);
            this.m_NewUnlockFunctionTrans.parent = m_NewUnlockFunctionParent;
            // LocalNormalize resets the transform after reparenting; the world position and half
            // scale set next replace parts of it.
            this.m_NewUnlockFunctionTrans.LocalNormalize();
            // The new icon starts at the copy-icon anchor at half size.
            // PlayEffect_CopyIconReachDest grows it back to full scale on arrival.
            this.m_NewUnlockFunctionTrans.position = this.CopyIconPosition.position;
            this.m_NewUnlockFunctionTrans.localScale = newUnlockScale * 0.5f;
            // The name follows the shared-button rule, so a pet or player sub-function icon gets
            // the pet or player-info name.
            this.m_NewUnlockFunctionTrans.name = GetFunctionTransName(data.Id);
            // The stored button may be a shared one returned by UpdateNewUnlockTrans rather than
            // the flying icon, and that choice also sets m_NeedDestroyCopyIcon.
            m_FunctionBtnTrans[data.PositionType][data.Id] = UpdateNewUnlockTrans(data);
            // The click handler goes on the stored button, which may already have it if the button
            // is shared.
            UIEventListener.Get(m_FunctionBtnTrans[data.PositionType][data.Id].gameObject).onClick = OnClick_BtnFunction;
            // Marks the new function unclicked, so its glow is made when the sequence ends and
            // stays until the first click.
            m_ShowBrBtnsEffect[data.Id] = true;
            // Other/Activity types and some pet functions appear in place without the fly-in
            // tween.
            if(NewFunctionIconNotFly (data.PositionType, data.Id))
            { 
                UpdateFunctionBtn(data.otherType);
            }
            else
            {
                CopyIconMove();
            }
        }

        /// <summary>
        /// Handles a button-order change. When no unlock icon is pending it builds the button at
        /// once from the template for its cluster, then lays out the cluster and ends the unlock
        /// sequence.
        /// </summary>
        private void UpdateFunctionBtn_Handler(object param)
        {
            QTaskFunctionData.FunctionData data = (QTaskFunctionData.FunctionData)param;
            // Builds the button directly when no fly-in icon is pending, as when the order changes
            // without an animation.
            if (null == m_NewUnlockFunctionTrans)
            {
                Transform prefabTrans = null;
                if (data.otherType == QTaskFunctionData.OtherType.TopLeft)
                {
                    prefabTrans = m_TlBtnPrefab;
                }
                else if (data.otherType == QTaskFunctionData.OtherType.TopRight)
                {
                    prefabTrans = m_TrBtnPrefab;
                }
                else
                {
                    prefabTrans = m_BrBtnPrefab;
                }
                // The clone is first made under the bottom-right root and then moved to the parent
                // that GetFunctionBtnParent picks.
                this.m_NewUnlockFunctionTrans = NGUITools.AddChild(this.m_TransBrRoot.gameObject, prefabTrans.gameObject).transform;
                this.m_NewUnlockFunctionParent = GetFunctionBtnParent(data.PositionType, data.Id, data.group);
                this.m_NewUnlockFunctionTrans.parent = this.m_NewUnlockFunctionParent;
                this.m_NewUnlockFunctionTrans.LocalNormalize();
                this.m_NewUnlockFunctionTrans.name = GetFunctionTransName(data.Id);
                // UpdateNewUnlockTrans may return a shared button or a fresh top clone, and sets
                // the destroy flag to match.
                m_FunctionBtnTrans[data.PositionType][data.Id] = UpdateNewUnlockTrans(data);
                UIEventListener.Get(m_FunctionBtnTrans[data.PositionType][data.Id].gameObject).onClick = OnClick_BtnFunction;
                // Cleared so the next unlock event builds its own icon instead of reusing this
                // one.
                this.m_NewUnlockFunctionTrans = null;
            }
            // Runs in both cases, including when an unlock icon is pending.
            UpdateFunctionBtn(data.otherType);
            
        }

        /// <summary>
        /// Ends an unlock with no fly-in: it adds the fixed effect for effect buttons, refreshes
        /// the daily-task icon while an unlock is pending, lays out the given top cluster, and then
        /// runs AfterUnlockNewFunctionEffect directly with a null effect.
        /// </summary>
        private void UpdateFunctionBtn(QTaskFunctionData.OtherType otherType)
        {
            // Uses the stored unlock data, not the data passed to the calling handler.
            int functionId = functionData.m_NewUnlockFunctionData.Id;
            if (IsEffectBtn(functionId))
            {
                CreateEffectBtn(functionId);
            }

            if (taskDataNew.HaveNewFunctionUnlock)
            {
                // Re-checks the daily task icon and its remind state while HaveNewFunctionUnlock
                // is still true; AfterUnlockNewFunctionEffect clears that flag.
                QDailyTaskData.Instance.IsNeedShowTaskIcon();
                QDailyTaskData.Instance.NewRemindState();
            }
            
            RepositionOtherTypeBtns(otherType);
            // The null argument means no particle effect to destroy; input is re-enabled there.
            AfterUnlockNewFunctionEffect(null);
        }

        /// <summary>
        /// True when the new icon should appear without the fly-in tween: Other and Activity types,
        /// and four pet sub-functions. For example, PET_RIDE returns true whatever its position
        /// type.
        /// </summary>
        private bool NewFunctionIconNotFly(QTaskFunctionData.FunctionPositionType type, int functionId)
        {
            bool specialFunction = false;

            if (type == QTaskFunctionData.FunctionPositionType.Other
                || type == QTaskFunctionData.FunctionPositionType.Activity)
            {
                specialFunction = true;
            }
            else
            {
                switch (functionId)
                {
                    case ((int)FunctionId.PETINFO):
                    case ((int)FunctionId.PET_EVOLVE):
                    case ((int)FunctionId.PET_BATTLE):
                    case ((int)FunctionId.PET_RIDE):
                        specialFunction = true;
                        break;
                }
            }

            return specialFunction;
        }

        /// <summary>
        /// For example, SKILL gives "Btn_" followed by the PLAYER_INFO value, and PETBAG gives
        /// "Btn_" followed by the PET value; ids not listed keep their own value.
        /// </summary>
        private string GetFunctionTransName(int functionId)
        {
            int newFunctionId = functionId;
            // Player sub-functions map to the player-info button and pet sub-functions to the pet
            // button, so both resolve to the shared button's name.
            switch (functionId)
            {
                case ((int)FunctionId.PLAYER_INFO):
                case ((int)FunctionId.SKILL):
                case ((int)FunctionId.PLAYER_EQUIP):
                case ((int)FunctionId.EQUIP_COMPOSE):
                    newFunctionId = ((int)QFunctionType.PLAYER_INFO);
                    break;
                case ((int)FunctionId.PETBAG):
                case ((int)FunctionId.PETINFO):
                case ((int)FunctionId.PET_EVOLVE):
                case ((int)FunctionId.PET_BATTLE):
                    newFunctionId = ((int)FunctionId.PET);
                    break;
            }
            return "Btn_" + newFunctionId;
        }

        /// <summary>
        /// Other-type functions go under one of the two top clusters by group number, and every
        /// other type goes under the bottom-right root.
        /// </summary>
        private Transform GetFunctionBtnParent(QTaskFunctionData.FunctionPositionType type, int functionId, int group)
        {
            Transform parent = null;
            if (type == QTaskFunctionData.FunctionPositionType.Other)
            {
                if (functionId != ((int)FunctionId.TEAM))
                {
                    // Groups above 10 belong to the top-left cluster and the rest to the top-right
                    // one. TEAM is excluded and gets no parent here.
                    parent = group > 10 ? m_TlBtnPrefab.parent : m_TrBtnPrefab.parent;
                }
            }
            else
            {
                parent = m_TransBrRoot;
            }
            return parent;
        }

        /// <summary>
        /// Tweens the unlocking icon to its target over one second and calls
        /// PlayEffect_CopyIconReachDest on arrival. Computing the target also starts same-length
        /// tweens that slide the neighbouring buttons aside.
        /// </summary>
        void CopyIconMove()
        {
            float duration = 1f;
            Vector3 localpos = GetInsertTypeLocalPosition(functionData.m_NewUnlockFunctionData);

            TweenPosition typeposition = TweenPosition.Begin(this.m_NewUnlockFunctionTrans.gameObject, duration, localpos);
            typeposition.AddOnFinished(PlayEffect_CopyIconReachDest);
        }

        /// <summary>
        /// Picks the icon's destination by position type. Types with a fixed button fly to that
        /// button's position, while horizontal and vertical types get a new slot. Null data gives
        /// Vector3.zero.
        /// </summary>
        private Vector3 GetInsertTypeLocalPosition(QTaskFunctionData.FunctionData newUnlockFunctionData)
        {
            if (newUnlockFunctionData == null)
            {
                return Vector3.zero;
            }

            int functionId = newUnlockFunctionData.Id;
            QTaskFunctionData.FunctionPositionType type = newUnlockFunctionData.PositionType;
            Vector3 localpos = Vector3.zero;

            switch (type)
            {
                case QTaskFunctionData.FunctionPositionType.PlayerInfo:
                case QTaskFunctionData.FunctionPositionType.Pet:
                case QTaskFunctionData.FunctionPositionType.More:
                case QTaskFunctionData.FunctionPositionType.Other:
                case QTaskFunctionData.FunctionPositionType.Activity:
                    // GetFunctionBtnTrans returns null for a locked id, so this case needs the new
                    // function to count as unlocked already.
                    localpos = GetFunctionBtnTrans((FunctionId)functionId).localPosition;
                    break;
                case QTaskFunctionData.FunctionPositionType.Horizontal:
                    localpos = GetInsertTypeLocalPositionHorizontal(newUnlockFunctionData);
                    break;
                case QTaskFunctionData.FunctionPositionType.Vertical:
                    localpos = GetInsertTypeLocalPositionVertical(newUnlockFunctionData);
                    break;
            }

            return localpos;
        }

        /// <summary>
        /// Returns the new slot in the bottom-right row and slides the buttons that come after it
        /// one slot left over one second. The target is the existing pet button instead when the
        /// unlock is PET and that button exists.
        /// </summary>
        private Vector3 GetInsertTypeLocalPositionHorizontal(QTaskFunctionData.FunctionData newUnlockFunctionData)
        {
            float duration = 1f;

            Vector3 insertLocalPos;

            int functionId = newUnlockFunctionData.Id;
            QTaskFunctionData.FunctionPositionType type = newUnlockFunctionData.PositionType;

            // When a pet sub-function unlocks and the pet button already exists, the flying icon
            // targets that button and is destroyed on arrival. No new slot is opened.
            if (m_UnlockPetButTransExist)
            {
                Transform buttonTransform = this.m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.Horizontal][((int)FunctionId.PET)];
                insertLocalPos = buttonTransform.localPosition;
                m_NeedDestroyCopyIcon = true;
            }
            else
            {
                // One slot step, e.g. 85 for an 80-wide sprite; the first candidate slot is one
                // step left of the bag.
                float x = m_BtnPrefabWidth + 5;
                float local_x = this.m_BtnBag.localPosition.x - x;

                List<Transform> list = new List<Transform>();
                foreach (int id in functionData.m_UnlockFunctionGroupData.Keys)
                {
                    bool afterNewUnlockFunction;
                    QTaskFunctionData.FunctionData data = functionData.m_UnlockFunctionGroupData[id];

                    // Player-info buttons are in the slid list whatever their id, so the
                    // player-info button moves one slot left on each horizontal unlock.
                    if (data.PositionType == QTaskFunctionData.FunctionPositionType.PlayerInfo)
                    {
                        afterNewUnlockFunction = true;
                    }
                    else if (type == data.PositionType)
                    {
                        // Same-type functions with a lower id sit nearer the bag, so each one
                        // moves the insert slot one step left. Higher ids, and the player-info
                        // button, are tweened one step further left to make room. For example, a
                        // new id between two existing ones lands in the second slot, and the
                        // buttons after it slide.
                        if (functionId > id)
                        {
                            afterNewUnlockFunction = false;
                            local_x = local_x - x;
                        }
                        else
                        {
                            afterNewUnlockFunction = true;
                        }
                    }
                    else
                    {
                        // Buttons of other position types are not moved.
                        afterNewUnlockFunction = false;
                    }

                    if (afterNewUnlockFunction)
                    {
                        // The indexer needs an entry for every same-type id at or above the new
                        // id, including the new function, which NewFunctionUnlockEffect_Handler
                        // registered just before.
                        Transform btnTrans = this.m_FunctionBtnTrans[data.PositionType][id];
                        // Several ids can share one transform, such as the pet or player-info
                        // button, so each is moved only once.
                        if (!list.Contains(btnTrans))
                        {
                            list.Add(btnTrans);
                        }
                    }
                }

                // For example, with the bag at x 0, an 85 step and two lower same-type ids, the
                // slot is at 0 − 85 − 85 − 85 = −255.
                insertLocalPos = new Vector3(local_x, m_BtnBag.localPosition.y, m_BtnBag.localPosition.z);

                for (int i = 0; i < list.Count; i++)
                {
                    Transform btnTrans = list[i];
                    Vector3 lPos = btnTrans.localPosition;
                    // Each slid button moves exactly one slot from where it is now, so a button
                    // already mid-tween ends one slot past its current spot.
                    Vector3 destPos = new Vector3(lPos.x - m_BtnPrefabWidth - 5, lPos.y, lPos.z);
                    TweenPosition.Begin(btnTrans.gameObject, duration, destPos);
                }

            }
            return insertLocalPos;
        }

        /// <summary>
        /// The vertical version of the insert. The new slot is one step above More per lower
        /// same-type id, plus one, and same-type buttons at or above the new id move up one step.
        /// </summary>
        private Vector3 GetInsertTypeLocalPositionVertical(QTaskFunctionData.FunctionData newUnlockFunctionData)
        {
            float duration = 1f;

            int functionId = newUnlockFunctionData.Id;
            QTaskFunctionData.FunctionPositionType type = newUnlockFunctionData.PositionType;

            // For example, a 70-high sprite gives a 75 step; with More at y 0 and one lower id,
            // the slot is at 150.
            float y = m_BtnPrefabHeight + 5;
            float insertTargetChildLocalPosY = m_BtnMore.localPosition.y + y;

            List<Transform> list = new List<Transform>();
            foreach (int id in this.functionData.m_UnlockFunctionGroupData.Keys)
            {
                QTaskFunctionData.FunctionData data = functionData.m_UnlockFunctionGroupData[id];
                bool afterNewUnlockFunction = false;

                if (type == data.PositionType)
                {
                    // Same rule as the horizontal insert, but upwards: lower ids push the slot up,
                    // and higher ids are tweened one height plus 5 higher.
                    if (functionId > id)
                    {
                        insertTargetChildLocalPosY += y;
                    }
                    else
                    {
                        afterNewUnlockFunction = true;
                    }
                }

                if (afterNewUnlockFunction)
                {
                    Transform btnTrans = m_FunctionBtnTrans[data.PositionType][id];
                    if (!list.Contains(btnTrans))
                    {
                        list.Add(btnTrans);
                    }
                }
            }

            // x and z match the More button, so the new button lands in the vertical column.
            Vector3 insertLocalPos = new Vector3(m_BtnMore.localPosition.x, insertTargetChildLocalPosY, m_BtnMore.localPosition.z);

            for (int i = 0; i < list.Count; i++)
            {
                Transform btnTrans = list[i];
                Vector3 lPos = btnTrans.localPosition;
                Vector3 destPos = new Vector3(lPos.x, lPos.y + m_BtnPrefabHeight + 5, lPos.z);
                TweenPosition.Begin(btnTrans.gameObject, duration, destPos);
            }

            return insertLocalPos;
        }
        
        /// <summary>
        /// Called when the fly-in tween ends. It grows the icon back to full size over 0.5 s and
        /// plays an unlock burst at its position with particle render queue 3005. If the burst
        /// cannot be created, no timer is scheduled here.
        /// </summary>
        void PlayEffect_CopyIconReachDest()
        {
            TweenScale.Begin(this.m_NewUnlockFunctionTrans.gameObject, 0.5f, Vector3.one);

            QFxManager.FxInfo info = QFxManager.Instance.CreateFx("8_JM_kaiqibaodian_02", QEffectLayer.UI_Middle, transUiFx);
            if (info != null && info.fxObject != null)
            {
                Transform fxTrans = info.fxObject.transform;
                fxTrans.position = m_NewUnlockFunctionTrans.position;

                QCommon.ChangeParticleRenderQueue(fxTrans, 3005);
                // For example, a 1.5-second particle schedules the follow-up at 1.7 seconds.
                float fxDuration = QFxManager.GetParticleDuration(fxTrans) + 0.2f;
                // AfterUnlockNewFunctionEffect runs 0.2 s after the particle's own duration, so
                // the effect finishes before it is destroyed and input comes back.
                QEventCenter.Instance.SendTimerHandlerEvent((QEventId.UPDATE_BUILD_GIRD), new QEventCenter.Event_Handler(AfterUnlockNewFunctionEffect), info, fxDuration, 1);
            }
        }

        /// <summary>
        /// Ends every unlock sequence. It destroys the burst, restores input, removes the flying
        /// copy if it only served a shared button, adds the new function's glow, and broadcasts
        /// ShowMarkRemind. param is null when called from UpdateFunctionBtn.
        /// </summary>
        void AfterUnlockNewFunctionEffect(object param)
        {
            QFxManager.FxInfo info = (QFxManager.FxInfo)param;
            if (info != null)
            {
                UnityEngine.Object.Destroy(info.fxObject);
            }
            SetUiEnable(true);
            // Set by UpdateNewUnlockTrans or the horizontal insert when the icon only flew to an
            // existing shared button; the temporary copy is removed.
            if (m_NeedDestroyCopyIcon)
            {
                if (null != this.m_NewUnlockFunctionTrans)
                {
                    UnityEngine.Object.Destroy(this.m_NewUnlockFunctionTrans.gameObject);
                    this.m_NewUnlockFunctionTrans = null;
                }
                m_NeedDestroyCopyIcon = false;
            }

            // The glow goes on the stored button, which may be a shared one; CreateBtnsEffect
            // still skips ids outside its glow list.
            if (m_FunctionBtnTrans[functionData.m_NewUnlockFunctionData.PositionType].ContainsKey(functionData.m_NewUnlockFunctionData.Id))
            {
                Transform btnTransform = m_FunctionBtnTrans[functionData.m_NewUnlockFunctionData.PositionType][functionData.m_NewUnlockFunctionData.Id];
                CreateBtnsEffect(functionData.m_NewUnlockFunctionData.Id, btnTransform);
            }

            // Lets the signet data check for reminders tied to the newly unlocked id.
            QSignetData.instance.CheckReminderWhenFunctionUnlock(functionData.m_NewUnlockFunctionData.Id);

            // Clearing the flag ends the unlock sequence; UpdateFunctionBtn checks it for the
            // daily-task refresh.
            QTaskDataNew.Instance.HaveNewFunctionUnlock = false;

            QEventCenter.Instance.SendEvent(QEventId.ShowMarkRemind);
        }

        /// <summary>
        /// Picks the button the new function will use. Shared-button types (PlayerInfo, Pet, More,
        /// Activity) return the existing shared button, Other makes a fresh clone, and other types
        /// keep the flying icon unless it is the PET unlock with an existing pet button.
        /// </summary>
        private Transform UpdateNewUnlockTrans(QTaskFunctionData.FunctionData data)
        {
            // Reset here so a flag left by an earlier unlock is not acted on for this one.
            m_NeedDestroyCopyIcon = false;
            Transform newTrans = null;
            switch (data.PositionType)
            {
                case QTaskFunctionData.FunctionPositionType.PlayerInfo:
                    m_NeedDestroyCopyIcon = true;
                    // The indexers throw if the player-info, pet or MAZEMONSTER entries are
                    // missing.
                    QTaskFunctionData.FunctionData playerInfoFunctionData = functionData.m_UnlockFunctionGroupData[(int)QFunctionType.PLAYER_INFO];
                    newTrans = this.m_FunctionBtnTrans[playerInfoFunctionData.PositionType][playerInfoFunctionData.Id];
                    break;
                case QTaskFunctionData.FunctionPositionType.Pet:
                    m_NeedDestroyCopyIcon = true;
                    QTaskFunctionData.FunctionData petFunctionData = functionData.m_UnlockFunctionGroupData[(int)FunctionId.PET];
                    newTrans = this.m_FunctionBtnTrans[petFunctionData.PositionType][petFunctionData.Id];
                    break;
                case QTaskFunctionData.FunctionPositionType.More:
                    m_NeedDestroyCopyIcon = true;
                    newTrans = this.m_BtnMore;
                    break;
                case QTaskFunctionData.FunctionPositionType.Activity:
                    m_NeedDestroyCopyIcon = true;
                    // Every Activity-type function is represented by the MAZEMONSTER button.
                    QTaskFunctionData.FunctionData activityFunctionData = functionData.m_UnlockFunctionGroupData[(int)FunctionId.MAZEMONSTER];
                    newTrans = this.m_FunctionBtnTrans[activityFunctionData.PositionType][activityFunctionData.Id];
                    break;
                case QTaskFunctionData.FunctionPositionType.Other:
                    m_NeedDestroyCopyIcon = true;
                    Transform btnPrefab = (data.otherType == QTaskFunctionData.OtherType.TopLeft) ? this.m_TlBtnPrefab : this.m_TrBtnPrefab;
                    // Other-type buttons are built fresh at the flying icon's current position;
                    // the flying copy itself is then destroyed.
                    newTrans = CreateTransByPrefab(btnPrefab, data, this.m_NewUnlockFunctionTrans.localPosition);
                    break;
                default:
                    // Also read later by GetInsertTypeLocalPositionHorizontal, so it must be set
                    // before CopyIconMove runs.
                    m_UnlockPetButTransExist = UnlockPetButTransformExist(data.Id);
                    if (m_UnlockPetButTransExist)
                    {
                        m_NeedDestroyCopyIcon = true;
                        newTrans = m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.Horizontal][(int)FunctionId.PET];
                    }
                    else
                    {
                        newTrans = this.m_NewUnlockFunctionTrans;
                    }
                    break;
            }
            return newTrans;
        }

        /// <summary>
        /// Clones a top template under the template's parent, names it by the shared-button rule,
        /// places it at the given local position, fills it and shows it.
        /// </summary>
        private Transform CreateTransByPrefab(Transform prefab, QTaskFunctionData.FunctionData data, Vector3 localposition)
        {
            int id = data.Id;
            Transform tempTrans = NGUITools.AddChild(prefab.parent.gameObject, prefab.gameObject).transform;
            tempTrans.parent = prefab.parent;
            tempTrans.LocalNormalize();
            tempTrans.name = GetFunctionTransName(id);
            tempTrans.localPosition = localposition;
            SetFuncTransInfo(tempTrans, data);
            tempTrans.gameObject.SetActive(true);
            return tempTrans;
        }

        /// <summary>
        /// Fills a button's icon, background and label from the function data. TEAM builds its icon
        /// name from config and hides the label. PURCHASE_GIFT_BAG uses the gift DTO, or hides the
        /// button when there is none. Other ids use the data's own sprites and name.
        /// </summary>
        private void SetFuncTransInfo(Transform trans, QTaskFunctionData.FunctionData data)
        {
            UISprite iconSprite = trans.Find("Icon").GetComponent<UISprite>();
            UISprite bgSprite = trans.Find("Bg/Sprite").GetComponent<UISprite>();
            UILabel label = trans.Find("Label").GetComponent<UILabel>();
            if (data.Id == ((int)FunctionId.TEAM))
            {
                // The TEAM icon name is the first comma-separated entry of its config's Para1,
                // prefixed with "main_hud_tab_". The label is hidden.
                MiscCfg newMiscCfg = CfgManager.GetConfigById<MiscCfg>(data.Id);
                string[] iconSpriteName = newMiscCfg.Para1.Split(',');
                // Writes the sprite names back into the shared function data, so later readers of
                // that data see the TEAM icon built here.
                data.IconSpriteName = "main_hud_tab_" + iconSpriteName[0];
                data.BgSpriteName = string.Empty;
                iconSprite.spriteName = data.IconSpriteName;
                bgSprite.spriteName = data.BgSpriteName;
                label.enabled = false;
            }
            else if (data.Id == ((int)FunctionId.PURCHASE_GIFT_BAG))
            {
                if(QActivitySummaryData.Instance.PurchaseGiftDto != null)
                {
                    bgSprite.spriteName = data.BgSpriteName;
                    iconSprite.spriteName = QActivitySummaryData.Instance.PurchaseGiftDto.icon2;
                    label.text = QActivitySummaryData.Instance.PurchaseGiftDto.name2;
                }
                else
                {
                    // With no gift data the button stays hidden. RefreshMapFunctionIcon_Handler
                    // fills it in later.
                    trans.gameObject.SetActive(false);
                    return;
                }
                
            }
            else 
            {
                iconSprite.spriteName = data.IconSpriteName;
                bgSprite.spriteName = data.BgSpriteName;
                label.text = data.Name;
                label.enabled = true;
            }
        }

        /// <summary>
        /// True only for the PET id itself, and only while a pet button is stored under Horizontal;
        /// pet sub-function ids return false.
        /// </summary>
        private bool UnlockPetButTransformExist(int functionId)
        {
            if (functionId == ((int)FunctionId.PET) && m_FunctionBtnTrans[QTaskFunctionData.FunctionPositionType.Horizontal].ContainsKey(((int)FunctionId.PET)))
            {
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Start and finish both land here; the widget re-reads the current mode.
        /// </summary>
        private void AutoTreasueMap_Handler(object o)
        {
            this.RefreshAutoTreasureMapBtn();
        }

        /// <summary>
        /// Despite the name, START and FINISH of exploring both call this, and the refresh reads
        /// the current mode.
        /// </summary>
        private void MapExplorationEnd_Handler(object o)
        {
            this.RefreshExploreBtn();
        }

        /// <summary>
        /// Adds glows for every registered button whose id is flagged unclicked.
        /// GetTabIndexCheckInfoFromLocalFile must run first, so each id here has a flag.
        /// </summary>
        private void CreateAllBtnsEffect()
        {
            foreach (QTaskFunctionData.FunctionPositionType type in m_FunctionBtnTrans.Keys)
            {
                Dictionary<int, Transform> funcTrans = m_FunctionBtnTrans[type];
                foreach (int id in funcTrans.Keys)
                {
                    // Every id in m_FunctionBtnTrans needs an entry here; the indexer throws on a
                    // missing key.
                    if (m_ShowBrBtnsEffect[id])
                    {
                        Transform trans = funcTrans[id];
                        CreateBtnsEffect(id, trans);
                    }

                }
            }
        }

        /// <summary>
        /// Adds the unlock glow to a button when the id is flagged unclicked and is one of the ids
        /// IsShowShitEffect lists (AWARD, FIRST_PURCHASE, SHARE). The effect is created under the
        /// remind type with the same number, then copied into m_TabIndexEffect for this button.
        /// </summary>
        private void CreateBtnsEffect(int functionid, Transform parent)
        {
            // A button that already carries an effect is skipped, so repeated calls do not stack
            // effects.
            if (m_TabIndexEffect.ContainsKey(parent))
            {
                if (m_TabIndexEffect[parent] != null)
                {
                    return;
                }
            }

            if (m_ShowBrBtnsEffect.ContainsKey(functionid))
            {
                if (m_ShowBrBtnsEffect[functionid])
                {
                    if (IsShowShitEffect(functionid))
                    {
                        CreateEffect(parent, (QRemindType)functionid);
                        object fx;
                        if (m_BtnEffect.TryGetValue((QRemindType)functionid, out fx))
                        {
                            m_TabIndexEffect[parent] = fx as QFxManager.FxInfo;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Adds the fixed effect for FIRST_PURCHASE or SHARE to its button, scaled to 320 on each
        /// axis. Other ids have no effect name and do nothing; so do ids with no registered button.
        /// </summary>
        void CreateEffectBtn(int functionId)
        {
            string effectName = string.Empty;
            switch (functionId)
            {
                case ((int)FunctionId.FIRST_PURCHASE):
                    effectName = "8_jinzhu";
                    break;
                case ((int)FunctionId.SHARE):
                    effectName = "8_fenxiang";
                    break;
            }

            QTaskFunctionData.FunctionData data = null;
            if (functionData.m_UnlockFunctionGroupData.TryGetValue(functionId, out data))
            {
                Transform btnTrans = null;
                if (!String.IsNullOrEmpty(effectName) && m_FunctionBtnTrans[data.PositionType].TryGetValue(data.Id, out btnTrans))
                {

                    QFxManager.FxInfo info = QFxManager.Instance.CreateFx(effectName, QEffectLayer.UI_Middle, btnTrans);
                    info.fxObject.transform.localScale = new Vector3(320, 320, 320);
                    if (effectName.Equals("8_jinzhu"))
                    {
                        // The whole effect gets render queue 2500, then the child at pig/zhu is
                        // set to 2400, a lower queue, so that child draws before the rest of the
                        // effect.
                        QCommon.ChangeParticleRenderQueue(info.fxObject.transform, 2500);
                        Transform ZhuTransform = info.fxObject.transform.Find("pig/zhu");
                        if (ZhuTransform != null)
                        {
                            QCommon.ChangeParticleRenderQueue(ZhuTransform, 2400);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Lists the same two ids that CreateEffectBtn has names for, so UpdateFunctionBtn calls it
        /// only for them.
        /// </summary>
        bool IsEffectBtn(int functionId)
        {
            bool effectBtn = false;
            switch (functionId)
            {
                case ((int)FunctionId.FIRST_PURCHASE):
                case ((int)FunctionId.SHARE):
                    effectBtn = true;
                    break;
            }
            return effectBtn;
        }

        /// <summary>
        /// Puts the standard button glow under parent at its centre and stores it in m_BtnEffect
        /// under type, replacing any entry already stored for that type. A null parent or a failed
        /// creation stores nothing.
        /// </summary>
        private void CreateEffect(Transform parent, QRemindType type)
        {
            if (parent == null)
            {
                return;
            }

            QFxManager.FxInfo fx = QFxManager.Instance.CreateFx("8_UI_Map_btns02", QEffectLayer.UI_Middle, parent);

            if (fx != null && fx.fxObject != null)
            {
                Transform fxTrans = fx.fxObject.transform;
                fxTrans.localPosition = Vector3.zero;
                m_BtnEffect[type] = fx;
            }
        }

        #region 更新相关
        /**
         * 更新玩家信息
         */
        private void UpdatePlayerInfo()
        {
            // Names and level are looked up by path on each call rather than cached.
            UILabel label = m_Playerinfo.Find("LabelRoleName").GetComponent<UILabel>();
            label.text = playerInfoData.Name;
            UILabel level = m_Playerinfo.Find("LabelLevel").GetComponent<UILabel>();
            level.text = playerInfoData.Level.ToString();

            // Currencies are shortened by QCommon.IntToShortString, unlike the level, which is
            // shown in full.
            m_blueDiamond.text = QCommon.IntToShortString(playerInfoData.BlueDiamond);
            m_redDiamond.text = QCommon.IntToShortString(playerInfoData.RedDiamond);
            m_gold.text = QCommon.IntToShortString(playerInfoData.Gold);

            UILabel vip = m_BtnVip.Find("Label").GetComponent<UILabel>();
            vip.text = "VIP" + playerInfoData.VipLevel;

            // These three references are refreshed here; UpdatePhysicalPower uses them, so it
            // depends on this method having run once.
            m_physicalLabel = m_Playerinfo.Find("Physical/Label").GetComponent<UILabel>();
            m_physicalUpdataTimeLabel = m_Playerinfo.Find("Physical/Label_PhysicalCountDown").GetComponent<QCountDownLabelController>();
            m_physicalMaxLabel = m_Playerinfo.Find("Physical/Label_Physical_MAX").GetComponent<UILabel>();
            UpdatePhysicalPower();

            UISprite headIcon = m_Playerinfo.Find("Head").GetComponent<UISprite>();
            // The head icon follows the first equipped weapon in the bag; with none equipped, 0 is
            // passed to GetIconByEquip.
            int currentUseWeaponId = 0;
            List<EquipmentDto> equipments = QYBagData.Instance.BagGoods.EquipmentList;
            for (int i = 0; i < equipments.Count; i++)
            {
                if (equipments[i].type == ((int)GoodsType.GOODS_TYPE_WEAPON) && equipments[i].equipped)
                {
                    currentUseWeaponId = equipments[i].config_id;
                    break;
                }
            }
            // The head sprite is taken from the role icon atlas, set before the sprite name so the
            // name resolves there.
            headIcon.atlas = QUIManager.Instance.GetUIAtlas(QUIAtlasConfig.ATLAS_ROLE_ICON);

            headIcon.spriteName = playerInfoData.Config.GetIconByEquip(currentUseWeaponId).ToString();
            UISprite exp = m_Playerinfo.Find("Exp").GetComponent<UISprite>();

            if (playerInfoData.Level < QCommon.GetLimitMaxLevel(QMaxLevelLimitType.PLAYER))
            {
                // XP needed for the next level comes from the config of Level + 1. At the level
                // cap the bar is full.
                LevelXpCfg lvData2 = CfgManager.GetConfigById<LevelXpCfg>(playerInfoData.Level + 1);

                float maxExp = lvData2.PlayerXp;
                float cexp = playerInfoData.Exp;
                // For example, 250 of the 1000 XP needed fills 0.25 of the ring.
                exp.fillAmount = cexp / maxExp;
            }
            else
            {
                exp.fillAmount = 1;
            }

            #region 进度条星星位置
            Transform transFlash = m_Playerinfo.Find("Exp/Flash");
            float fillAmount = exp.fillAmount;
            // The star sits on a circle of radius 44 around the ring's centre. AngleZeroPI (−π/2)
            // puts fill 0 at the top, and because y is negated, larger fills move it clockwise.
            // For example, fill 0 gives rad −π/2, so the star is at (0, 44); fill 0.25 gives rad
            // 0, so it is at (44, 0); fill 0.5 gives (0, −44).
            float rad = AngleZeroPI + fillAmount * 2 * Mathf.PI;
            float x = Radius * Mathf.Cos(rad);
            float y = -Radius * Mathf.Sin(rad);
            Vector3 flashPos = new Vector3(x, y, 0);
            transFlash.localPosition = flashPos;
            #endregion
            #region 经验条
            // m_bStart starts true, so this branch never runs with the values set here.
            if (!m_bStart)
            {
                QEventCenter.Instance.SendEvent(QEventId.NEW_PLAYER_GUIDE_STEP);
                m_bStart = false;
            }
            #endregion
        }

        private const float AngleZeroPI = (-0.5f) * Mathf.PI;
        private const float OFFSET_WIDTH = 5;
        private const float OFFSET_HEIGHT = 5;
        /// <summary>
        /// Radius of the circle the experience star moves on, in the Exp widget's local units.
        /// </summary>
        private float Radius = 44;
        private bool m_bStart = true;


        /// <summary>
        /// The parameter must be a bool; it shows or hides HeadInfo directly.
        /// </summary>
        private void UpdateHeadInfo_Handler(object param)
        {
            bool b = (bool)param;
            this.HeadInfo.gameObject.SetActive(b);
        }

        private void OnUpdatePhysicalPower_handler(object param)
        {
            UpdatePhysicalPower();
        }
        private void UpdatePhysicalPower()
        {
            // For example, 30 stamina against a cap of 120 writes "30/120".
            int physics = playerInfoData.PhysicalPower;
            // The stamina cap is read from the config of VipLevel + 1. For example, 30/120 fills
            // 0.25.
            VipCfg vipCfg2 = CfgManager.GetConfigById<VipCfg>(playerInfoData.VipLevel + 1);
            int maxPhysics = vipCfg2.PhysicalPowerLimit;
            m_physicalLabel.text = physics + "/" + maxPhysics;
            float f = physics;
            m_Physical.fillAmount = f / maxPhysics;
            // At or above the cap the regen countdown is replaced by the "enough" label.
            if (physics >= maxPhysics)
            {
                m_physicalUpdataTimeLabel.gameObject.SetActive(false);
                m_physicalMaxLabel.gameObject.SetActive(true);
            }
            else
            {
                m_physicalMaxLabel.gameObject.SetActive(false);
                m_physicalUpdataTimeLabel.gameObject.SetActive(true);
                // The countdown shows time to the next regen without an hours field.
                m_physicalUpdataTimeLabel.SetCountDownTimeAux(playerInfoData.PhysicalPowerUpdataTime, QCountDownLabelController.ShowTimeType.WithoutHours);

            }
        }

        /// <summary>
        /// UpdateTeamInfo already runs RefreshExploreBtn, so the second call repeats the same
        /// refresh.
        /// </summary>
        private void UpdateTeamInfo_Handler(object param)
        {
            UpdateTeamInfo();
            RefreshExploreBtn();
        }
        /// <summary>
        /// The team change also re-runs RefreshExploreBtn, which reapplies the corner group
        /// visibility.
        /// </summary>
        private void UpdateTeamInfo()
        {
            ShowTeamList();
            RefreshExploreBtn();
        }

        /// <summary>
        /// Shows up to two teammates (excluding the player) in the fixed slots, with name,
        /// profession icon, online state and leader mark. Outside a team it hides the slots and
        /// background and returns.
        /// </summary>
        private void ShowTeamList()
        {
            // Every slot is hidden first, so slots left from a larger team do not stay visible.
            for (int i = 0; i < teamMemberTransList.Count; i++)
            {
                teamMemberTransList[i].gameObject.SetActive(false);
            }

            if (!QTeamData.Instance.IsInTeam())
            {
                m_TeamBg.gameObject.SetActive(false);
                return;
            }

            m_TeamBg.gameObject.SetActive(true);

            otherMemberList.Clear();
            for (int i = 0; i < QTeamData.Instance.TeamMemberList.Count; i++)
            {
                // Entries that are not TeamPlayerDto become null through the as-cast and are
                // skipped.
                TeamPlayerDto dto = QTeamData.Instance.TeamMemberList[i] as TeamPlayerDto;
                // The local player is excluded, so the slots list teammates only.
                if (dto != null && !playerInfoData.IsSelf(dto.player_id))
                {
                    otherMemberList.Add(dto);
                }
            }

            for (int i = 0; i < teamMemberTransList.Count; i++)
            {
                // Only the first two other members are shown, one per slot.
                teamMemberTransList[i].gameObject.SetActive(i < otherMemberList.Count);
                if (i < otherMemberList.Count)
                {
                    TeamPlayerDto dto = otherMemberList[i];
                    Transform item = teamMemberTransList[i];
                    // The player id is encoded in the item name so OnClick_TeamGroup can read it
                    // back.
                    item.name = "Item_" + dto.player_id;
                    int profession = dto.profession;
                    UILabel playerName = item.Find("Name").GetComponent<UILabel>();
                    playerName.text = dto.name;
                    UISprite playerIcon = item.Find("Ico").GetComponent<UISprite>();
                    // The icon name is "ele_icon20_" followed by the profession number, e.g.
                    // profession 2 gives "ele_icon20_2".
                    playerIcon.spriteName = "ele_icon20_" + profession;
                    // The icon's enabled state follows the online flag, so offline teammates are
                    // marked on their icon.
                    QCommon.SetBtnEnabled(playerIcon.transform, dto.online);
                    Transform playerLeader = item.Find("Leader");
                    playerLeader.gameObject.SetActive(QTeamData.Instance.IsTeamLeader(dto.player_id));
                }
            }
        }

        /// <summary>
        /// 处理点击队伍列表item事件
        /// </summary>
        /// <param name="obj"></param>
        private void OnClick_TeamGroup(GameObject obj)
        {
            // Reads the player id from the "Item_<id>" name that ShowTeamList gave the slot.
            int memberId = QCommon.GetIntFromStringEnding(obj.name);
            FriendDto fd = new FriendDto();
            for (int i = 0; i < otherMemberList.Count; i++)
            {
                TeamPlayerDto dto = otherMemberList[i];
                if (dto.player_id == memberId)
                {
                    fd.player_id = dto.player_id;
                    fd.name = dto.name;
                    fd.level = dto.level;
                    fd.profession = dto.profession;
                    fd.online = dto.online;
                    fd.clothes_cfg_id = dto.clothes_id;
                    // Two-way friendship is checked live from QFriendData, not taken from the team
                    // DTO.
                    fd.two_way_friends = QFriendData.Instance.IsTwoWayFriend(fd.player_id);
                    break;
                }
            }
            // If no member matches, an empty FriendDto is stored and offline is assumed.
            QFriendData.Instance.m_SelectedDto = fd;
            if (fd.online)
            {
                // Online teammates open the interactive panel with the copied friend data.
                QUIManager.UI_Instance ui = QUIManager.Instance.CreateUI(QUIManager.UIResName.UI_Interactive);
                QInteractiveUIController script = ui.objRoot.GetComponent<QInteractiveUIController>();
                script.SetParam(fd);
            }
            else
            {
                // The tip is shown with the arguments 3, 1 and 0; with no matching member the name
                // part is empty.
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Team_OffLine_Push").Replace("%1", fd.name), 3, 1, 0);
            }
        }

        private void UpdatePlayerInfo_Handler(object param)
        {
            UpdatePlayerInfo();
            // Player changes such as a level-up can make a level-up activity reward claimable, so
            // that check follows each refresh.
            QActivityData.Instance.CheckHaveNew_ClaimLvUpActivity();
        }
        #endregion

        #region 回调函数

        private void OnClick_BtnPlayerInfo(GameObject obj)
        {
            QCommon.OpenUiPlayerInfo();
        }

        private void OnClick_BtnBuyPhysical(GameObject obj)
        {
            // Delegates to the shared purchase flow with the physical power buy type.
            QCommon.CheckBuyType(((int)BuyType.PHYSICAL_POWER));
        }

        private void UpdateVirtualBattleResetState_Handler(object param)
        {

            // Hides the match bar outright; ShowMatchInfo decides again on the next match event.
            MatchInfo.gameObject.SetActive(false);
        }

        /// <summary>
        /// Opens the match-related UI for the current game mode; other modes ignore the click.
        /// </summary>
        private void OnClick_MatchInfo(GameObject obj)
        {
            switch (QGameModeManager.Instance.gameMode)
            {
                case QGameMode.REAL_PVP_MATCH_MODE:
                    QGameModeManager.Instance.OpenUI(FunctionId.REAL_PVP);
                    break;
                case QGameMode.QUICK_MATCH_TEAM_MODE:
                    QCommon.OpenUiQuickMatchTeam();
                    break;
                case QGameMode.VIRTUAL_BATTLE_MODE:
                    virtualBattleData.mIsMInState = false;
                    QGameModeManager.Instance.OpenUI(FunctionId.VIRTUAL_BATTLE);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the match bar for the current game mode: quick team match and real PvP always show
        /// it, virtual battle depends on team role and match state, and other modes hide it.
        /// </summary>
        private void ShowMatchInfo()
        {
            switch (QGameModeManager.Instance.gameMode)
            {
                case QGameMode.QUICK_MATCH_TEAM_MODE:
                    MatchInfo.gameObject.SetActive(true);
                    MatchInfoLabel.text = QLanguage.GetLangCustom("QuickMatchTeam_InMatching");
                    break;
                case QGameMode.REAL_PVP_MATCH_MODE:
                    MatchInfo.gameObject.SetActive(true);
                    // For example, a count of 2 shows the matched-count text with "2", while 3 or
                    // more shows team matching.
                    int count = QRealPVPData.Instance.MatchedPlayerCount;
                    // From three matched players on, the label switches from "matched n" to team
                    // matching.
                    if (count >= 3)
                    {
                        MatchInfoLabel.text = QLanguage.GetLangCustom("RealPVP_MatchingTeam");
                    }
                    else
                    {
                        MatchInfoLabel.text = QLanguage.GetLangCustom("RealPVP_MatchedCount").Replace("%1", count.ToString());
                    }
                    break;
                case QGameMode.VIRTUAL_BATTLE_MODE:
                    // Virtual battle shows match info only while mIsMInState is set.
                    // OnClick_MatchInfo clears that flag when the panel is opened.
                    if (!virtualBattleData.mIsMInState)
                    {
                        MatchInfo.gameObject.SetActive(false);
                        return;
                    }
                    if (QTeamData.Instance.IsInTeam())
                    {
                        // Leaders and solo players see the bar only while matching. Members always
                        // see it, with their ready state when not matching.
                        if (QTeamData.Instance.IsTeamLeader())
                        {
                            MatchInfo.gameObject.SetActive(virtualBattleData.GetVirtualBattleMatchState());
                            MatchInfoLabel.text = QLanguage.GetLangCustom("RealPVP_MatchingTeam");
                        }
                        else
                        {
                            MatchInfo.gameObject.SetActive(true);

                            if (virtualBattleData.GetVirtualBattleMatchState())
                            {
                                MatchInfoLabel.text = QLanguage.GetLangCustom("RealPVP_MatchingTeam");
                            }
                            else
                            {
                                if (virtualBattleData.GetPrepareByPlayerId(playerInfoData.PlayerId))
                                {
                                    MatchInfoLabel.text = QLanguage.GetLangCustom("Already_Prepare");
                                }
                                else
                                {
                                    MatchInfoLabel.text = QLanguage.GetLangCustom("No_Prepare");
                                }
                            }
                        }
                    }
                    else
                    {
                        MatchInfo.gameObject.SetActive(virtualBattleData.GetVirtualBattleMatchState());
                        MatchInfoLabel.text = QLanguage.GetLangCustom("RealPVP_MatchingTeam");
                    }
                    break;
                default:
                    MatchInfo.gameObject.SetActive(false);
                    break;
            }
        }

        private void ShowMatchState_Handler(object param)
        {
            ShowMatchInfo();
        }

        private void HideMatchState_Handler(object param)
        {
            MatchInfo.gameObject.SetActive(false);
        }

        private void UpdateRealPvpMatchedPlayerCount_Handler(object param)
        {
            ShowMatchInfo();
        }

        /// <summary>
        /// Releases the glow tracked for the SEVEN_DAYS button; other function ids are ignored. The
        /// m_TabIndexEffect entry is kept after the release.
        /// </summary>
        private void HideRemindeEffect_Handler(object param)
        {
            FunctionId t_FunctionID = (FunctionId)((int)param);
            switch (t_FunctionID)
            {
                case FunctionId.SEVEN_DAYS:
                     Transform trans = GetFunctionBtnTrans(t_FunctionID);

                     if (m_TabIndexEffect.ContainsKey(trans))
                     {
                         QFxManager.FxInfo info = (QFxManager.FxInfo)m_TabIndexEffect[trans];
                         QFxManager.Instance.ReleaseFx(info);
                     }

                    break;

            }
        }

        private void OnClick_BtnWorldMap(GameObject obj)
        {
            // The game mode decides whether the world map may open; otherwise it shows the
            // forbidden tip.
            if (QGameModeManager.Instance.CanOpenWorldMap)
            {
                QUIManager.Instance.CreateUI(QUIManager.UIResName.UI_WorldMap);
            }
            else
            {
                QGameModeManager.Instance.ShowForbiddenTips();
            }
        }

        /// <summary>
        /// When the guild status becomes none or created while the player is in the guild map, the
        /// exit path runs as if the exit button was clicked.
        /// </summary>
        void OnGuildStatusChange(object param)
        {
            if (playerInfoData.GuildStatus == GuildStatus.GUILD_STATUS_NONE ||
                playerInfoData.GuildStatus == GuildStatus.GUILD_STATUS_CREATED)
            {
                if (globalData.CurrentMapId == GameConfig.GuildMapId)
                {
                    // Losing or lacking a guild while in the guild map forces an exit.
                    OnClick_BtnExitScene(null);
                }
            }
        }

        /// <summary>
        /// Protected and virtual so subclasses can change the exit. For example, from the boss map
        /// the target is map 0 and world boss data is dropped. From a map whose id equals preMapId,
        /// preMapId becomes 0 first, so the exit also goes to map 0.
        /// </summary>
        protected virtual void OnClick_BtnExitScene(GameObject obj)
        {
            // Clears preMapId when the player exits into the same map, so the next exit does not
            // loop back.
            if (globalData.CurrentMapId == globalData.preMapId)
            {
                globalData.preMapId = 0;
            }

            // Leaving the boss or guild map goes to map 0; other maps return to preMapId.
            if (globalData.CurrentMapId == GameConfig.BossMapId)
            {
                globalData.CurrentMapId = 0;
                QWorldBossData.Instance.DestroyInternalData();
            }
            else if (globalData.CurrentMapId == GameConfig.GuildMapId)
            {
                globalData.CurrentMapId = 0;
            }
            else
            {
                globalData.CurrentMapId = globalData.preMapId;
            }
            // CurrentMapConfig now reflects the id just set; its MapRes names the scene resource
            // to load.
            MapCfg mapData = globalData.CurrentMapConfig;

            QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_MAP, mapData.MapRes, -1);
        }

        /// <summary>
        /// Sets corner group visibility from exploration state, the boss map and the special-scene
        /// flags. The top-right container also keeps the player's slip toggle. The exploration
        /// widget then refreshes itself.
        /// </summary>
        void RefreshExploreBtn()
        {
            bool isInExploring = QGameModeManager.Instance.IsInExploringMode;

            bool isInWorldBoss = globalData.CurrentMapId == GameConfig.BossMapId;

            bool state2 = !isInExploring && !isInWorldBoss;
            // The top-left buttons need no exploration, no boss map and no special scene.
            this.m_TransTlBtns.gameObject.SetActive(state2 && !IsInCityRuins && !IsInGuildFight && !IsInMarry);
            // The whole bottom-right block hides while exploring.
            this.m_TransBrRoot.gameObject.SetActive(!isInExploring);

            // The slip button follows the same rule as the top-left buttons, but ignores the
            // special-scene flags.
            m_BtnSlip.gameObject.SetActive(state2);

            // Top-right buttons stay hidden in the boss map and special scenes regardless of the
            // toggle.
            UpdateTrBtnsStatus(bActiveTrBtns && !isInWorldBoss && !IsInCityRuins && !IsInGuildFight && !IsInMarry);

            m_miniMapExp.RefreshState();
        }

        /// <summary>
        /// Passes the auto-treasure mode flag as the single argument of the Lua LUA_SET_INFO call.
        /// </summary>
        void RefreshAutoTreasureMapBtn()
        {
            bool isInAutoTreasureMap = QGameModeManager.Instance.IsInAutoTreasureMapMode;
            object[] param = new object[] 
            { 
                isInAutoTreasureMap
            };
            m_BaseLuaAutoTreasureMap.CallLuaFunction(QBaseLuaName.LUA_SET_INFO, param);
        }

        void OnClick_BtnSlip(GameObject obj)
        {
            // The flag persists across RefreshExploreBtn calls, which combine it with the scene
            // rules.
            bActiveTrBtns = !bActiveTrBtns;

            UpdateTrBtnsStatus(bActiveTrBtns);
        }

        /// <summary>
        /// Shows or hides the container holding the top-right clones; the template's own active
        /// state does not change.
        /// </summary>
        void UpdateTrBtnsStatus(bool show)
        {
            m_TrBtnPrefab.parent.gameObject.SetActive(show);
            // Sprite shows the expanded or collapsed state of the top-right buttons.
            m_SlipIcon.spriteName = show ? "main_hud_UI305" : "main_hud_UI304";
        }

        /// <summary>
        /// Shared click handler for function buttons. It reads the id from the "Btn_&lt;id&gt;"
        /// name, clears and saves the glow flag, destroys the glow, runs the function's callback,
        /// and plays the task sound for TASK.
        /// </summary>
        void OnClick_BtnFunction(GameObject obj)
        {
            int functionId = QCommon.GetIntFromStringEnding(obj.name);
            bool showBrBtnsEffect;
            // Only the first click on an unclicked button reaches this block; later clicks skip
            // straight to the callback.
            if (m_ShowBrBtnsEffect.TryGetValue(functionId, out showBrBtnsEffect) && showBrBtnsEffect)
            {
                // Clicking the pet button marks all pet sub-functions as seen too, since they
                // share that one button.
                if (functionId == ((int)FunctionId.PET))
                {
                    int petinfoFunctionId = (int)FunctionId.PETINFO;
                    m_ShowBrBtnsEffect[petinfoFunctionId] = false;
                    WriteBtnEffectValueToLocalFile(petinfoFunctionId, 1);
                    int petBagFunctionId = (int)FunctionId.PETBAG;
                    m_ShowBrBtnsEffect[petBagFunctionId] = false;
                    WriteBtnEffectValueToLocalFile(petBagFunctionId, 1);
                    int petEvolveFunctionId = (int)FunctionId.PET_EVOLVE;
                    m_ShowBrBtnsEffect[petEvolveFunctionId] = false;
                    WriteBtnEffectValueToLocalFile(petEvolveFunctionId, 1);
                    int petBattleFunctionId = (int)FunctionId.PET_BATTLE;
                    m_ShowBrBtnsEffect[petBattleFunctionId] = false;
                    WriteBtnEffectValueToLocalFile(petBattleFunctionId, 1);
                }
                m_ShowBrBtnsEffect[functionId] = false;
                // Stores 1 under the player's key, so the glow stays off after a restart.
                WriteBtnEffectValueToLocalFile(functionId, 1);

                QFxManager.FxInfo info = null;
                // Destroys only this button's glow object; the dictionary entry is kept.
                if (m_TabIndexEffect.TryGetValue(obj.transform, out info) && info != null && info.fxObject != null)
                {
                    // The FxInfo entry stays in m_TabIndexEffect and is not null, so
                    // CreateBtnsEffect will not add a new glow to this button.
                    UnityEngine.Object.Destroy(info.fxObject);
                }
            }

            QTaskFunctionData.FunctionData funcData = null;
            // The id parsed from a shared button's name is the shared id, e.g. the player-info id,
            // so that id's callback runs.
            if (functionData.m_UnlockFunctionGroupData.TryGetValue(functionId, out funcData) && funcData != null)
            {
                if (funcData.callback != null)
                {
                    funcData.callback(functionId);
                }
            }

            if (functionId == (int)QFunctionType.TASK)
            {
                // Stopping first restarts the task sound instead of overlapping it.
                QSoundManager.Instance.StopSfx(14017);
                QSoundManager.Instance.PlaySfx(14017, 1f, false, true);
            }
        }

        void OnClick_BtnBigEmo(GameObject obj)
        {
            QUIManager.Instance.CreateUI(QUIManager.UIResName.UI_BigEmotionWin);
        }

        void OnClick_BtnBag(GameObject obj)
        {
            // Opening the bag also pushes a BAG remind with default parameters.
            QUIManager.Instance.CreateUI(QUIManager.UIResName.UI_Bag);
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam() { type = QRemindType.BAG });
        }

        void OnClick_BtnProfiler(GameObject obj)
        {
            // Toggles the global Profiler object based on its current visibility in the hierarchy.
            Transform trans = QSceneManager.Instance.transGlobal.Find("Profiler");
            trans.gameObject.SetActive(!trans.gameObject.activeInHierarchy);
        }

        /// <summary>
        /// Opens the scene test window only while console output is enabled.
        /// </summary>
        void OnClick_SceneTest(GameObject go)
        {
            if (QDebug.IsOutputConsole)
            {
                QUIManager.Instance.CreateUI(QUIManager.UIResName.UI_SceneTest);
            }
        }

        private void MapUnlock_Handler(object param)
        {
            // Only an unlock of the current map refreshes these buttons.
            if ((int)param == globalData.CurrentMapId)
            {
                RefreshExploreBtn();
                RefreshAutoTreasureMapBtn();
            }
        }

        /// <summary>
        /// Opens the panel stored in WillOpenPanelId once the map view is ready. The id is a
        /// MiscCfg key, and Para2 holds the quick-jump target. A zero id or missing config returns
        /// early.
        /// </summary>
        void openPanelAfterBattle()
        {
            if (globalData.WillOpenPanelId == 0)
            {
                return;
            }

            MiscCfg objMisc = CfgManager.GetConfigById<MiscCfg>(globalData.WillOpenPanelId);
            if (objMisc == null)
            {
                return;
            }

            // A Para2 that is empty or ends in "NULL" means no panel to open. The id is kept in
            // that case and cleared only after a jump.
            if (String.IsNullOrEmpty(objMisc.Para2) || objMisc.Para2.EndsWith("NULL"))
            {
                return;
            }

            // int.Parse throws if Para2 is not a whole number; the id is cleared only after the
            // jump call returns.
            QCommon.QuickJump(int.Parse(objMisc.Para2), true);
            globalData.WillOpenPanelId = 0;
        }

        /// <summary>
        /// Replays each stored remind through NewEventRemind_Handler, which also recomputes the
        /// More and Activity badges each time.
        /// </summary>
        void UpdateAllNewRemind()
        {
            Dictionary<QRemindType, QRemindParam> dic = QNewEventRemindManager.Instance.NewRemindDic;

            foreach (KeyValuePair<QRemindType, QRemindParam> pair in dic)
            {
                NewEventRemind_Handler(pair.Value);
            }
        }

        /// <summary>
        /// Applies one remind to its button: a "New" child, a glow or the VIP particle mover, by
        /// GetSpecialRemindType. The summary badges on More and Activity follow. A null parameter
        /// returns before anything changes.
        /// </summary>
        void NewEventRemind_Handler(object param)
        {
            if (null == param)
            {
                return;
            }

            QRemindParam remindParam = (QRemindParam)param;
            QRemindType t_RemindType = remindParam.type;
            bool hasNew = remindParam.hasNew;

            Transform new_trans = null;
            // 0 toggles a "New" child, 1 adds a particle effect on the button, 2 plays the VIP
            // particle mover.
            int is_special = GetSpecialRemindType(t_RemindType);
            // new_trans stays null when the remind type has no button or the function is locked,
            // and the button step is then skipped.
            GetTransformByRemindTypeExceptMore(remindParam, out new_trans, is_special);

            if (new_trans != null)
            {
                if (is_special == 0)
                {
                    new_trans.gameObject.SetActive(hasNew);
                }
                else
                {
                    if (hasNew)
                    {
                        ShowRemindEffect(new_trans, t_RemindType, is_special);
                    }
                    else
                    {
                        //remove
                        if (m_BtnEffect.ContainsKey(t_RemindType))
                        {
                            // Type 2 (VIP) stores the reusable particle component, which is only
                            // stopped. Type 1 stores an FxInfo, which is released.
                            if (is_special == 2)
                            {
                                ((QParticleMoveQuardEffect)m_BtnEffect[t_RemindType]).Stop();
                            }
                            else
                            {
                                QFxManager.Instance.ReleaseFx((QFxManager.FxInfo)m_BtnEffect[t_RemindType]);
                            }
                            m_BtnEffect.Remove(t_RemindType);
                        }
                    }
                }
            }

            // The More and Activity badges are recomputed after every remind, since they summarise
            // many types.
            ShowNewRemindOnBtnMore();

            ShowNewRemindOnBtnActivity();
        }

        /// <summary>
        /// Maps a remind type to its display kind: 1 for the listed activity and purchase types, 2
        /// for VIP, and 0 (a "New" badge) for the rest.
        /// </summary>
        private int GetSpecialRemindType(QRemindType type)
        {
            int is_special = 0;
            switch (type)
            {
                case QRemindType.EXCHANGE_ACTIVITY:
                case QRemindType.BLESSING_ACTIVITY:
                case QRemindType.PURCHASE_GIFT_BAG:
                case QRemindType.EGG:
                case QRemindType.LV_UP_ACTIVITY:
                case QRemindType.SEVENGOAL:
                case QRemindType.SHARE:
                case QRemindType.RECHARGEBONUS:
                case QRemindType.DAILY_TASK:
                case QRemindType.FIRST_PURCHASE:
                case QRemindType.NOVICE_PACKS:
                    is_special = 1;
                    break;
                case QRemindType.VIP:
                    is_special = 2;
                    break;
            }
            return is_special;
        }

        /// <summary>
        /// Adds the remind's effect once. Kind 2 plays the shared VIP mover, and other kinds add a
        /// glow under item.
        /// </summary>
        private void ShowRemindEffect(Transform item, QRemindType type, int effect_type)
        {
            // At most one effect per remind type; an existing one is left playing.
            if (!m_BtnEffect.ContainsKey(type))
            {
                if (effect_type == 2)
                {
                    m_VipParticleMoveEffect.gameObject.SetActive(true);
                    m_VipParticleMoveEffect.Play();
                    m_BtnEffect[type] = m_VipParticleMoveEffect;
                }
                else
                {
                    CreateEffect(item, type);
                }
            }
        }

        /// <summary>
        /// Finds the button for a remind type, then the child for the display kind: "New" for kind
        /// 0 and "ParticleMoveEffect" for kind 2. Kind 1 passes an empty name to Find.
        /// </summary>
        void GetTransformByRemindTypeExceptMore(QRemindParam param, out Transform new_trans, int is_special = 0)
        {
            string trans_name = string.Empty;
            if (is_special == 0)
            {
                trans_name = "New";
            }
            else if (is_special == 2)
            {
                trans_name = "ParticleMoveEffect";
            }
            else if (is_special == 1) //activity & lv_up_activity
            {
                trans_name = string.Empty;
            }

            new_trans = null;
            switch (param.type)
            {
                case QRemindType.BAG:
                    new_trans = this.m_BtnBag;
                    break;

                case QRemindType.ACHIEVEMENT:
                case QRemindType.LV_UP_ACTIVITY:
                case QRemindType.SEVENGOAL:
                case QRemindType.DAY_SIGN:
                case QRemindType.FIRST_PURCHASE:
                case QRemindType.SHARE:
                case QRemindType.RECHARGEBONUS:
                case QRemindType.NOVICE_PACKS:
                case QRemindType.EXCHANGE_ACTIVITY:
                case QRemindType.BLESSING_ACTIVITY:
                case QRemindType.PURCHASE_GIFT_BAG:
                case QRemindType.DAILY_TASK:
                case QRemindType.NORMAL_SHOP:
                case QRemindType.EGG:
                case QRemindType.VIP:
                case QRemindType.SKILL:
                case QRemindType.GUILD:
                case QRemindType.PLAYER_INFO:
                    // These remind types are cast straight to FunctionId, so each must share its
                    // number with a function id for the lookup to find its button.
                    int functionId = (int)param.type;
                    new_trans = GetFunctionBtnTrans((FunctionId)functionId);
                    break;

                case QRemindType.EQUIPMENT:
                    new_trans = GetFunctionBtnTrans(FunctionId.PLAYER_INFO);
                    break;
                case QRemindType.WORLDBOSS:
                case QRemindType.SLIME:
                case QRemindType.REAL_PVP:
                case QRemindType.ADVANCEDPVP:
                case QRemindType.TREASURE_CAT:
                    // Several activity reminds share the activity summary button.
                    new_trans = GetFunctionBtnTrans(FunctionId.ACTIVITY_SUMMARY);
                    break;
                case QRemindType.MONSTER_NIAN:
                    new_trans = GetFunctionBtnTrans(FunctionId.ACTIVITY_SUMMARY_2);
                    break;
                case QRemindType.Pet_TARGET:
                    new_trans = GetFunctionBtnTrans(FunctionId.PET_TARGET);
                    break;
            }
            if (new_trans != null)
            {
                new_trans = new_trans.Find(trans_name);
            }
        }

        /// <summary>
        /// The Activity summary button's "New" badge summarises all activity reminds; a locked
        /// button is skipped.
        /// </summary>
        void ShowNewRemindOnBtnActivity()
        {
            Transform trans = GetFunctionBtnTrans(FunctionId.ACTIVITY_SUMMARY);
            if (trans == null)
            {
                return;
            }
            Transform newRef = trans.Find("New");
            bool show = QNewEventRemindManager.Instance.HasActivityRef();
            newRef.gameObject.SetActive(show);
        }

        /// <summary>
        /// The More button's "New" badge summarises the reminds of the functions folded into More.
        /// </summary>
        void ShowNewRemindOnBtnMore()
        {
            Transform newRef = m_BtnMore.Find("New");
            bool show = QNewEventRemindManager.Instance.HasMoreRef();
            newRef.gameObject.SetActive(show);
        }

        /// <summary>
        /// Locked functions always yield null, even if a transform exists. Callers must handle
        /// null.
        /// </summary>
        Transform GetFunctionBtnTrans(FunctionId id)
        {
            // Checked with the OnlyId unlock type, so only the function id decides.
            int functionId = (int)id;
            if (!QTaskDataNew.IsFunctionUnlock(functionId, 0, 0, QTaskDataNew.UnlockType.OnlyId))
            {
                return null;
            }

            Transform btnTrans = null;
            // The indexer needs every queried id in m_FunctionPositionType.
            QTaskFunctionData.FunctionPositionType positionType = functionData.m_FunctionPositionType[functionId];
            Dictionary<int, Transform> dic = null;
            if (m_FunctionBtnTrans.TryGetValue(positionType, out dic))
            {
                dic.TryGetValue(functionId, out btnTrans);
            }
            return btnTrans;
        }

        /// <summary>
        /// Shows the map name without the level part in the centre label; maps without config show
        /// nothing.
        /// </summary>
        void ShowMapName()
        {
            MapCfg mapData = globalData.CurrentMapConfig;
            if (mapData != null)
            {
                string mapName = QLanguage.GetLang(LangConfig.MAP_NAMEWITHOUTLVL, mapData.Id);
                m_sceneName.ShowSceneName(mapName);
            }
        }

        /// <summary>
        /// After the field-of-view intro, the map name shows unless the entry came from an
        /// encountered battle. Then either the marry UI or the pending after-battle panel opens.
        /// </summary>
        void MapSceneEnterFovDone_Handler(object param)
        {
            if (!globalData.encounteredBattle)
            {
                ShowMapName();
            }

            if (this.globalData.OpenMarryUiAfterWeddingVideo)
            {
                // The marry UI replaces the after-battle panel for this entry.
                globalData.OpenMarryUiAfterWeddingVideo = false;
                QUIManager.Instance.CreateUI(QUIManager.UIResName.UI_MarryMain);
            }
            else
            {
                openPanelAfterBattle();
            }
        }

        #endregion

        /// <summary>
        /// Plays a pooled stop-sign effect at a screen position. The point is converted through
        /// this UI's camera, and the particles are scaled by the effect's world scale, so they
        /// match the UI scale.
        /// </summary>
        public void ShowStopSign(Vector3 pos)
        {
            QFxManager.FxInfo info = QFxManager.Instance.CreateFxWithPool("8_STOP", QEffectLayer.UI_Middle, transUiFx, Vector3.zero, Quaternion.identity, true, 1f);
            if (info != null && info.fxObject != null)
            {
                Transform fx = info.fxObject.transform;
                fx.position = m_Camera.ScreenToWorldPoint(pos);
                fx.localScale = Vector3.one;
                QFxManager.ScaleParticleRC(fx, fx.lossyScale.x);
            }
        }

        /// <summary>
        /// Rebuilds every glow flag from stored values, then makes pet and player sub-functions
        /// copy their parent button's flag. The copies need the PET and PLAYER_INFO entries that
        /// the loop makes.
        /// </summary>
        void GetTabIndexCheckInfoFromLocalFile()
        {
            m_ShowBrBtnsEffect.Clear();
            foreach (int id in functionData.m_UnlockFunctionGroupData.Keys)
            {
                QTaskFunctionData.FunctionData temp = functionData.m_UnlockFunctionGroupData[id];
                if (temp != null)
                {
                    // Null entries are skipped, so their ids have no flag.
                    m_ShowBrBtnsEffect[temp.Id] = GetShowBtnEffect(temp);
                }
            }
            GetPetFunctionEffect((int)FunctionId.PETINFO);
            GetPetFunctionEffect((int)FunctionId.PETBAG);
            GetPetFunctionEffect((int)FunctionId.PET_EVOLVE);
            GetPetFunctionEffect((int)FunctionId.PET_BATTLE);

            GetPlayerFunctionEffect((int)FunctionId.SKILL);
            GetPlayerFunctionEffect((int)FunctionId.PLAYER_INFO);
            GetPlayerFunctionEffect((int)FunctionId.EQUIP_COMPOSE);
            GetPlayerFunctionEffect((int)FunctionId.PLAYER_EQUIP);
        }

        /// <summary>
        /// Copies the player-info flag to one of the four player sub-functions; other ids and ids
        /// without a flag are left alone.
        /// </summary>
        void GetPlayerFunctionEffect(int functionId)
        {
            switch (functionId)
            {
                case ((int)FunctionId.SKILL):
                case ((int)FunctionId.PLAYER_INFO):
                case ((int)FunctionId.EQUIP_COMPOSE):
                case ((int)FunctionId.PLAYER_EQUIP):
                    if (m_ShowBrBtnsEffect.ContainsKey(functionId))
                    {
                        // Player sub-functions copy the player-info button's flag, so they glow or
                        // stop together. This needs the player-info entry, filled by the loop
                        // above.
                        m_ShowBrBtnsEffect[functionId] = m_ShowBrBtnsEffect[(int)QFunctionType.PLAYER_INFO];
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the pet flag to one of the four pet sub-functions; the indexer needs a PET entry.
        /// </summary>
        void GetPetFunctionEffect(int petFunctionId)
        {
            switch (petFunctionId)
            {
                case ((int)FunctionId.PETINFO):
                case ((int)FunctionId.PETBAG):
                case ((int)FunctionId.PET_EVOLVE):
                case ((int)FunctionId.PET_BATTLE):
                    if (m_ShowBrBtnsEffect.ContainsKey(petFunctionId))
                    {
                        // Pet sub-functions copy the pet button's flag in the same way.
                        m_ShowBrBtnsEffect[petFunctionId] = m_ShowBrBtnsEffect[(int)FunctionId.PET];
                    }
                    break;
            }
        }

        /// <summary>
        /// Decides the starting glow flag for one function. Functions that need no unlock, or are
        /// excluded by NotShowFunctionBtnEffect, return false. Otherwise the stored flag and the
        /// button decide.
        /// </summary>
        bool GetShowBtnEffect(QTaskFunctionData.FunctionData data)
        {
            if (!data.NeedUnlock || NotShowFunctionBtnEffect(data))
            {
                return false;
            }

            bool showEffect;
            int functionId = data.Id;
            int flag = ReadBtnEffectValueFromLocalFile(functionId);

            // Depends on m_FunctionBtnTrans already being filled by InitFunctionBtns. Functions
            // sharing the More button never glow, and others glow while the stored flag is 0.
            if (m_FunctionBtnTrans.ContainsKey(data.PositionType) && m_FunctionBtnTrans[data.PositionType].ContainsKey(functionId))
            {
                Transform btnMore = m_FunctionBtnTrans[data.PositionType][functionId];
                if (btnMore == this.m_BtnMore)
                {
                    showEffect = false;
                }
                else
                {
                    showEffect = (0 == flag);
                }
            }
            else
            {
                showEffect = false;
            }
            return showEffect;
        }

        /// <summary>
        /// Reads the stored glow flag, defaulting to 0 (unseen) when the player has no value yet.
        /// </summary>
        int ReadBtnEffectValueFromLocalFile(int id)
        {
            // Flags are kept per player under "<playerId>_<functionId>": 0 means show the effect,
            // and 1 means already seen.
            string key = playerInfoData.PlayerId + "_" + id;
            int v = QYSerializeData.GetInt(key, 0);
            // m_StartForEffect is consumed by the first AWARD read. That read forces its flag back
            // to 0 and persists it, so the glow shows once more.
            if (functionData.m_StartForEffect && ShowEffectForFirst(id))
            {
                v = 0;
                functionData.m_StartForEffect = false;
                WriteBtnEffectValueToLocalFile(id, v);
            }
            return v;
        }

        /// <summary>
        /// For example, a top-left AWARD button still glows because AWARD is on the
        /// IsShowShitEffect list, while another top-left function does not.
        /// </summary>
        bool NotShowFunctionBtnEffect(QTaskFunctionData.FunctionData funcData)
        {
            // Top-left and Activity buttons get no unlock glow, except the ids IsShowShitEffect
            // lists.
            bool ret = (QTaskFunctionData.OtherType.TopLeft == funcData.otherType) ||
                   (QTaskFunctionData.FunctionPositionType.Activity == funcData.PositionType);

            if (IsShowShitEffect(funcData.Id))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// The ids allowed a glow even in the top-left or Activity positions, and the only ids
        /// CreateBtnsEffect gives a glow.
        /// </summary>
        bool IsShowShitEffect(int functionId)
        {
            bool ret = false;
            switch (functionId)
            {
                case ((int)FunctionId.AWARD):
                case ((int)FunctionId.FIRST_PURCHASE):
                case ((int)FunctionId.SHARE):
                    ret = true;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Only AWARD is forced to glow again once per run through m_StartForEffect.
        /// </summary>
        bool ShowEffectForFirst(int functionId)
        {
            bool ret = false;
            switch (functionId)
            {
                case ((int)FunctionId.AWARD):
                    ret = true;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Same per-player key as the read, so flags are kept apart between accounts on one device.
        /// </summary>
        void WriteBtnEffectValueToLocalFile(int id, int value)
        {
            string key = playerInfoData.PlayerId + "_" + id;
            QYSerializeData.SetInt(key, value);
        }

        /// <summary>
        /// Turns this UI camera's input on or off and broadcasts UiCanTouch, so other listeners can
        /// block input too.
        /// </summary>
        private void SetUiEnable(bool enable)
        {
            this.m_UICamera.enabled = enable;
            QEventCenter.Instance.SendEvent(QEventId.UiCanTouch, enable);
        }

        /// <summary>
        /// When seven-goal data arrives, the SEVEN_DAYS button follows its closed flag, and the
        /// top-left cluster is laid out again to close or open its slot.
        /// </summary>
        void OnSevenGoalInfoGet_Handler(object obj)
        {
            Transform trans = GetFunctionBtnTrans(FunctionId.SEVEN_DAYS);
            if (trans != null)
            {
                trans.gameObject.SetActive(!QSevenGoalData.Instance.hasClose);
            }
            RepositionOtherTypeBtns(QTaskFunctionData.OtherType.TopLeft);
        }

        /// <summary>
        /// Opens the activity shown on the bar, unless auto-treasure or exploration mode is active,
        /// which shows a tip instead.
        /// </summary>
        void OnClick_ActivitBarBg(GameObject obj)
        {
            if (QGameModeManager.Instance.IsInAutoTreasureMapMode)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("AutoTreasueMap_Cannot_Enter_Activity"), 3, 1, 0f);
                return;
            }
            if (QGameModeManager.Instance.IsInExploringMode)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("MapExplore_CanNot_EnterActivity"), 3, 1, 0f);
                return;
            }
            int functionId = QCommon.GetIntFromStringEnding(obj.name);
            // The id comes from the "ActivityBarBg_<MiscId>" name set in ShowActivityBar; 0 or
            // below is ignored.
            if (functionId > 0)
            {
                // The indexer throws if the MiscId from the bar's name is not a key of the unlock
                // group data, and the call fails if that entry has no callback.
                QTaskFunctionData.Instance.m_UnlockFunctionGroupData[functionId].callback(functionId);
            }
        }

        /// <summary>
        /// Opens the description; it stays open until HideAutoGainExpDesc_Handler closes it.
        /// </summary>
        void OnClick_BtnAutoExp(GameObject obj)
        {
            AutoExpDesc.gameObject.SetActive(true);
        }

        /// <summary>
        /// Expects "is_show" as bool and "exp" as int; missing keys or other types make the cast or
        /// lookup throw. For example, duration 30 and exp 500 fill %1 with 30 and %2 with 500.
        /// </summary>
        void ShowAutoGainExpIcon_Handler(object param)
        {
            Dictionary<string, object> dictionary = (Dictionary<string, object>)param;
            bool isShow = (bool)dictionary["is_show"];
            int exp = (int)dictionary["exp"];
            // The icon shows only if the last parameter event allowed it as well as this one.
            AutoExp.gameObject.SetActive(showGainExp && isShow);

            string gainDesc = QLanguage.GetLangCustom("AutoGainExp_Desc");
            gainDesc = gainDesc.Replace("%1", gainExpDuration.ToString());
            gainDesc = gainDesc.Replace("%2", exp.ToString());
            AutoExpLabel.text = gainDesc;
        }

        /// <summary>
        /// Stores the gate and duration for the next icon event; the dictionary must hold "is_show"
        /// as bool and "duration" as int.
        /// </summary>
        void SetAutoGainExpParam_Handler(object param)
        {
            Dictionary<string, object> dictionary = (Dictionary<string, object>)param;
            showGainExp = (bool)dictionary["is_show"];
            gainExpDuration = (int)dictionary["duration"];
        }

        /// <summary>
        /// Hides the description if it is showing; otherwise nothing changes.
        /// </summary>
        void HideAutoGainExpDesc_Handler(object param)
        {
            if (AutoExpDesc.gameObject.activeSelf)
            {
                AutoExpDesc.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Shows or hides the activity bar for one activity. leftTime is seconds until opening, and
        /// 0 means open now. cfg is read only when isShow is true, so the hide call passes null.
        /// </summary>
        void ShowActivityBar(bool isShow, ActivitySummaryCfg cfg, int leftTime)
        {
            // The bar never shows in the boss, ruins, guild-fight or wedding scenes; the call then
            // leaves it as it is.
            if (globalData.CurrentMapId == GameConfig.BossMapId
                || globalData.IsInCityRuinsScene
                || globalData.IsInGuildFightScene
                || globalData.IsInWeddingScene)
            {
                return;
            }
            ActivityBar.gameObject.SetActive(isShow);
            if (isShow)
            {
                // Encodes the MiscId in the background's name for OnClick_ActivitBarBg to parse.
                ActivityBarBg.name = "ActivityBarBg_" + cfg.MiscId;
                ActivityBarName.text = QLanguage.GetLang(LangConfig.ACTIVITYSUMMARY_NAME, cfg.Id);
                // leftTime 0 means open now: the "opening" text shows instead of a countdown.
                if (leftTime == 0)
                {
                    this.ShowActivityBarCountdown(false);
                }
                else
                {
                    ShowActivityBarCountdown(true);
                    // The countdown runs from leftTime seconds without an hours field, and its end
                    // calls ActivityBarCountdownFinished.
                    ActivityBarCountdown.SetCountDownTimeAux(leftTime, QCountDownLabelController.ShowTimeType.WithoutHours, true);
                }
            }
        }

        /// <summary>
        /// The countdown and its title show together, and the opening text shows in their place
        /// otherwise.
        /// </summary>
        void ShowActivityBarCountdown(bool showCountdown)
        {
            ActivityBarCountdown.gameObject.SetActive(showCountdown);
            ActivityBarCountdownTitle.gameObject.SetActive(showCountdown);
            ActivityBarDesc.gameObject.SetActive(!showCountdown);
        }

        /// <summary>
        /// At zero the activity is now opening: the bar switches to the opening text, and the cache
        /// reset makes the next computation find the open activity.
        /// </summary>
        void ActivityBarCountdownFinished()
        {
            ShowActivityBarCountdown(false);
            ResetCachedActivity(true);
        }

        /// <summary>
        /// Guards against a missing Full child before reapplying the bag's full state.
        /// </summary>
        void UpdateBagFullState_Handler(object param)
        {
            if (m_BtnBagFull != null)
            {
                m_BtnBagFull.gameObject.SetActive(QYBagData.Instance.IsAnyBagFull());
            }
        }

        /// <summary>
        /// Called with true from PostInit, DoAwakeUI and the countdown end, and with false from
        /// DoDestroy, where no recompute is wanted.
        /// </summary>
        void ResetCachedActivity(bool update = false)
        {
            // −1 is the "nothing cached" sentinel for both ids. Clearing them makes the next
            // UpdateActivityBar recompute the bar instead of keeping the last shown one.
            cachedOpenActivityId = -1;
            cachedWillOpenActivityId = -1;
            if (update)
            {
                UpdateActivityBar();
            }
        }

        /// <summary>
        /// The open activity now on the bar, or −1.
        /// </summary>
        int cachedOpenActivityId = -1;
        /// <summary>
        /// The upcoming activity whose countdown is on the bar, or −1.
        /// </summary>
        int cachedWillOpenActivityId = -1;

        /// <summary>
        /// Picks what the activity bar shows. An open activity from LimitTimeActivityList comes
        /// first. Otherwise the first unlocked activity with a slot opening within 30 minutes gets
        /// a countdown. With neither, the bar is hidden once. The caches keep per-tick calls from
        /// redoing work.
        /// </summary>
        void UpdateActivityBar()
        {
            int willOpenActivityId = -1;
            QActivitySummaryData activityData = QActivitySummaryData.Instance;
            List<int> limitTimeList = activityData.LimitTimeActivityList;
            // The first open activity in list order is taken, so list order decides between
            // several open ones.
            for (int i = 0; i < limitTimeList.Count; i++)
            {
                int activityId = limitTimeList[i];
                if (activityData.IsActivityInOpen((FunctionId)activityId))
                {
                    willOpenActivityId = activityId;
                    break;
                }
            }
            // An activity that is open now takes priority over any upcoming one. Its bar is shown
            // with leftTime 0, so the "opening" text replaces the countdown.
            if (willOpenActivityId != -1)
            {
                // The bar is rebuilt only when the open activity changes, so the per-tick call
                // from FixedUpdate stays cheap.
                if (willOpenActivityId != cachedOpenActivityId)
                {
                    cachedOpenActivityId = willOpenActivityId;
                    ShowActivityBar(true, activityData.ActivitySummaryCfgDic[willOpenActivityId], 0);
                }
            }
            else
            {
                // While an upcoming activity is cached, the scan is skipped; its countdown keeps
                // running on the bar.
                if (cachedWillOpenActivityId == -1)
                {
                    // Server date and time from globalData, not the device clock.
                    DateTime dt = globalData.GetCurrDateTime();
                    // Dictionary order decides which activity wins when several open within the
                    // window.
                    foreach (KeyValuePair<int, List<QTimeStruct>> pair in activityData.ActivityOpenTimeDic)
                    {
                        int activityId = pair.Key;
                        if (activityData.IsActivityUnlock(activityId))
                        {
                            for (int j = 0; j < pair.Value.Count; j++)
                            {
                                QTimeStruct t = pair.Value[j];
                                //有些周日活动会在周一0时开启，需要特殊处理
                                if (t.isWeeks)
                                {
                                    // Weekly slots only count on their listed weekdays. Other days
                                    // are skipped before the time is compared.
                                    bool isInWeeks = false;
                                    foreach (int week in t.weeks)
                                    {
                                        // A slot listed for several weekdays matches when any one
                                        // equals today's day number from QCommon.GetDayOfWeek.
                                        if (week == QCommon.GetDayOfWeek(dt))
                                        {
                                            isInWeeks = true;
                                            break;
                                        }
                                    }
                                    if (!isInWeeks)
                                    {
                                        continue;
                                    }
                                }

                                // Seconds from now until the slot's time of day, comparing only
                                // hours, minutes and seconds. For example, a slot at 20:00:00
                                // checked at 19:45:30 gives 14·60 + 30 = 870 seconds. A slot
                                // earlier in the day gives a negative value and is skipped.
                                int time = (t.Hour - dt.Hour) * 3600 + (t.Minute - dt.Minute) * 60 + (t.Second - dt.Second);
                                // Only activities opening within the next 30 minutes (1800 s) get
                                // a countdown bar. A time of 0 means the slot is opening right
                                // now, and it is left for the open-activity branch above.
                                if (time > 0 && time <= 1800)
                                {
                                    // The first match is cached and the method returns at once.
                                    // Later ticks skip this scan until ResetCachedActivity clears
                                    // the cache back to −1.
                                    cachedWillOpenActivityId = pair.Key;
                                    ShowActivityBar(true, activityData.ActivitySummaryCfgDic[activityId], time);
                                    return;
                                }
                            }
                        }
                    }
                }

                // Hide the bar once, when nothing is open or upcoming. Setting
                // cachedOpenActivityId to −1 stops the hide from being repeated every tick.
                if (cachedWillOpenActivityId == -1 && willOpenActivityId != cachedOpenActivityId)
                {
                    cachedOpenActivityId = willOpenActivityId;
                    ShowActivityBar(false, null, 0);
                }
            }
        }

        /// <summary>
        /// Public entry for other code to show a big expression for a player through the manager
        /// made in PreInit.
        /// </summary>
        public void ShowBigExpression(int cfgID, int playerID)
        {
            _bigExpressionMgr.ShowBigExpression(cfgID, playerID);
        }

        /// <summary>
        /// Starts auto-pathing to the campfire in map 400 along campFirePath, but only for team
        /// leaders or players not in a team.
        /// </summary>
        void OnClick_BtnGotoGuildCamp(GameObject param)
        {
            if (QTeamData.Instance.IsTeamLeaderOrNoTeam())
            {
                var findPath = QCommonFindPathController.Instance;
                findPath.StartMove(400, campFirePath, QCommonFindPathController.AutoFindPathType.GuildCampFire);
            }
        }

        /// <summary>
        /// Refreshes the campfire button's effect and visibility for the four campfire remind
        /// kinds.
        /// </summary>
        void GuildCampRemind_Handler(object param)
        {
            // Inside-guild events always refresh the effect. Outside ones act only in normal
            // scenes.
            QGuildData.CampFireRemind remindType = (QGuildData.CampFireRemind)param;

            switch (remindType)
            {
                case QGuildData.CampFireRemind.INSIDE_GUILD_OPEN:
                    // The old effect is released before a new one is made, so repeated open events
                    // leave one effect on the button.
                    QFxManager.Instance.ReleaseFx(gotoCampfireFx);
                    CreateGotoCampBtnFX(gotoGuildCamp);
                    break;
                case QGuildData.CampFireRemind.INSIDE_GUILD_END:
                    QFxManager.Instance.ReleaseFx(gotoCampfireFx);
                    break;
                case QGuildData.CampFireRemind.OUTSIDE_GUILD_OPEN:
                    if (IsShowCampFireScene())
                    {
                        QFxManager.Instance.ReleaseFx(gotoCampfireFx);
                        CreateGotoCampBtnFX(gotoGuildCamp);
                        gotoGuildCamp.gameObject.SetActive(true);
                    }
                    break;
                case QGuildData.CampFireRemind.OUTSIDE_GUILD_END:
                    if (IsShowCampFireScene())
                    {
                        if(!QGuildData.Instance.isOpenCampFire)
                        {
                            // The effect is kept while the guild campfire is still open.
                            QFxManager.Instance.ReleaseFx(gotoCampfireFx);
                        }
                        // When the event ends, the button stays only in the guild map.
                        gotoGuildCamp.gameObject.SetActive(globalData.CurrentMapId == GameConfig.GuildMapId);
                    }
                    break;
            }
        }

        /// <summary>
        /// True outside the guild fight, city ruins and wedding scenes and the boss map; used for
        /// the campfire button and its effects.
        /// </summary>
        bool IsShowCampFireScene()
        {
            return !globalData.IsInGuildFightScene && !globalData.IsInCityRuinsScene && !globalData.IsInWeddingScene && globalData.CurrentMapId != GameConfig.BossMapId;
        }

        /// <summary>
        /// Path id for the campfire walk, parsed in InitUI from Para1 of config 860103.
        /// </summary>
        int campFirePath;

        /// <summary>
        /// Creates the campfire effect and attaches it to the button, resetting its local
        /// transform. Particles are scaled by the screen's aspect ratio against 16:9.
        /// </summary>
        void CreateGotoCampBtnFX(Transform parent)
        {
            gotoCampfireFx = QFxManager.Instance.CreateFx("8_UI_Map", QEffectLayer.UI_Middle, false);
            if (gotoCampfireFx != null)
            {
                gotoCampfireFx.fxObject.transform.parent = parent;
                gotoCampfireFx.fxObject.transform.LocalNormalize();

                // Particle scale follows the screen aspect relative to 16:9. For example,
                // 1920×1080 gives 1920/1080 · 0.5625 = 1.0, and 2340×1080 gives about 1.22.
                float ratio = (float)Screen.width / Screen.height * 0.5625f;
                QFxManager.ScaleParticle(gotoCampfireFx, ratio);
            }
        }

        /// <summary>
        /// Runs on each physics step, so both checks follow the fixed timestep rather than the
        /// frame rate.
        /// </summary>
        void FixedUpdate()
        {
            // The activity bar and pet remind are polled every fixed step; UpdateActivityBar
            // returns early once cached.
            UpdateActivityBar();
            UpdatePetImproveRemind();
        }

        /// <summary>
        /// Counts down the pet remind interval and shows a speech bubble on the pet target button
        /// when a remind is due, then counts down the bubble's duration and hides it. The counters
        /// live in QPetData, so they carry over if this UI is rebuilt.
        /// </summary>
        void UpdatePetImproveRemind()
        {
            float delta = Time.unscaledDeltaTime;
            // Unscaled time keeps the pet remind cycle running while time scale is 0.
            QPetData.Instance.RemindInterval -= delta;
            if (QPetData.Instance.RemindInterval <= 0)
            {
                // The interval restarts whether or not a remind shows, so checks happen once per
                // interval.
                QPetData.Instance.RemindInterval = QPetData.REMIND_PET_TARGET_INTERVAL;
                if (QPetData.Instance.CheckHasPetTargetRemind())
                {
                    Transform petTargetTrans = GetFunctionBtnTrans(FunctionId.PET_TARGET);
                    if (petTargetTrans != null)
                    {
                        Transform remind = petTargetTrans.Find("Remind");
                        if (remind != null)
                        {
                            remind.gameObject.SetActive(true);
                            UILabel labelLabel = remind.Find("Label").GetComponent<UILabel>();
                            // A new Random is created for each remind that shows.
                            System.Random rand = new System.Random();
                            // Picks one of three fixed descriptions at random each time.
                            int index = rand.Next(3);
                            labelLabel.text = QPetData.REMIND_PET_TARGET_DESC[index];
                            QPetData.Instance.IsRemind = true;
                            QPetData.Instance.RemindDuration = QPetData.REMIND_PET_TARGET_DURATION;
                        }
                    }
                }
            }
            if (QPetData.Instance.IsRemind)
            {
                // The bubble hides after REMIND_PET_TARGET_DURATION; if the button is missing, the
                // flag stays set.
                QPetData.Instance.RemindDuration -= delta;
                if (QPetData.Instance.RemindDuration <= 0)
                {
                    Transform petTargetTrans = GetFunctionBtnTrans(FunctionId.PET_TARGET);
                    if (petTargetTrans != null)
                    {
                        Transform remind = petTargetTrans.Find("Remind");
                        if (remind != null)
                        {
                            remind.gameObject.SetActive(false);
                            QPetData.Instance.IsRemind = false;
                            QPetData.Instance.RemindDuration = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides the pet target bubble at once; the remind counters in QPetData are not reset here.
        /// </summary>
        void HidePetImproveRemind_Handler(object param)
        {
            Transform petTargetTrans = GetFunctionBtnTrans(FunctionId.PET_TARGET);
            if (petTargetTrans != null)
            {
                Transform remind = petTargetTrans.Find("Remind");
                if (remind != null)
                {
                    remind.gameObject.SetActive(false);
                }
            }
        }
        /// <summary>
        /// Found in InitUI under the bottom-right root; SetBtnMountLabel and SetTransformationInfo
        /// control it.
        /// </summary>
        Transform BtnMount;
        Transform Transformation;

        /// <summary>
        /// Refreshes the mount button after a mount state change, then hides it while transformed.
        /// </summary>
        void PlayerChangeMount_Handler(object param)
        {
            SetBtnMountLabel();
            if (globalData.IsInTransformationState())
            {
                BtnMount.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Toggles riding. It is refused while transformed, throttled to one click per 2 seconds,
        /// and blocked on maps that forbid mount changes. A permitted click flips the local state
        /// and tells the server.
        /// </summary>
        void OnClick_BtnMount(GameObject obj)
        {
            if (globalData.IsInTransformationState())
            {
                return;
            }

            // Mount toggles are throttled to one per 2 seconds of real time. Pausing or time scale
            // does not shorten the wait.
            if (Time.realtimeSinceStartup - clickBtnMountTime < 2f)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Common_OperationTooFrequently"), 3, 1, 0f);
                return;
            }

            // The time is stored before the map check below, so a click refused by that check
            // still starts the 2-second wait. For example, clicks at 10.0 s and 11.5 s: the second
            // is throttled (1.5 < 2), and one at 12.1 s goes through.
            clickBtnMountTime = Time.realtimeSinceStartup;

            if (globalData.ContainsMountState(QYGlobalData.MOUNT_STATE_CANNOT_CHANGE))//在地图上不可改坐骑状态
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Mount_MapUnAllowed"), 3, 1, 0f);
                return;
            }

            // Each click flips between the two states and tells the server. The label is updated
            // locally first.
            if (globalData.ContainsMountState(QYGlobalData.MOUNT_STATE_TAKEOFFIN_BATTLE))//地上状态，点击切骑乘
            {
                globalData.SetMountState(QYGlobalData.MOUNT_STATE_TAKEOFFNOT_BATTLE);
                SetBtnMountLabel();

                QEventCenter.Instance.SendEvent(QEventId.SEND_MOUNT_CHANGESTATE_TOSERVER);
            }
            else if (globalData.ContainsMountState(QYGlobalData.MOUNT_STATE_TAKEOFFNOT_BATTLE))//骑乘状态，点击切骑乘
            {
                globalData.SetMountState(QYGlobalData.MOUNT_STATE_TAKEOFFIN_BATTLE);
                SetBtnMountLabel();
                QEventCenter.Instance.SendEvent(QEventId.SEND_MOUNT_CHANGESTATE_TOSERVER);
            }
        }

        /// <summary>
        /// Shows the button, hides its three state children, then turns on the one that fits the
        /// mount state. If it stays visible, the icon is set from the current mount's config.
        /// </summary>
        void SetBtnMountLabel()
        {
            BtnMount.gameObject.SetActive(true);

            Transform ride = BtnMount.Find("Ride");
            Transform down = BtnMount.Find("Down");
            Transform forbid = BtnMount.Find("Forbid");

            UISprite iconSpr = BtnMount.Find("Icon").GetComponent<UISprite>();
            ride.gameObject.SetActive(false);
            down.gameObject.SetActive(false);
            forbid.gameObject.SetActive(false);
            bool showMount = true;
            // The checks run in priority order: hidden, then forbidden, then on the ground, then
            // riding. Any other state hides the button.
            if (globalData.ContainsMountState(QYGlobalData.MOUNT_STATE_HIDE_MOUNT)) //变身状态，隐藏坐骑按钮
            {
                BtnMount.gameObject.SetActive(false);
                showMount = false;
            }
            else if (globalData.ContainsMountState(QYGlobalData.MOUNT_STATE_CANNOT_CHANGE))//在地图上不可改坐骑状态,显示骑乘中单骑状态,禁用点击
            {
                forbid.gameObject.SetActive(true);
            }
            else if (globalData.ContainsMountState(QYGlobalData.MOUNT_STATE_TAKEOFFIN_BATTLE))//地上状态，点击切骑乘
            {
                down.gameObject.SetActive(true);
            }
            else if (globalData.ContainsMountState(QYGlobalData.MOUNT_STATE_TAKEOFFNOT_BATTLE))//骑乘状态，点击切骑乘
            {
                ride.gameObject.SetActive(true);
            }
            else
            {
                BtnMount.gameObject.SetActive(false);
                showMount = false;
            }

            if (showMount)
            {
                MountCfg mountData = null;
                // Needs a MountCfg for the current mount id; the icon is "icon" plus its Icon
                // field.
                mountData = CfgManager.GetConfigById<MountCfg>(playerInfoData.PlayerInfo.public_info.mount_cfg_id);
                iconSpr.atlas = QUIManager.Instance.GetUIAtlas(QUIAtlasConfig.ATLAS_ROLE_ICON);
                // The mount config must exist for the mount id in the player's public info; the
                // icon name is "icon" followed by its Icon field.
                iconSpr.spriteName = "icon" + mountData.Icon;
            }
        }

        /// <summary>
        /// Shows the transformation description in a popup with one cancel button that calls
        /// CancelTransformation. The param dictionary sets the popup's position, layout, font size
        /// and background size, and closes it on any click.
        /// </summary>
        void OnClick_Transformation(GameObject obj)
        {
            string desc = QLanguage.GetLang(LangConfig.TRANSFORMATION_DESC, playerInfoData.TransformationInfo.transfer_cfg_id);
            List<string> labels = new List<string>()
            {
                QLanguage.GetLangCustom("Cancel_Shape_ChangedTips"),
            };
            List<QCommonPopupUIController.Callback> actions = new List<QCommonPopupUIController.Callback>()
            {
                new QCommonPopupUIController.Callback(CancelTransformation),
                null
            };
            Dictionary<string, object> param = new Dictionary<string, object>()
            {
                {"ui_pos",new Vector3(115f,-108,0)},
                {"btn_label", labels},
                {"ContentOverflow", UILabel.Overflow.ResizeFreely},
                {"ClickOneAnyClose", true},
                {"ContentAlignment", NGUIText.Alignment.Left},
                {"keyfontsize", 22},
                {"keyBgWidth", 320 },
                {"keyBgHeigh", 200},
            };

            QCommon.CreateCommonPopup(desc, labels, actions, 0, null, param);
        }

        /// <summary>
        /// Asks QMapData to send the cancel request; the UI refreshes when the transformation push
        /// arrives.
        /// </summary>
        void CancelTransformation()
        {
            QMapData.Instance.RequestCancelTransformation();
        }

        /// <summary>
        /// Only pushes for the player refresh the mount and transformation widgets; other players'
        /// pushes are ignored.
        /// </summary>
        void UpdateTransformrtionRefreshMount_Handler(object param)
        {
            TransformationPush push = (TransformationPush)param;
            if(push != null)
            {
                if (push.player_id == playerInfoData.PlayerId)
                {
                    SetBtnMountLabel();
                    SetTransformationInfo();
                }
            }
        }

        /// <summary>
        /// Shows the transformation widget with icon and countdown when the current map allows it
        /// and a transformation is active, and hides the mount button then. The current map's
        /// MapCfg must exist.
        /// </summary>
        void SetTransformationInfo()
        {
            MapCfg map = CfgManager.GetConfigById<MapCfg>(globalData.CurrentMapId);
            // Only maps flagged for transformation show the widget, and only while a
            // transformation id above 0 is set.
            if (map.IsTransformation != 0 && playerInfoData.TransformationInfo.transfer_cfg_id > 0)
            {
                TransformationCfg temp = CfgManager.GetConfigById<TransformationCfg>(playerInfoData.TransformationInfo.transfer_cfg_id);
                UISprite tempIcon = Transformation.Find("Icon").GetComponent<UISprite>();
                QCommon.SetIconSprite(tempIcon, temp.Icon, temp.Atlas);
                QCountDownLabelController tempCount = Transformation.Find("Countdown").GetComponent<QCountDownLabelController>();
                tempCount.ResetCountDown();
                // The countdown is remaining seconds: finish time minus current server time. For
                // example, 7200 seconds left uses the format with hours, and 1800 seconds uses
                // minutes and seconds.
                int nowTime = globalData.GetCurrTime();
                // Over an hour left shows hours; otherwise minutes and seconds.
                if (playerInfoData.TransformationInfo.finish_time - nowTime > 3600)
                {
                    tempCount.SetCountDownTimeAux(playerInfoData.TransformationInfo.finish_time - nowTime, QCountDownLabelController.ShowTimeType.Normal);
                }
                else
                {
                    tempCount.SetCountDownTimeAux(playerInfoData.TransformationInfo.finish_time - nowTime, QCountDownLabelController.ShowTimeType.WithoutHours);
                }

                Transformation.gameObject.SetActive(true);          //活动主界面上面小组件变身信息提示
                // The mount button is hidden while transformed, after SetBtnMountLabel may have
                // shown it.
                BtnMount.gameObject.SetActive(false);        //缘战场特殊处理变身后隐藏坐骑按钮
            }

            // The transformation widget is hidden only when the config id is 0 or below. On maps
            // that disallow transformation it keeps its previous state.
            if (playerInfoData.TransformationInfo.transfer_cfg_id <= 0)
            {
                Transformation.gameObject.SetActive(false);
            }         
        }
    }
}
