// Stand-in for the game's server: its answers for quests, the newbie guide, the map guardian, rare monsters, the totem.
using System;
using System.Collections.Generic;
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>Each player's totem: the layer (0-based) and the nodes lit on each of its loops.</summary>
        private class Totem
        {
            public int Layer;
            public int[] Lit = new int[QTotemData.LAYER_LOOP_NUM];
        }

        /// <summary>Each player's main task (TaskCfg id; 0 once the line is done).</summary>
        private readonly Dictionary<int, int> tasks = new Dictionary<int, int>();
        /// <summary>Each player's last fight of a fight task (its Fight's LevelCfgId holds the TaskCfg id).</summary>
        private readonly Dictionary<int, Fight> taskFights = new Dictionary<int, Fight>();
        /// <summary>The newbie guides (NewbieGuideCfg ids) each player has finished.</summary>
        private readonly Dictionary<int, HashSet<int>> guidesDone = new Dictionary<int, HashSet<int>>();
        private readonly Dictionary<int, Totem> totems = new Dictionary<int, Totem>();

        /// <summary>A rare monster out on its map (RareMonsterCfg id): the refresh it came with and the fight on it.</summary>
        private class RareMonster
        {
            public int Refresh;
            public int Fighter;
            public Fight Fight;
        }

        private readonly Dictionary<int, RareMonster> rareMonsters = new Dictionary<int, RareMonster>();
        private readonly System.Random chance = new System.Random();

        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleQuests(Session s, int id, object request)
        {
            if (id == QMessageTable.GET_TASK_INFO)
            {
                // With no role in the game yet, the line's start.
                Send(s, id, new GetTaskInfoResponse { task = new TaskInfoDto { cfg_id = s.Player != null ? TaskOf(s) : settings.StartTask } });
                return true;
            }
            if (s.Player == null)
            {
                return false;
            }
            switch (id)
            {
                case QMessageTable.COMPLETE_TASK:
                    Send(s, id, new CompleteTaskResponse { task_info = new TaskInfoDto { cfg_id = CompleteTask(s, ((CompleteTaskRequest)request).next_task_id) } });
                    return true;

                case QMessageTable.START_TASK_COMBAT:
                    Send(s, id, StartTaskCombat(s, (ChallengeCombatRequest)request));
                    return true;

                case QMessageTable.GET_NEWBIE_GUIDE_INFO:
                    {
                        // The guides of the current task's range that the player has not finished.
                        GetNewbieGuideInfoResponse rsp = new GetNewbieGuideInfoResponse();
                        int task = TaskOf(s);
                        foreach (CfgBase row in CfgManager.GetConfig<NewbieGuideCfg>())
                        {
                            NewbieGuideCfg cfg = (NewbieGuideCfg)row;
                            if (cfg.TaskLowerRange <= task && task <= cfg.TaskHigherRange && !GuidesDone(s).Contains(cfg.Id))
                            {
                                rsp.no_complete_cfg_id.Add(cfg.Id);
                            }
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.COMPLETE_NEWBIE_GUIDE:
                    GuidesDone(s).Add(((CompleteNewbieGuideRequest)request).guide_id);
                    Send(s, id, new CompleteNewbieGuideResponse());
                    return true;

                case QMessageTable.CHALLENGE_RARE_MONSTER:
                    Send(s, id, ChallengeRareMonster(s, (ChallengeCombatRequest)request));
                    return true;

                case QMessageTable.GET_MAGIC_LEVEL:
                    Send(s, id, new GetMagicLevelResponse { level = MagicLevel(s) });
                    return true;

                case QMessageTable.LIGHT_MAGIC_NODE:
                    Send(s, id, new LightMagicNodeResponse { lighted_node_id = LightMagicNode(s, ((LightMagicNodeRequest)request).loop_id) });
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The refresh (RareMonsterTimeCfg of MiscCfg 720003's group) a monster now out came with, in
        /// server seconds, and when it goes: after MiscCfg 220016's seconds, if that row is there,
        /// else at the next refresh.
        /// </summary>
        private static int LastRareRefresh(out int expiration)
        {
            int group = int.Parse(CfgManager.GetConfigById<MiscCfg>(720003, true).Para3);
            DateTime now = DateTime.Now;
            DateTime last = DateTime.MinValue;
            DateTime next = DateTime.MaxValue;
            foreach (CfgBase row in CfgManager.GetConfig<RareMonsterTimeCfg>())
            {
                RareMonsterTimeCfg cfg = (RareMonsterTimeCfg)row;
                if (cfg.Group != group)
                {
                    continue;
                }
                DateTime today = now.Date.AddHours(cfg.RefreshTime / 100).AddMinutes(cfg.RefreshTime % 100);
                DateTime past = today <= now ? today : today.AddDays(-1);
                DateTime coming = today > now ? today : today.AddDays(1);
                if (past > last) last = past;
                if (coming < next) next = coming;
            }
            MiscCfg survive = CfgManager.GetConfigById<MiscCfg>(220016, true);
            DateTime end = survive != null ? last.AddSeconds(int.Parse(survive.Para1)) : next;
            expiration = (int)(end.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalSeconds;
            return (int)(last.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        /// <summary>
        /// The rare monsters out on a map: those of the last refresh whose StartId (RareMonsterCfg id)
        /// lies on it (StartId / 1000), while they live and no one has beaten them; one is fighting
        /// while its fight goes on.
        /// </summary>
        private List<RareMonsterDto> RareMonstersOf(int map)
        {
            List<RareMonsterDto> list = new List<RareMonsterDto>();
            int expiration;
            int refresh = LastRareRefresh(out expiration);
            if (expiration <= Now())
            {
                return list;
            }
            foreach (CfgBase row in CfgManager.GetConfig<RareMonsterTimeCfg>())
            {
                RareMonsterTimeCfg cfg = (RareMonsterTimeCfg)row;
                RareMonster monster = RareMonsterOf(cfg.StartId, refresh);
                if (cfg.StartId / 1000 == map && monster != null && !list.Exists(m => m.cfg_id == cfg.StartId)
                    && (monster.Fight == null || !monster.Fight.Over || !monster.Fight.Win))
                {
                    bool fighting = monster.Fight != null && !monster.Fight.Over;
                    list.Add(new RareMonsterDto { cfg_id = cfg.StartId, state = (int)(fighting ? MonsterState.LM_STATE_COMBAT : MonsterState.LM_STATE_NONE), expiration_time = expiration });
                }
            }
            return list;
        }

        /// <summary>The monster of the refresh, if it came with it (its RareMonsterCfg row is there).</summary>
        private RareMonster RareMonsterOf(int cfgId, int refresh)
        {
            if (CfgManager.GetConfigById<RareMonsterCfg>(cfgId, true) == null)
            {
                return null;
            }
            RareMonster monster;
            if (!rareMonsters.TryGetValue(cfgId, out monster) || monster.Refresh != refresh)
            {
                monster = new RareMonster { Refresh = refresh };
                rareMonsters[cfgId] = monster;
            }
            return monster;
        }

        /// <summary>
        /// The enter-scene reply lists the scene's rare monsters, and the maps with monsters out
        /// (their count).
        /// </summary>
        private void AddRareMonsters(Session s, EnterSceneResponse rsp)
        {
            if (s.Player == null)
            {
                return;
            }
            rsp.rare_monster.AddRange(RareMonstersOf(s.Player.scene_id));
            Dictionary<int, int> counts = new Dictionary<int, int>();
            foreach (CfgBase row in CfgManager.GetConfig<MapCfg>())
            {
                int count = RareMonstersOf(row.Id).Count;
                if (count > 0)
                {
                    rsp.monster_count.Add(new RareMonsterCountDto { cfg_id = row.Id, rare_count = count });
                }
            }
        }

        /// <summary>
        /// A challenge of a rare monster out on the player's map: one another player fights is
        /// refused (MONSTER_IS_COMBAT); else the fight starts and the scene's players see it fighting.
        /// </summary>
        private ChallengeCombatResponse ChallengeRareMonster(Session s, ChallengeCombatRequest req)
        {
            ChallengeCombatResponse rsp = new ChallengeCombatResponse { combat_type = CombatType.COMBAT_RARE_MONSTER, combat_cfg_id = req.challenge_cfg_id };
            RareMonsterDto dto = RareMonstersOf(s.Player.scene_id).Find(m => m.cfg_id == req.challenge_cfg_id);
            if (dto == null)
            {
                rsp.fail_type = CombatChallengeFailType.COMBAT_SYSTEM_BUSY;
                return rsp;
            }
            int expiration;
            RareMonster monster = RareMonsterOf(dto.cfg_id, LastRareRefresh(out expiration));
            if (dto.state == (int)MonsterState.LM_STATE_COMBAT && monster.Fighter != PlayerId(s))
            {
                rsp.fail_type = CombatChallengeFailType.MONSTER_IS_COMBAT;
                return rsp;
            }
            RareMonsterCfg cfg = CfgManager.GetConfigById<RareMonsterCfg>(dto.cfg_id, true);
            Fight fight = new Fight { Type = CombatType.COMBAT_RARE_MONSTER };
            StartFight(s, fight, cfg.MonsterDescId, null, rsp);
            monster.Fighter = PlayerId(s);
            monster.Fight = fight;
            foreach (Session other in InScene(s))
            {
                ScenePush(other, QMessageTable.CHANGE_RARE_MONSTER_STATE_PUSH, new ChangeRareMonsterStatePush { rare_monster_id = dto.cfg_id, new_state = MonsterState.LM_STATE_COMBAT });
            }
            return rsp;
        }

        /// <summary>
        /// The fight of the player's current task, when it is a fight task (else COMBAT_SYSTEM_BUSY):
        /// the player against one enemy as strong as he is; the rounds are the combat part's.
        /// </summary>
        private ChallengeCombatResponse StartTaskCombat(Session s, ChallengeCombatRequest req)
        {
            ChallengeCombatResponse rsp = new ChallengeCombatResponse { combat_type = CombatType.COMBAT_TASK, combat_cfg_id = req.challenge_cfg_id };
            TaskCfg cfg = CfgManager.GetConfigById<TaskCfg>(TaskOf(s), true);
            if (cfg == null || cfg.Id != req.challenge_cfg_id || cfg.TaskType != (int)TaskType.TASK_COMBAT)
            {
                rsp.fail_type = CombatChallengeFailType.COMBAT_SYSTEM_BUSY;
                return rsp;
            }
            Fight fight = new Fight { Type = CombatType.COMBAT_TASK, LevelCfgId = cfg.Id };
            StartFight(s, fight, cfg.Id, null, rsp);
            taskFights[PlayerId(s)] = fight;
            return rsp;
        }

        /// <summary>MagicLoopCfg id of a loop of a layer (both 0-based), as the client numbers them.</summary>
        private static int LoopId(int layer, int loop)
        {
            return (layer + 1) * 1000 + loop + 1;
        }

        private HashSet<int> GuidesDone(Session s)
        {
            HashSet<int> done;
            if (!guidesDone.TryGetValue(s.Player.public_info.id, out done))
            {
                done = new HashSet<int>();
                guidesDone[s.Player.public_info.id] = done;
            }
            return done;
        }

        private int TaskOf(Session s)
        {
            int task;
            if (!tasks.TryGetValue(s.Player.public_info.id, out task))
            {
                task = settings.StartTask;
                tasks[s.Player.public_info.id] = task;
            }
            return task;
        }

        /// <summary>
        /// Completes the current task when the request names the task that follows it in TaskCfg
        /// and, for a fight task, its fight is won (else nothing changes): its rewards (RewardId "id,count;...": 1 exp, 2 essence, 3 gold)
        /// are paid and the next task becomes current. The current task comes back.
        /// </summary>
        private int CompleteTask(Session s, int next)
        {
            TaskCfg cfg = CfgManager.GetConfigById<TaskCfg>(TaskOf(s), true);
            int cfgNext;
            int.TryParse(cfg != null ? cfg.NextTaskId : null, out cfgNext);
            Fight fight;
            bool won = taskFights.TryGetValue(PlayerId(s), out fight) && cfg != null && fight.LevelCfgId == cfg.Id && fight.Over && fight.Win;
            if (cfg == null || next != cfgNext || (cfg.TaskType == (int)TaskType.TASK_COMBAT && !won))
            {
                return TaskOf(s);
            }
            PlayerChangeDto change = new PlayerChangeDto();
            foreach (string reward in cfg.RewardId.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] part = reward.Split(',');
                int count = part.Length > 1 ? int.Parse(part[1]) : 1;
                switch (int.Parse(part[0]))
                {
                    case 1: s.Player.xp += count; change.new_exp = s.Player.xp; break;
                    case 2: s.Player.essence += count; change.new_essence = s.Player.essence; break;
                    case 3: s.Player.gold += count; change.new_gold = s.Player.gold; break;
                }
            }
            SendPlayerChange(s, QMessageTable.COMPLETE_TASK, change);
            tasks[s.Player.public_info.id] = next;
            return next;
        }

        private Totem TotemOf(Session s)
        {
            Totem t;
            if (!totems.TryGetValue(s.Player.public_info.id, out t))
            {
                t = new Totem();
                totems[s.Player.public_info.id] = t;
            }
            return t;
        }

        /// <summary>The player's layer; a layer whose loops are all lit gives way to the next one that MagicLoopCfg holds.</summary>
        private MagicLevelDto MagicLevel(Session s)
        {
            Totem t = TotemOf(s);
            if (System.Array.TrueForAll(t.Lit, n => n >= QTotemData.LOOP_NODE_NUM)
                && CfgManager.GetConfigById<MagicLoopCfg>(LoopId(t.Layer + 1, 0), true) != null)
            {
                t.Layer++;
                t.Lit = new int[QTotemData.LAYER_LOOP_NUM];
            }
            MagicLevelDto level = new MagicLevelDto();
            for (int i = 0; i < QTotemData.LAYER_LOOP_NUM; i++)
            {
                level.loop.Add(new MagicLoopDto { cfg_id = LoopId(t.Layer, i), lighted_node_id = t.Lit[i] });
            }
            return level;
        }

        /// <summary>
        /// Lights the next node of the loop, paying its essence (MagicLoopCfg); it holds by the
        /// node's success rate. The lit count comes back, 0 when nothing was lit.
        /// </summary>
        private int LightMagicNode(Session s, int loopCfgId)
        {
            Totem t = TotemOf(s);
            int loop = loopCfgId - LoopId(t.Layer, 0);
            MagicLoopCfg cfg = CfgManager.GetConfigById<MagicLoopCfg>(loopCfgId, true);
            if (cfg == null || loop < 0 || loop >= QTotemData.LAYER_LOOP_NUM || t.Lit[loop] >= QTotemData.LOOP_NODE_NUM)
            {
                return 0;
            }
            int node = t.Lit[loop];
            // Nodes 4 and 9 are free; the paid ones take EssenceCost1..8 and SucceedRate1..8 in turn.
            int paid = node < 4 ? node : node - 1;
            int cost = node % 5 == 4 ? 0 : (short)typeof(MagicLoopCfg).GetField("EssenceCost" + (paid + 1)).GetValue(cfg);
            int rate = node % 5 == 4 ? 100 : (short)typeof(MagicLoopCfg).GetField("SucceedRate" + (paid + 1)).GetValue(cfg);
            if (s.Player.essence < cost)
            {
                return 0;
            }
            s.Player.essence -= cost;
            SendPlayerChange(s, QMessageTable.LIGHT_MAGIC_NODE, new PlayerChangeDto { new_essence = s.Player.essence });
            if (chance.Next(100) >= rate)
            {
                return 0;
            }
            t.Lit[loop] = node + 1;
            return t.Lit[loop];
        }
    }
}
