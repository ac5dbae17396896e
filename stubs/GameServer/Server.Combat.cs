// Stand-in for the game's server: its answers for combat: challenges, rounds, results, chapter stages, duel, real-time PVP.
// The server's fight rules are not rebuilt: a round is one blow, the damage a plain figure from the
// fighter's level (and the skill used), the enemy hits back each other round.
using System.Collections.Generic;
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>One player's running fight.</summary>
        private class Fight
        {
            public CombatType Type;
            public int ChapterCfgId;
            public int LevelCfgId;
            public bool Hard;
            public int Me;
            public int Enemy;
            public int MaxHp;
            public readonly Dictionary<int, int> Hp = new Dictionary<int, int>();
            public int Round;
            /// <summary>Who struck in the last round pushed (the player's position or the enemy's).</summary>
            public int LastStriker = -1;
            public bool Over;
            public bool Win;
        }

        private const int FIGHT_COUNTDOWN = 300;
        private const int ENEMY_POSITION = 6;

        private readonly Dictionary<int, Fight> fights = new Dictionary<int, Fight>();
        private readonly Dictionary<int, List<ChapterDto>> chapters = new Dictionary<int, List<ChapterDto>>();
        private readonly Dictionary<int, RealPvpInfoDto> realPvp = new Dictionary<int, RealPvpInfoDto>();
        /// <summary>Players waiting for a real-time PVP match, in the order they asked.</summary>
        private readonly List<Session> realPvpQueue = new List<Session>();

        /// <summary>Duels asked for and not yet answered: the asked player's id to the askers' ids.</summary>
        private readonly Dictionary<int, List<int>> duelsAsked = new Dictionary<int, List<int>>();

        private RealPvpInfoDto RealPvp(Session s)
        {
            RealPvpInfoDto info;
            if (!realPvp.TryGetValue(PlayerId(s), out info))
            {
                info = new RealPvpInfoDto { is_in_front = true, left_match_count = settings.RealPvpMatches };
                realPvp[PlayerId(s)] = info;
            }
            return info;
        }

        /// <summary>Tells each queued player how many are matched; two make a match, which spends a try of each.</summary>
        private void PushRealPvpMatch()
        {
            realPvpQueue.RemoveAll(q => !sessions.Contains(q));
            bool matched = realPvpQueue.Count >= 2;
            List<Session> told = matched ? realPvpQueue.GetRange(0, 2) : new List<Session>(realPvpQueue);
            foreach (Session q in told)
            {
                if (matched)
                {
                    RealPvp(q).left_match_count--;
                    realPvpQueue.Remove(q);
                }
                Send(q, QMessageTable.REAL_PVP_MATCH_PUSH, new RealPvpMatchPush { matched_count = told.Count, is_match_success = matched });
            }
        }

        private static int PlayerId(Session s)
        {
            return s.Player != null ? s.Player.public_info.id : 0;
        }

        /// <summary>The player's chapters: every chapter of ChapterCfg with its levels (easy 1CCLL, hard 2CCLL), tries from ChapterLevelCfg.</summary>
        private List<ChapterDto> Chapters(Session s)
        {
            List<ChapterDto> list;
            if (!chapters.TryGetValue(PlayerId(s), out list))
            {
                list = new List<ChapterDto>();
                for (int c = 1; CfgManager.GetConfigById<ChapterCfg>(c, true) != null; c++)
                {
                    ChapterCfg cfg = CfgManager.GetConfigById<ChapterCfg>(c, true);
                    ChapterDto chapter = new ChapterDto { cfg_id = c };
                    for (int i = 1; i <= cfg.MaxLevel; i++) chapter.easy_level.Add(NewLevel(10000 + c * 100 + i));
                    for (int i = 1; i <= cfg.MaxHardLevel; i++) chapter.hard_level.Add(NewLevel(20000 + c * 100 + i));
                    list.Add(chapter);
                }
                chapters[PlayerId(s)] = list;
            }
            return list;
        }

        private static LevelDto NewLevel(int cfgId)
        {
            ChapterLevelCfg cfg = CfgManager.GetConfigById<ChapterLevelCfg>(cfgId, true);
            return new LevelDto { cfg_id = cfgId, challenge_count_left = cfg != null ? cfg.DailyLimit : 0 };
        }

        private LevelDto FindLevel(Session s, int chapterCfgId, int levelCfgId, out ChapterDto chapter)
        {
            chapter = Chapters(s).Find(c => c.cfg_id == chapterCfgId);
            if (chapter == null) return null;
            return chapter.easy_level.Find(l => l.cfg_id == levelCfgId) ?? chapter.hard_level.Find(l => l.cfg_id == levelCfgId);
        }

        /// <summary>A level may be fought when the one before it (easy) has a star, hard ones when the chapter's easy levels all have one.</summary>
        private bool IsLevelOpen(Session s, ChapterDto chapter, LevelDto level)
        {
            List<ChapterDto> list = Chapters(s);
            int index = list.IndexOf(chapter);
            if (index > 0 && !list[index - 1].easy_level.TrueForAll(l => l.easy_star > 0)) return false;
            int easy = chapter.easy_level.IndexOf(level);
            if (easy >= 0) return easy == 0 || chapter.easy_level[easy - 1].easy_star > 0;
            return chapter.easy_level.TrueForAll(l => l.easy_star > 0);
        }

        private static int PlayerLevel(Session s)
        {
            return s.Player.public_info.level;
        }

        /// <summary>The player's blow: a plain figure from the level, a little more for a skill.</summary>
        private static int PlayerDamage(Session s, int skillId)
        {
            return 100 + 10 * PlayerLevel(s) + (skillId > 0 ? 20 : 0);
        }

        private static int EnemyDamage(ChapterLevelCfg cfg)
        {
            return 40 * (cfg != null ? cfg.Difficulty : 1);
        }

        private bool HandleCombat(Session s, int id, object request)
        {
            if (s.Player == null)
            {
                return false;
            }
            Fight fight;
            fights.TryGetValue(PlayerId(s), out fight);
            switch (id)
            {
                case QMessageTable.GET_PHYSICAL_POWER_INFO:
                    Send(s, id, new GetPhysicalPowerInfoResponse { physical_power = s.Player.physical_power, last_update_time = Now() });
                    return true;

                case QMessageTable.COMPARE_NOTES:
                    {
                        CompareNotesRequest req = (CompareNotesRequest)request;
                        Send(s, id, new CompareNotesResponse());
                        Session target = GameSession(req.to_player_id);
                        if (target != null && target != s)
                        {
                            List<int> askers;
                            if (!duelsAsked.TryGetValue(req.to_player_id, out askers)) duelsAsked[req.to_player_id] = askers = new List<int>();
                            if (!askers.Contains(PlayerId(s))) askers.Add(PlayerId(s));
                            PublicPlayerInfo me = s.Player.public_info;
                            Send(target, QMessageTable.COMPARE_NOTES_PUSH, new CompareNotesPush
                            {
                                player = new CompareNotesPlayerDto { id = me.id, detail_profession = me.profession * 10000 + 1, level = me.level, name = me.name, map_id = s.Player.scene_id },
                            });
                        }
                        return true;
                    }

                case QMessageTable.REPLY_TO_COMPARE_NOTES:
                    {
                        ReplyToCompareNotesRequest req = (ReplyToCompareNotesRequest)request;
                        List<int> askers;
                        Session asker = GameSession(req.player_id);
                        bool asked = duelsAsked.TryGetValue(PlayerId(s), out askers) && askers.Remove(req.player_id);
                        Send(s, id, new ReplyToCompareNotesResponse
                        {
                            result = !asked ? ReplyToCompareNotesResponse.Result.OPPOSITE_TO_START : asker == null ? ReplyToCompareNotesResponse.Result.PLAYER_IS_OFFLINE : ReplyToCompareNotesResponse.Result.OK,
                        });
                        if (asked && asker != null && req.agreed)
                        {
                            // The answer goes back to the one who asked.
                            Send(asker, QMessageTable.REPLY_TO_COMPARE_NOTES_PUSH, new SyncCompareNotesResultPush());
                        }
                        return true;
                    }

                case QMessageTable.GET_REAL_PVP_STATE:
                    Send(s, id, new GetRealPvpStateResponse { is_opened = true });
                    return true;

                case QMessageTable.GET_REAL_PVP_INFO:
                    Send(s, id, new GetRealPvpInfoResponse { info = RealPvp(s) });
                    return true;

                case QMessageTable.CHANGE_REAL_PVP_PET:
                    RealPvp(s).pet_id = ((ChangeRealPvpPetRequest)request).pet_id;
                    Send(s, id, new ChangeRealPvpPetResponse());
                    return true;

                case QMessageTable.SWAP_REAL_PVP_POS:
                    RealPvp(s).is_in_front = !RealPvp(s).is_in_front;
                    Send(s, id, new SwapRealPvpPosResponse());
                    return true;

                case QMessageTable.START_REAL_PVP_MATCH:
                    Send(s, id, new StartRealPvpMatchResponse());
                    if (RealPvp(s).left_match_count > 0 && !realPvpQueue.Contains(s))
                    {
                        realPvpQueue.Add(s);
                        PushRealPvpMatch();
                    }
                    return true;

                case QMessageTable.CANCEL_REAL_PVP_MATCH:
                    realPvpQueue.Remove(s);
                    Send(s, id, new CancelRealPvpMatchResponse());
                    PushRealPvpMatch();
                    return true;

                case QMessageTable.GET_CHAPTER_LIST:
                    {
                        GetChapterListResponse rsp = new GetChapterListResponse();
                        rsp.chapter.AddRange(Chapters(s));
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.CHALLENGE_CHAPTER_LEVEL:
                    {
                        ChallengeCombatRequest req = (ChallengeCombatRequest)request;
                        ChapterDto chapter;
                        LevelDto level = FindLevel(s, req.challenge_cfg_id, req.chapter_level_cfg_id, out chapter);
                        ChapterLevelCfg cfg = CfgManager.GetConfigById<ChapterLevelCfg>(req.chapter_level_cfg_id, true);
                        ChallengeCombatResponse rsp = new ChallengeCombatResponse { combat_type = CombatType.COMBAT_CHAPTER_LEVEL };
                        if (level == null || cfg == null || !IsLevelOpen(s, chapter, level)
                            || (cfg.DailyLimit > 0 && level.challenge_count_left <= 0) || s.Player.physical_power < cfg.SpiritCost)
                        {
                            rsp.fail_type = CombatChallengeFailType.COMBAT_SYSTEM_BUSY;
                            Send(s, id, rsp);
                            return true;
                        }
                        fight = new Fight { Type = CombatType.COMBAT_CHAPTER_LEVEL, ChapterCfgId = chapter.cfg_id, LevelCfgId = level.cfg_id, Hard = cfg.IsHard != 0 };
                        StartFight(s, fight, cfg.ModelId, cfg.FightForce, rsp);
                        rsp.combat_cfg_id = level.cfg_id;
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.START_COMBAT:
                    Send(s, id, new StartCombatResponse());
                    if (fight != null && !fight.Over)
                    {
                        Send(s, QMessageTable.START_RUN_PUSH, new StartRunPush { countdown_time = FIGHT_COUNTDOWN, ready_state = false });
                    }
                    return true;

                case QMessageTable.USE_SKILL:
                    {
                        UseSkillRequest req = (UseSkillRequest)request;
                        bool refused = fight == null || fight.Over || fight.LastStriker == fight.Me;
                        Send(s, id, new UseSkillResponse { result = refused ? 1 : 0, skill_id = req.skill_id });
                        if (refused)
                        {
                            return true;
                        }
                        Send(s, QMessageTable.USE_SKILL_PUSH, new UseSkillPush { position_id = fight.Me, skill_id = req.skill_id });
                        PushRound(s, fight, fight.Me, fight.Enemy, req.skill_id, PlayerDamage(s, req.skill_id));
                        return true;
                    }

                case QMessageTable.USE_COMBAT_ITEM:
                    {
                        UseCombatItemRequest req = (UseCombatItemRequest)request;
                        bool ok = fight != null && !fight.Over && TakeMaterial(s, req.item_cfg_id, 1);
                        Send(s, id, new UseCombatItemResponse { result = ok ? 0 : 1, item_cfg_id = req.item_cfg_id });
                        if (ok)
                        {
                            Send(s, QMessageTable.USE_COMBAT_ITEM_PUSH, new UseCombatItemPush { position_id = fight.Me, item_cfg_id = req.item_cfg_id });
                            PushRound(s, fight, fight.Me, req.main_target_position, 0, PlayerDamage(s, 0));
                        }
                        return true;
                    }

                case QMessageTable.END_ROUND:
                    {
                        EndRoundRequest req = (EndRoundRequest)request;
                        if (fight == null || fight.Over || req.round_id != fight.Round)
                        {
                            Send(s, id, new EndRoundResponse { running = false });
                            return true;
                        }
                        if (fight.Hp[fight.Enemy] <= 0 || fight.Hp[fight.Me] <= 0)
                        {
                            EndFight(s, fight, fight.Hp[fight.Enemy] <= 0);
                            return true;
                        }
                        Send(s, id, new EndRoundResponse { running = true });
                        if (fight.LastStriker == fight.Me)
                        {
                            // The enemy strikes back in the next round.
                            PushRound(s, fight, fight.Enemy, fight.Me, 0, EnemyDamage(CfgManager.GetConfigById<ChapterLevelCfg>(fight.LevelCfgId, true)));
                        }
                        return true;
                    }

                case QMessageTable.SURRENDER:
                    Send(s, id, new SurrenderResponse());
                    if (fight != null && !fight.Over)
                    {
                        EndFight(s, fight, false);
                    }
                    return true;

                case QMessageTable.GET_COMBAT_RESULT:
                    Send(s, id, CombatResult(s, fight));
                    return true;

                case QMessageTable.SWEEP_CHAPTER_LEVEL:
                    {
                        SweepChapterLevelRequest req = (SweepChapterLevelRequest)request;
                        ChapterDto chapter;
                        LevelDto level = FindLevel(s, req.chapter_cfg_id, req.level_cfg_id, out chapter);
                        ChapterLevelCfg cfg = CfgManager.GetConfigById<ChapterLevelCfg>(req.level_cfg_id, true);
                        SweepChapterLevelResponse rsp = new SweepChapterLevelResponse();
                        int count = req.count;
                        if (level == null || cfg == null || count <= 0 || level.easy_star < (req.hard ? 1 : 3)
                            || (cfg.DailyLimit > 0 && level.challenge_count_left < count))
                        {
                            rsp.result = SweepChapterLevelResponse.SweepResultType.NO_ENOUGH_ITEM;
                        }
                        else if (s.Player.physical_power < cfg.SpiritCost * count)
                        {
                            rsp.result = SweepChapterLevelResponse.SweepResultType.NO_ENOUGH_PHYSICPOWER;
                        }
                        else
                        {
                            s.Player.physical_power -= cfg.SpiritCost * count;
                            if (cfg.DailyLimit > 0) level.challenge_count_left -= count;
                            s.Player.xp += cfg.BasicExp * count;
                            rsp.result = SweepChapterLevelResponse.SweepResultType.SUCCESS;
                            SendPlayerChange(s, QMessageTable.GET_COMBAT_RESULT, new PlayerChangeDto { new_exp = s.Player.xp, new_expSpecified = true });
                        }
                        rsp.physical_power = s.Player.physical_power;
                        rsp.challenge_left_count = level != null ? level.challenge_count_left : 0;
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.CLAIM_CHAPTER_STAR_REWARD:
                    {
                        ClaimChapterStarRewardRequest req = (ClaimChapterStarRewardRequest)request;
                        ChapterDto chapter = Chapters(s).Find(c => c.cfg_id == req.chapter_cfg_id);
                        ChapterCfg cfg = chapter != null ? CfgManager.GetConfigById<ChapterCfg>(chapter.cfg_id, true) : null;
                        // The box of those stars pays its drop pack (ChapterCfg Droppack1..3) into the bag.
                        int pack = cfg == null ? 0 : req.star == cfg.ChapterReward1 ? cfg.Droppack1 : req.star == cfg.ChapterReward2 ? cfg.Droppack2 : req.star == cfg.ChapterReward3 ? cfg.Droppack3 : 0;
                        if (pack != 0 && chapter.total_star >= req.star && !chapter.claimed_star.Contains(req.star))
                        {
                            chapter.claimed_star.Add(req.star);
                            ChapterLevelDroppackCfg drop = CfgManager.GetConfigById<ChapterLevelDroppackCfg>(pack);
                            string[] items = { drop.ItemId1, drop.ItemId2, drop.ItemId3, drop.ItemId4, drop.ItemId5 };
                            int[] counts = { drop.ItemNum1, drop.ItemNum2, drop.ItemNum3, drop.ItemNum4, drop.ItemNum5 };
                            PlayerChangeDto change = new PlayerChangeDto();
                            for (int i = 0; i < items.Length; i++)
                            {
                                if (string.IsNullOrEmpty(items[i])) continue;
                                AddMaterial(s, int.Parse(items[i]), counts[i], change);
                            }
                            SendPlayerChange(s, id, change);
                            Send(s, id, new ClaimChapterStarRewardResponse { chapter_cfg_id = req.chapter_cfg_id, star = req.star });
                        }
                        else
                        {
                            Send(s, id, new ClaimChapterStarRewardResponse());
                        }
                        return true;
                    }
            }
            return false;
        }

        /// <summary>Pushes the round in which striker hits target: its damage and both fighters' hp.</summary>
        private void PushRound(Session s, Fight fight, int striker, int target, int skillId, int damage)
        {
            int hp;
            if (!fight.Hp.TryGetValue(target, out hp))
            {
                target = striker == fight.Me ? fight.Enemy : fight.Me;
                hp = fight.Hp[target];
            }
            fight.Hp[target] = System.Math.Max(0, hp - damage);
            fight.Round++;
            fight.LastStriker = striker;
            StartRoundPush push = new StartRoundPush
            {
                round_id = fight.Round,
                skill_emitter = new SkillEmitter { position_id = striker, skill_id = skillId, skill_type = SkillEmitPriorityType.NORMAL },
            };
            push.skill_target.Add(new SkillTarget { position_id = target, damage = damage, kill_ok = fight.Hp[target] == 0 });
            foreach (KeyValuePair<int, int> pair in fight.Hp)
            {
                push.sync_combater.Add(new CombaterInfo { position = pair.Key, hp = pair.Value });
            }
            Send(s, QMessageTable.START_ROUND_PUSH, push);
        }

        /// <summary>
        /// Starts the player's fight against one monster (its config id, its hp; null: as strong as the player, whose hp
        /// goes by his level) as his fight, and puts its combat into the challenge's reply; the rounds are this part's.
        /// </summary>
        private void StartFight(Session s, Fight fight, int monsterConfigId, int? enemyHp, ChallengeCombatResponse rsp)
        {
            fight.Me = 0;
            fight.Enemy = ENEMY_POSITION;
            fight.MaxHp = 1000 + 100 * PlayerLevel(s);
            fight.Hp[fight.Me] = fight.MaxHp;
            fight.Hp[fight.Enemy] = enemyHp ?? fight.MaxHp;
            fights[PlayerId(s)] = fight;
            CombatDto combat = new CombatDto { host_team = new CombatTeamDto(), guest_team = new CombatTeamDto(), my_position = fight.Me };
            PublicPlayerInfo me = s.Player.public_info;
            combat.host_team.combater.Add(new CombaterDto { type = (int)CombaterType.PLAYER, profession_id = me.profession, player_id = me.id, config_id = me.profession, position_id = fight.Me, hp = fight.MaxHp, max_hp = fight.MaxHp, speed = 100, name = me.name });
            combat.guest_team.combater.Add(new CombaterDto { type = (int)CombaterType.COMBATER_TYPE_MONSTER, config_id = monsterConfigId, position_id = fight.Enemy, hp = fight.Hp[fight.Enemy], max_hp = fight.Hp[fight.Enemy], speed = 80 });
            rsp.fail_type = CombatChallengeFailType.CHALLENGE_OK;
            rsp.combat = combat;
            rsp.combat_stage_count = 1;
        }

        /// <summary>The fight is over: a win gives the level its stars (by the hp kept), a try and the stamina are spent.</summary>
        private void EndFight(Session s, Fight fight, bool win)
        {
            fight.Over = true;
            fight.Win = win;
            if (fight.Type == CombatType.COMBAT_CHAPTER_LEVEL && win)
            {
                ChapterDto chapter;
                LevelDto level = FindLevel(s, fight.ChapterCfgId, fight.LevelCfgId, out chapter);
                ChapterLevelCfg cfg = CfgManager.GetConfigById<ChapterLevelCfg>(fight.LevelCfgId, true);
                int star = Stars(fight);
                if (star > level.easy_star)
                {
                    chapter.total_star += star - level.easy_star;
                    level.easy_star = star;
                }
                if (cfg.DailyLimit > 0) level.challenge_count_left--;
                s.Player.physical_power -= cfg.SpiritCost;
                s.Player.xp += cfg.BasicExp;
                SendPlayerChange(s, QMessageTable.GET_COMBAT_RESULT, new PlayerChangeDto { new_exp = s.Player.xp, new_expSpecified = true, new_physical_power = s.Player.physical_power, new_physical_powerSpecified = true });
            }
            Send(s, QMessageTable.END_COMBAT_PUSH, new EndCombatPush { is_over = true });
        }

        /// <summary>3 stars keeping two thirds of the hp or more, 2 with a third, else 1.</summary>
        private static int Stars(Fight fight)
        {
            int hp = fight.Hp[fight.Me];
            return hp * 3 >= fight.MaxHp * 2 ? 3 : hp * 3 >= fight.MaxHp ? 2 : 1;
        }

        private GetCombatResultResponse CombatResult(Session s, Fight fight)
        {
            GetCombatResultResponse rsp = new GetCombatResultResponse();
            if (fight == null || !fight.Over)
            {
                return rsp;
            }
            rsp.combat_type = fight.Type;
            if (fight.Type == CombatType.COMBAT_CHAPTER_LEVEL)
            {
                // A won hard stage has its reward cards: the drop pack of the same id.
                int drop = fight.Win && fight.Hard && CfgManager.GetConfigById<ChapterLevelDroppackCfg>(fight.LevelCfgId, true) != null ? fight.LevelCfgId : 0;
                rsp.chapter_level_combat_result = new ChapterLevelCombatResultDto { is_win = fight.Win, star = fight.Win ? Stars(fight) : 0, drop_cfg_id = drop };
            }
            else
            {
                rsp.default_combat_result = new DefaultCombatResultDto { is_win = fight.Win };
            }
            return rsp;
        }
    }
}
