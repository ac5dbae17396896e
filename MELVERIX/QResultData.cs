/*
 * Holds the outcome of the latest combat for the result screen and spreads it to other game data.
 * RequestGetCombatResult asks the server. GetCombatResultResponse_Handler stores the reply, sets
 * IsWin and mode-specific fields for each CombatType, updates other data singletons, then opens
 * the result UI and feeds task progress and friend relation scores. Drops are filled separately by
 * the OnPlayerDataChange event, so the ladder branch sees them only if that event came before the
 * response. The Eternal Tower config id comes from the EternalTowerInfo event and is read when an
 * Aion battle result arrives.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    public class QResultData : QBaseData
    {
        /// <summary>
        /// Not referenced within this class.
        /// </summary>
        public const int STAR_NUM_MAX = 3;

        private static QResultData instance;

        /// <summary>
        /// This class never assigns the sweep fields; it only declares them.
        /// </summary>
        public bool m_bChapterSweep = false;
        public int m_iSweepRound = 0;
        /// <summary>
        /// Type of the last result, COMBAT_UNKNOWN until a response arrives; the switch and the
        /// task-progress calls use it.
        /// </summary>
        public CombatType m_CombatType = CombatType.COMBAT_UNKNOWN;
        public bool IsSweepActivity;
        /// <summary>
        /// Raw last response, kept so readers can reach fields the handler does not copy out.
        /// </summary>
        public GetCombatResultResponse m_GetCombatResultResponse = null;

        /// <summary>
        /// Set only for COMBAT_ACTIVITY results; other modes leave the previous value.
        /// </summary>
        public int winCount;

        /// <summary>
        /// Key change from the last city-ruins result; win text shows it as is, and loss text shows
        /// its negation, so -15 displays as 15.
        /// </summary>
        public int m_ChangeCrKey;

        /// <summary>
        /// Last config id from the EternalTowerInfo event; its value modulo 10000 is compared with
        /// the max floor, so 30012 gives floor 12.
        /// </summary>
        public int m_EternalTowerCfgId;
        public int m_EternalTowerNextBattle;

        /// <summary>
        /// Set on every combat result response and never cleared in this class.
        /// </summary>
        public bool HasReceivedCombatResult;

        public QResultData()
        {
        }

        public static QResultData Instance
        {
            get
            {
                if (instance == null) instance = new QResultData();
                return instance;
            }
        }

        protected override void DoInit()
        {
        }

        public override void Cleanup()
        {
        }

        public static void Destroy()
        {
            if (instance != null)
            {
                instance.UnregisterMsgHandler();
                instance.Cleanup();
                instance = null;
            }
        }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(MsgId.kMsgIdGetCombatResultResponse, GetCombatResultResponse_Handler);
            QEventCenter.Instance.RegisterEvent(EventTypes.OnPlayerDataChange, PlayerDataChange_Handler);
            QEventCenter.Instance.RegisterEvent(EventTypes.EternalTowerInfo, EternalTowerInfo_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(MsgId.kMsgIdGetCombatResultResponse, GetCombatResultResponse_Handler, null);
            QEventCenter.Instance.UnregisterEvent(EventTypes.OnPlayerDataChange, PlayerDataChange_Handler);
            QEventCenter.Instance.UnregisterEvent(EventTypes.EternalTowerInfo, EternalTowerInfo_Handler);
        }

        #region properties

        /// <summary>
        /// Built from a player-change push for a combat-result message; a new combat result does
        /// not clear it, so it holds the last push's drops.
        /// </summary>
        public List<QDropParam> Drops { get; set; }

        /// <summary>
        /// Set by most result branches; COMBAT_WORLD_BOSS returns before touching it, so it keeps
        /// the previous value.
        /// </summary>
        public bool IsWin { get; set; }

        /// <summary>
        /// Star and DropCfgId change only on wins in the modes that report them, so after a loss
        /// they keep earlier values.
        /// </summary>
        public int Star { get; set; }

        public int DropCfgId { get; set; }

        #endregion

        /// <summary>
        /// Map guardian progress as a fraction: a process value of 75 becomes 0.75.
        /// </summary>
        public float Progress { get; set; }

        /// <summary>
        /// The reply is routed to GetCombatResultResponse_Handler through the response message id
        /// used here.
        /// </summary>
        public void RequestGetCombatResult(CombatType combat_type, int combatTime)
        {
            GetCombatResultRequest msg = new GetCombatResultRequest();
            msg.combat_type = combat_type;
            msg.combat_time = combatTime;
            QMessageService.Instance.SendLogicMsg(MsgId.kMsgIdGetCombatResultResponse, msg);
        }

        /// <summary>
        /// Marks receipt, stores the response, clears auto-hunt, then handles the combat type.
        /// Types flagged with bNewBehavior, and any unlisted type, read IsWin from
        /// default_combat_result after the switch. Except for world boss, which returns early,
        /// every path then opens the result UI, updates hunt, explore and ladder task progress, and
        /// applies each relation score.
        /// </summary>
        private void GetCombatResultResponse_Handler(QProtoMessage msg)
        {
            HasReceivedCombatResult = true;
            GetCombatResultResponse Rsp = (GetCombatResultResponse) msg.Msg;
            m_GetCombatResultResponse = Rsp;
            m_CombatType = Rsp.combat_type;
            var bNewBehavior = false;
            // Cleared first so that only a winning hunt led by the team leader can turn it back on
            // below.
            QHuntData.Instance.m_AutoHunt = false;

            switch (m_CombatType)
            {
                case CombatType.COMBAT_CHAPTER_LEVEL:
                {
                    ChapterLevelCombatResultDto chapterResult = Rsp.chapter_level_combat_result;
                    IsWin = chapterResult.is_win;
                    if (IsWin)
                    {
                        Star = chapterResult.star;
                        DropCfgId = chapterResult.drop_cfg_id;
                    }
                }
                    break;
                case CombatType.COMBAT_MAP_GUARDIAN:
                {
                    MapGuardianCombatResultDto mapGuardianResult = Rsp.map_guardian_combat_result;
                    IsWin = mapGuardianResult.is_win;
                    if (IsWin)
                    {
                        Star = mapGuardianResult.star;
                        Progress = mapGuardianResult.process*1.0f/100.0f;
                        QSevenGoalData.Instance.UpdateSevenGoalProgress(QSevenGoalData.SevenGoalType.GUARDIAN,
                            QGuardianData.Instance.SelectedMapGuardianCfgId);
                    }
                }
                    break;
                case CombatType.COMBAT_TASK:
                {
                    DefaultCombatResultDto defaultResult = Rsp.default_combat_result;
                    IsWin = defaultResult.is_win;
                    QTaskDataNew.Instance.TaskCombatWin = IsWin;
                    if (IsWin)
                    {
                        QTaskDataNew.Instance.Progress = 1;
                    }
                }
                    break;
                case CombatType.COMBAT_MAP_EXPLORATION:
                {
                    MapExplorationCombatResultDto mapResult = Rsp.map_exploration_combat_result;
                    IsWin = mapResult.is_win;
                }
                    break;
                case CombatType.COMBAT_HUNT:
                {
                    DefaultCombatResultDto huntResult = Rsp.default_combat_result;
                    IsWin = huntResult.is_win;
                    if (IsWin)
                    {
                        QHuntData.Instance.m_stHuntVar.NpcId = 0;
                        QHuntData.Instance.m_HuntLibId = 0;
                        QTeamData.Instance.TeamInfo.hunt_lib_id = 0;
                        QHuntData.Instance.m_HuntCount += 1;
                        QYPlayerInfoData.Instance.PlayerInfo.hunt_count = QHuntData.Instance.m_HuntCount;
                        QSevenGoalData.Instance.UpdateSevenGoalProgress(QSevenGoalData.SevenGoalType.HUNT, 1);
                        // Auto-hunt continues after a leader's win except on every tenth hunt:
                        // counts 9 and 11 turn it on, but 10 does not.
                        if (QTeamData.Instance.IsTeamLeader() && QHuntData.Instance.m_HuntCount%10 != 0)
                        {
                            QHuntData.Instance.m_AutoHunt = true;
                        }
                    }
                }
                    break;
                case CombatType.COMBAT_LADDER:
                {
                    LadderCombatResultDto ladderResult = Rsp.ladder_combat_result;
                    IsWin = ladderResult.is_win;
                    // Ranks and rewards are applied only if Drops was already filled by a
                    // player-change push. Drop config id 5 sets BestRankReward and id 6 sets
                    // rewardCredits, each from the drop's Count.
                    if (Drops != null)
                    {
                        QPVPLadderArenaData.Instance.BestRank = ladderResult.best_rank;
                        QPVPLadderArenaData.Instance.rank = ladderResult.new_rank;
                        for (int i = 0; i < Drops.Count; i++)
                        {
                            if (Drops[i].ConfigId == 5)
                            {
                                QPVPLadderArenaData.Instance.BestRankReward = Drops[i].Count;
                            }
                            if (Drops[i].ConfigId == 6)
                            {
                                QPVPLadderArenaData.Instance.rewardCredits = Drops[i].Count;
                            }
                        }
                    }
                }
                    break;
                case CombatType.COMBAT_WORLD_BOSS:
                    // World boss results skip the result UI, the task updates and the relation
                    // scores.
                    return;
                case CombatType.COMBAT_GUILD_TASK:
                {
                    // Completion is recorded only for a win by the leader or a player with no
                    // team; IsWin itself is set after the switch.
                    if (Rsp.default_combat_result.is_win && QTeamData.Instance.IsTeamLeaderOrNoTeam())
                    {
                        QGuildData.Instance.guildTaskStatus = GuildTaskStatus.FINISHED_GUILD_TASK;
                    }
                    bNewBehavior = true;
                }
                    break;
                case CombatType.COMBAT_ACTIVITY:
                {
                    ActivityCombatResultDto activityResult = Rsp.activity_combat_result;
                    IsWin = activityResult.is_win;
                    winCount = activityResult.win_count;
                    // Team members who are not the leader request the activity record again;
                    // leaders and players with no team do not.
                    if (QTeamData.Instance.IsInTeam() && !QTeamData.Instance.IsTeamLeader())
                    {
                        QActivityData.Instance.RequestActivityRecord();
                    }
                }
                    break;
                case CombatType.COMBAT_REAL_PVP:
                {
                    RealPVPCombatResultDto realPVPResult = Rsp.real_pvp_combat_result;
                    IsWin = realPVPResult.is_win;
                }
                    break;
                case CombatType.COMBAT_ADVANCED_PVP:
                {
                    QAdvancedPVPData.Instance.RequestGetAdvancedPvpInfo();
                    bNewBehavior = true;
                }
                    break;
                case CombatType.COMBAT_CITY_RUINS:
                {
                    CityRuinsCombatResultDto cityResult = Rsp.city_ruins_result;
                    // The chained assignment stores the same win flag in both the global data and
                    // IsWin.
                    QYGlobalData.Instance.ActivityCombatWin = IsWin = cityResult.is_win;
                    m_ChangeCrKey = cityResult.change_key;
                    string resultStr;
                    // Against a player, both a win and a loss add a record, with %1 as the
                    // opponent name and %2 as the key change. Against a monster, only a win adds a
                    // record, and only %2 is filled.
                    if (QYGlobalData.Instance.IsOpponentPlayer())
                    {
                        string opponentName = QYGlobalData.Instance.CombatInfo.OpponentName;
                        if (IsWin)
                        {
                            resultStr = QLanguage.GetLangCustom("CityRuins_PkPlayerWin");
                            resultStr = resultStr.Replace("%1", opponentName);
                            resultStr = resultStr.Replace("%2", m_ChangeCrKey.ToString());
                        }
                        else
                        {
                            resultStr = QLanguage.GetLangCustom("CityRuins_PkPlayerLose");
                            resultStr = resultStr.Replace("%1", opponentName);
                            resultStr = resultStr.Replace("%2", (m_ChangeCrKey*-1).ToString());
                        }
                        QCityRuinsData.Instance.AddCityRuinsRecord(resultStr);
                    }
                    else
                    {
                        if (IsWin)
                        {
                            resultStr = QLanguage.GetLangCustom("CityRuins_PkMonsterWin");
                            resultStr = resultStr.Replace("%2", m_ChangeCrKey.ToString());
                            QCityRuinsData.Instance.AddCityRuinsRecord(resultStr);
                        }
                    }
                }
                    break;
                case CombatType.COMBAT_GUILD_BATTLE:
                {
                    QYGlobalData.Instance.ActivityCombatWin = IsWin = Rsp.guild_fight_result.is_Win;
                    if (QGuildFightData.Instance.IsOpen)
                    {
                        QFallenWelfareData.Instance.RequestGetFallenWelfareExp();
                    }
                    // Bought and system tokens are summed; when none are left, a player in a team
                    // asks to leave it.
                    int tokenNum = Rsp.guild_fight_result.buy_token_num + Rsp.guild_fight_result.sys_token_num;
                    if (tokenNum <= 0 && QTeamData.Instance.IsInTeam())
                    {
                        QTeamData.Instance.RequestQuitTeam();
                    }
                }
                    break;
                case CombatType.COMBAT_MONSTER_NIAN:
                {
                    IsWin = Rsp.monster_nian_result.is_Win;
                }
                    break;
                case CombatType.COMBAT_AION_BATTLE:
                {
                    IsWin = Rsp.eternal_combat_result.is_Win;
                    // Physical power is synced only for a leader or a player with no team. On a
                    // win, such a player at or past the max floor refreshes the tower state, while
                    // other team members raise EternalTowerAssCount.
                    var bLeader = QTeamData.Instance.IsTeamLeaderOrNoTeam();
                    if (bLeader) QYPlayerInfoData.Instance.PhysicalPower = Rsp.eternal_combat_result.physical_power;
                    if (IsWin)
                    {
                        if (bLeader)
                        {
                            var currFloor = m_EternalTowerCfgId%10000;
                            if (currFloor >= GameConfig.EternalTowerMaxFloor)
                            {
                                QActivitySummaryData.Instance.RefreshEternalTowerState();
                            } 
                        }
                        else
                        {
                            QYPlayerInfoData.Instance.EternalTowerAssCount++;
                        }
                    }  
                }
                    break;
                // Unlisted combat types take their win flag from the default result block after
                // the switch.
                default:
                    bNewBehavior = true;
                    break;
            }

            if (bNewBehavior)
            {
                DefaultCombatResultDto defaultResult = Rsp.default_combat_result;
                IsWin = defaultResult.is_win;
            }

            QResultUIController.OpenResultUi(false);
            QTaskDataNew.Instance.UpdateTaskProgress_HuntAndExplore(IsWin, m_CombatType);
            QTaskDataNew.Instance.UpdateTaskProgress_Ladder(m_CombatType);

            // Each entry adds its score to the matching player in friend data.
            for (int i = 0; i<Rsp.relation_score.Count; ++i)
            {
                var relationScore = Rsp.relation_score[i];
                QFriendData.Instance.AddRelationScoreByPlayerId(relationScore.player_id, relationScore.add_score);
            }
        }

        /// <summary>
        /// A push tagged with the regular, NianShou or Demon combat-result id fills Drops; a push
        /// tagged with the negated combat-result id fills the hunt round drops instead.
        /// </summary>
        private void PlayerDataChange_Handler(object param)
        {
            PlayerChangePush playerChange = (PlayerChangePush)param;

            if (playerChange.msg_id == MsgId.kMsgIdGetCombatResultResponse || playerChange.msg_id == MsgId.kMsgIdGetNianShouCombatResultResponse || playerChange.msg_id == MsgId.kMsgIdGetDemonCombatResultResponse)
            {
                Drops = QYGameDataManager.Instance.GetAllDropList(playerChange.change);
            }

            if (playerChange.msg_id == -MsgId.kMsgIdGetCombatResultResponse)
            {
                QHuntData.Instance.roundDrops = QYGameDataManager.Instance.GetAllDropList(playerChange.change);
            }
        }

        /// <summary>
        /// The payload arrives boxed as a double, so it is unboxed to double before the int
        /// conversion; a direct (int) cast of a boxed double throws InvalidCastException.
        /// </summary>
        private void EternalTowerInfo_Handler(object param)
        {
            m_EternalTowerCfgId = (int)(double) param;
        }
    }
}
