/*
 * A single QGameModeManager holds the current QGameMode and a set of public permission flags,
 * which ChangeGameMode recomputes together from the new mode; other code reads the flags. The
 * constructor enters the free mode without sending an event. OpenUI gates the function screens: in
 * any mode but the free one it shows a tip instead. In the free mode, the chapter function changes
 * the scene and the other functions open their screen from a table. ExitCurrentGameMode returns to
 * the free mode and announces the change.
 */
namespace MELVERIX
{
    using System.Collections.Generic;

    /// <summary>
    /// The mode the player is in on the map (free, exploring, team, cutscene, matches and battles)
    /// and what each mode allows. Every Can* flag is true in the free mode; the other modes switch
    /// off what they forbid.
    /// </summary>
    public class QGameModeManager
    {
        /// <summary>
        /// The instance is created on the first access to Instance.
        /// </summary>
        private static QGameModeManager instance = null;

        private QGameMode mGameMode = QGameMode.FREE_MODE;

        /// <summary>
        /// The flags are public and writable, but every ChangeGameMode overwrites all of them, so a
        /// change made from outside lasts only until the next mode change.
        /// </summary>
        public bool CanOpenExplore;
        public bool CanTalkToNpc;
        public bool CanCompareNotes;
        public bool CanChallegeGuardian;
        public bool CanChangeMapInRefreshMonster;
        public bool CanChallegeRefreshMonster;
        public bool CanOpenWorldMap;
        public bool CanTouchNavigationBar;
        public bool CanDoMainTask;
        public bool CanDoHuntTask;
        public bool CanDoGuildTask;
        public bool CanTouchMap;
        public bool CanTeamByManual;
        public bool CanOpenQuickTeam;
        public bool CanInviteOrApplyToTeam;
        public bool CanUseTreasureMap;
        public bool CanChallengeMonsterNian;
        public bool CanEnterCityRuins;
        public bool CanWatchCombat;

        /// <summary>The screens a function opens.</summary>
        private static readonly Dictionary<FunctionId, string> functionUI = new Dictionary<FunctionId, string>
        {
            { FunctionId.GUARDIAN, "UI_Guardian" },
            { FunctionId.PVP, "UI_PVPLadderArena" },
            { FunctionId.REAL_PVP, "UI_RealPVP" },
            { FunctionId.TOTEM, "UI_Totem" },
            { FunctionId.EXPLORE, "UI_MapExplore" },
        };

        /// <summary>
        /// notify is false here, so building the instance sends no mode-change event.
        /// </summary>
        public QGameModeManager()
        {
            this.ChangeGameMode(QGameMode.FREE_MODE, false);
        }

        public static QGameModeManager Instance
        {
            get
            {
                if (instance == null) instance = new QGameModeManager();
                return instance;
            }
        }

        public QGameMode gameMode
        {
            get { return this.mGameMode; }
        }

        public bool IsInExploringMode { get { return this.mGameMode == QGameMode.EXPLORE_MODE; } }
        /// <summary>
        /// The quick-match team counts as a team for this check and for the team rules in
        /// ChangeGameMode.
        /// </summary>
        public bool IsInTeamMode { get { return this.mGameMode == QGameMode.TEAM_MODE || this.mGameMode == QGameMode.QUICK_MATCH_TEAM_MODE; } }
        public bool IsInCutsceneMode { get { return this.mGameMode == QGameMode.CUTSCENE_MODE; } }
        public bool IsInAutoTreasureMapMode { get { return this.mGameMode == QGameMode.AUTO_TREASURE_MAP_MODE; } }
        public bool IsGuildFightMode { get { return this.mGameMode == QGameMode.GUILD_FIGHT; } }
        public bool IsVirtualBattleMode { get { return this.mGameMode == QGameMode.VIRTUAL_BATTLE_MODE; } }

        /// <summary>
        /// Enters a mode. The free mode allows everything; exploring keeps the map and the NPCs;
        /// a team keeps what its leader does not decide; the others allow nothing on the map.
        /// </summary>
        public void ChangeGameMode(QGameMode mode, bool notify)
        {
            this.mGameMode = mode;
            bool free = mode == QGameMode.FREE_MODE;
            bool exploring = mode == QGameMode.EXPLORE_MODE;
            // This must come after mGameMode is assigned, because IsInTeamMode reads the field
            // rather than mode.
            bool team = this.IsInTeamMode;
            this.CanOpenExplore = free;
            // Worked cases: in EXPLORE_MODE only TalkToNpc, TouchNavigationBar and TouchMap are
            // true. In TEAM_MODE, TalkToNpc, TouchNavigationBar, TeamByManual and
            // InviteOrApplyToTeam are true, but TouchMap is false. In CUTSCENE_MODE every flag is
            // false.
            this.CanTalkToNpc = free || exploring || team;
            this.CanCompareNotes = free;
            this.CanChallegeGuardian = free;
            this.CanChangeMapInRefreshMonster = free;
            this.CanChallegeRefreshMonster = free;
            this.CanOpenWorldMap = free;
            this.CanTouchNavigationBar = free || exploring || team;
            this.CanDoMainTask = free;
            this.CanDoHuntTask = free;
            this.CanDoGuildTask = free;
            this.CanTouchMap = free || exploring;
            this.CanTeamByManual = free || team;
            this.CanOpenQuickTeam = free;
            this.CanInviteOrApplyToTeam = free || team;
            this.CanUseTreasureMap = free;
            this.CanChallengeMonsterNian = free;
            this.CanEnterCityRuins = free;
            this.CanWatchCombat = free;
            if (notify)
            {
                // The event's payload is the mode as an int.
                QEventCenter.Instance.SendEvent(QEventType.EVENT_GAME_MODE_CHANGE, (int)mode);
            }
        }

        public void ChangeGameModeForLua(int mode, bool notify)
        {
            // The int is cast without checking it, so a value matching no mode leaves free,
            // exploring and team all false, and every Can* flag false.
            this.ChangeGameMode((QGameMode)mode, notify);
        }

        public void ExitCurrentGameMode()
        {
            this.ChangeGameMode(QGameMode.FREE_MODE, true);
        }

        /// <summary>Functions other than the map's own are closed outside the free mode.</summary>
        public bool IsForbidden(FunctionId id)
        {
            // The result depends only on the current mode; every id gets the same answer.
            return this.mGameMode != QGameMode.FREE_MODE;
        }

        public bool CanEnterMap(FunctionId id)
        {
            return !this.IsForbidden(id);
        }

        public void OpenUI(FunctionId id, object param = null)
        {
            // The mode check runs first, so even the chapter scene stays closed outside the free
            // mode.
            if (this.IsForbidden(id))
            {
                this.ShowForbiddenTips();
                return;
            }
            if (id == FunctionId.CHAPTER)
            {
                // The chapter stages are a scene of their own (QSelectLevelController opens its screen).
                QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_SELECT_LEVEL);
                return;
            }
            string uiName;
            // An id that is neither CHAPTER nor in functionUI opens nothing and shows no tip.
            if (functionUI.TryGetValue(id, out uiName))
            {
                QUIManager.Instance.CreateUI(uiName);
            }
        }

        public void ShowForbiddenTips()
        {
            QCommon.CreateAutoTips(QLanguage.GetLangCustom("GameMode_Forbidden"), 3, AutoTipsContext.NormalTips);
        }

        public void ShowForbidInCombatTips()
        {
            QCommon.CreateAutoTips(QLanguage.GetLangCustom("GameMode_ForbidInCombat"), 3, AutoTipsContext.NormalTips);
        }
    }
}
