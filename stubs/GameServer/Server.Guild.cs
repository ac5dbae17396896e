// Stand-in for the game's server: its answers for the guild: founding, members, development, red packets, campfire, tasks, guild fight.
using System.Collections.Generic;
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>A guild: pending until its backers are in, then founded.</summary>
        private class Guild
        {
            public int Id;
            public string Name;
            public string Manifesto;
            public int Level = 1;
            public int CreatorId;
            public string CreatorName;
            public int RequiredRespond;
            public int RequiredGold;
            public int CreateTime;
            public bool Founded;
            public List<int> Backers = new List<int>();
            public Dictionary<int, GuildPosition> Members = new Dictionary<int, GuildPosition>();
            public Dictionary<int, int> JoinTime = new Dictionary<int, int>();
            public List<GuildApplyMemberDto> Applicants = new List<GuildApplyMemberDto>();
            public List<GuildEventDto> Events = new List<GuildEventDto>();
            public bool Dismissing;
            public int Gold;
            /// <summary>Each member's contribution (to spend), all they ever gave, the guild gold they brought, and the day (days since 1970) they blessed with which blessing.</summary>
            public Dictionary<int, int> Contribution = new Dictionary<int, int>();
            public Dictionary<int, int> TotalContribution = new Dictionary<int, int>();
            public Dictionary<int, int> GuildGold = new Dictionary<int, int>();
            public Dictionary<int, KeyValuePair<int, int>> Blessed = new Dictionary<int, KeyValuePair<int, int>>();
            /// <summary>The guild's science levels and each member's own (index: ScienceType 1 valor, 2 wit, 3 justice).</summary>
            public int[] Science = new int[4];
            /// <summary>The guild's build degree (donations raise it) and each member's: the week (since 1970) and what it gave that week.</summary>
            public int BuildDegree;
            public Dictionary<int, int> TotalBuildDegree = new Dictionary<int, int>();
            public Dictionary<int, KeyValuePair<int, int>> WeeklyContribution = new Dictionary<int, KeyValuePair<int, int>>();
            /// <summary>What each member bought in the guild shop: the day (since 1970) and the count of each GuildShopCfg id that day.</summary>
            public Dictionary<int, KeyValuePair<int, Dictionary<int, int>>> ShopBought = new Dictionary<int, KeyValuePair<int, Dictionary<int, int>>>();
            public Dictionary<int, int[]> MemberScience = new Dictionary<int, int[]>();
        }

        /// <summary>The diamonds a founding costs (MiscCfg 230001) and how long a pending guild waits for its backers (230020).</summary>
        private const int GuildCreatePrice = 200;
        private const int GuildRespondSeconds = 86400;
        /// <summary>How long a president must be away before a vice president may impeach (MiscCfg 230019).</summary>
        private const int ImpeachOfflineSeconds = 259200;
        /// <summary>Members a guild of level 1 takes (GuildLevelCfg 1).</summary>
        private const int GuildMemberLimit = 3;
        /// <summary>The guild's map, where its campfire burns (the HUD's go-to-camp button walks there, QMapUIController.cs:3142).</summary>
        private const int GuildCampfireMapId = 400;

        private readonly Dictionary<int, Guild> guilds = new Dictionary<int, Guild>();
        private readonly Dictionary<int, int> lastSeen = new Dictionary<int, int>();
        /// <summary>The guilds each player has been invited to.</summary>
        private readonly Dictionary<int, List<int>> invites = new Dictionary<int, List<int>>();
        private int nextGuildId = 1;

        /// <summary>A member's guild task of the week: its GuildTaskCfg id, progress and star, the tasks done this week.</summary>
        private class GuildTask
        {
            public int Week;
            public int CfgId;
            public int Progress;
            public int Star = 1;
            public GuildTaskStatus Status = GuildTaskStatus.UNFINISHED_GUILD_TASK;
            public int FinishedCount;
            /// <summary>The refreshes paid this week, the combo rewards (GuildTaskComboRewardCfg ids) claimed, the task's last fight.</summary>
            public int RefreshCount;
            public List<int> Claimed = new List<int>();
            public Fight Fight;
        }

        private readonly Dictionary<int, GuildTask> guildTasks = new Dictionary<int, GuildTask>();

        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleGuild(Session s, int id, object request)
        {
            if (s.Player == null)
            {
                return false;
            }
            PublicPlayerInfo me = s.Player.public_info;
            lastSeen[me.id] = Now();
            Guild mine;
            guilds.TryGetValue(me.guild_id, out mine);
            switch (id)
            {
                case QMessageTable.CREATE_GUILD:
                    {
                        CreateGuildRequest req = (CreateGuildRequest)request;
                        CreateGuildResponse rsp = new CreateGuildResponse();
                        if (me.guild_id > 0 || s.Player.blue_diamond + s.Player.red_diamond < GuildCreatePrice)
                        {
                            rsp.result = CreateGuildResult.dirty_word_existed;
                        }
                        else if (FindGuild(req.guild_name) != null)
                        {
                            rsp.result = CreateGuildResult.same_guild_name_existed;
                        }
                        else
                        {
                            TakeDiamonds(s, GuildCreatePrice);
                            Guild g = new Guild
                            {
                                Id = nextGuildId++,
                                Name = req.guild_name,
                                Manifesto = req.manifesto,
                                CreatorId = me.id,
                                CreatorName = me.name,
                                RequiredRespond = req.required_respond,
                                RequiredGold = req.required_gold,
                                CreateTime = Now(),
                            };
                            guilds[g.Id] = g;
                            rsp.result = CreateGuildResult.succ;
                            rsp.guild = NotFinished(g);
                            SetGuildStatus(me.id, g.Id, GuildStatus.GUILD_STATUS_CREATED);
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.GET_GUILD_LIST:
                    {
                        GetGuildListRequest req = (GetGuildListRequest)request;
                        GetGuildListResponse rsp = new GetGuildListResponse();
                        foreach (Guild g in guilds.Values)
                        {
                            if (g.Founded && req.type == 0)
                            {
                                rsp.finished_guild.Add(BasicInfo(g));
                            }
                            else if (!g.Founded && req.type == 1)
                            {
                                rsp.not_finished_guild.Add(NotFinished(g));
                            }
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.RESPOND_TO_GUILD:
                    {
                        RespondToGuildRequest req = (RespondToGuildRequest)request;
                        RespondToGuildResponse rsp = new RespondToGuildResponse();
                        Guild g;
                        if (me.guild_id > 0)
                        {
                            rsp.result = RespondToGuildResult.RespondToGuildResult_ALREADY_WITH_GUILD;
                        }
                        else if (!guilds.TryGetValue(req.guild_id, out g) || g.Founded || s.Player.gold < g.RequiredGold
                            || g.CreateTime + GuildRespondSeconds <= Now())
                        {
                            rsp.result = RespondToGuildResult.RespondToGuildResult_FAILED;
                        }
                        else
                        {
                            s.Player.gold -= g.RequiredGold;
                            g.Backers.Add(me.id);
                            rsp.result = RespondToGuildResult.RespondToGuildResult_SUCCESS;
                            Send(s, id, rsp);
                            if (g.Backers.Count >= g.RequiredRespond)
                            {
                                // All backers are in: the guild is founded, its creator the president, the backers its members.
                                g.Founded = true;
                                AddMember(g, g.CreatorId, GuildPosition.GUILD_POSITION_PRESIDENT);
                                foreach (int backer in g.Backers)
                                {
                                    AddMember(g, backer, GuildPosition.GUILD_POSITION_MEMBER);
                                }
                            }
                            else
                            {
                                SetGuildStatus(me.id, 0, GuildStatus.GUILD_STATUS_REQUESTING);
                            }
                            return true;
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.GET_GUILD_INFO:
                    {
                        GetGuildInfoRequest req = (GetGuildInfoRequest)request;
                        Guild g;
                        GetGuildInfoResponse rsp = new GetGuildInfoResponse();
                        if (guilds.TryGetValue(req.guild_id, out g))
                        {
                            rsp.guild = GuildInfo(g, me.id);
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.GET_GUILD_TASK_INFO:
                    {
                        // The quest tracker asks as the map's HUD starts: the HUD is told of a lit campfire.
                        CampfireLit(s);
                        GuildTask task = GuildTaskOf(me.id);
                        GetGuildTaskInfoResponse rsp = new GetGuildTaskInfoResponse
                        {
                            guild_task_id = task.CfgId,
                            guild_status = task.Status,
                            guild_star = task.Star,
                            weekly_finished_count = task.FinishedCount,
                            refresh_countdown = task.RefreshCount,
                            task_progress = task.Progress,
                        };
                        rsp.guild_count_reward.AddRange(task.Claimed);
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.CHALLENGE_COMBAT_GUILD_TASK:
                    {
                        // A fight task (GuildTaskCfg Type 3 or 4) not yet won: the member against one enemy as strong as he is; the rounds are the combat part's.
                        ChallengeCombatRequest req = (ChallengeCombatRequest)request;
                        GuildTask task = GuildTaskOf(me.id);
                        GuildTaskCfg cfg = CfgManager.GetConfigById<GuildTaskCfg>(task.CfgId, true);
                        ChallengeCombatResponse rsp = new ChallengeCombatResponse { combat_type = CombatType.COMBAT_GUILD_TASK, combat_cfg_id = req.challenge_cfg_id };
                        if (mine == null || !mine.Founded || req.challenge_cfg_id != task.CfgId || (cfg.Type != 3 && cfg.Type != 4)
                            || task.Status != GuildTaskStatus.UNFINISHED_GUILD_TASK)
                        {
                            rsp.fail_type = CombatChallengeFailType.COMBAT_SYSTEM_BUSY;
                            Send(s, id, rsp);
                            return true;
                        }
                        task.Fight = new Fight { Type = CombatType.COMBAT_GUILD_TASK };
                        StartFight(s, task.Fight, cfg.Id, null, rsp);
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.REFRESH_GUILD_TASK:
                    {
                        // Another of GuildTaskCfg's tasks for gold: the refresh's row of GuildTaskRefreshCfg (the last row past its end); the star stays.
                        GuildTask task = GuildTaskOf(me.id);
                        IList<CfgBase> prices = CfgManager.GetConfig<GuildTaskRefreshCfg>();
                        int price = ((GuildTaskRefreshCfg)prices[System.Math.Min(task.RefreshCount, prices.Count - 1)]).NeedGold;
                        if (mine == null || !mine.Founded || s.Player.gold < price)
                        {
                            return true;
                        }
                        s.Player.gold -= price;
                        task.RefreshCount++;
                        NextGuildTask(task);
                        SendPlayerChange(s, id, new PlayerChangeDto { new_gold = s.Player.gold });
                        Send(s, id, new RefreshGuildTaskResponse { guild_task_id = task.CfgId, guild_status = task.Status, start = task.Star });
                        return true;
                    }

                case QMessageTable.GUILD_TASK_LEVEL_UP_STAR:
                    {
                        // One star more (up to GuildTaskStarCfg's last) for MiscCfg 230030's diamonds.
                        LevelUpTaskStarRequest req = (LevelUpTaskStarRequest)request;
                        GuildTask task = GuildTaskOf(me.id);
                        PlayerChangeDto change = new PlayerChangeDto();
                        if (mine == null || !mine.Founded || req.current_star != task.Star || task.Star >= CfgManager.GetConfig<GuildTaskStarCfg>().Count
                            || !Pay(s, int.Parse(CfgManager.GetConfigById<MiscCfg>(230030).Para1), change))
                        {
                            return true;
                        }
                        task.Star++;
                        SendPlayerChange(s, id, change);
                        Send(s, id, new LevelUpTaskStarResponse { star = task.Star });
                        return true;
                    }

                case QMessageTable.RECEIVE_GUILD_COUNT_REWARD:
                    {
                        // A combo reward (GuildTaskComboRewardCfg) once the week's finished tasks reach its goal: what its chest holds (MaterialCfg Para3).
                        ClaimTaskCountRewardRequest req = (ClaimTaskCountRewardRequest)request;
                        GuildTask task = GuildTaskOf(me.id);
                        GuildTaskComboRewardCfg cfg = CfgManager.GetConfigById<GuildTaskComboRewardCfg>(req.index, true);
                        if (mine == null || !mine.Founded || cfg == null || task.FinishedCount < cfg.ComboGoal || task.Claimed.Contains(req.index))
                        {
                            return true;
                        }
                        task.Claimed.Add(req.index);
                        PlayerChangeDto change = new PlayerChangeDto();
                        GiveGuildTaskReward(s, CfgManager.GetConfigById<MaterialCfg>(cfg.Reward).Para3.Replace(',', ';'), 1, change);
                        SendPlayerChange(s, id, change);
                        Send(s, id, new ClaimTaskCountRewardResponse());
                        return true;
                    }

                case QMessageTable.COMPLETE_GUILD_TASK:
                    {
                        // The task done (its fight won, its items or pets handed in, its gathering or talks over) gives GuildTaskCfg's
                        // rewards times the star's multiples (GuildTaskStarCfg), and the next task of the week is dealt (up to the last combo goal).
                        CompleteGuildTaskRequest req = (CompleteGuildTaskRequest)request;
                        GuildTask task = GuildTaskOf(me.id);
                        GuildTaskCfg cfg = CfgManager.GetConfigById<GuildTaskCfg>(task.CfgId, true);
                        IList<CfgBase> combos = CfgManager.GetConfig<GuildTaskComboRewardCfg>();
                        if (mine == null || !mine.Founded || req.guild_task_id != task.CfgId || req.quick_complete
                            || task.FinishedCount >= ((GuildTaskComboRewardCfg)combos[combos.Count - 1]).ComboGoal || !GuildTaskDone(s, task, cfg, req.pet_ids))
                        {
                            return true;
                        }
                        GuildTaskStarCfg star = CfgManager.GetConfigById<GuildTaskStarCfg>(task.Star, true);
                        PlayerChangeDto change = new PlayerChangeDto();
                        GiveGuildTaskReward(s, cfg.Reward1, star.Multiple1, change);
                        GiveGuildTaskReward(s, cfg.Reward2, star.Multiple2, change);
                        if (star.StarReward > 0)
                        {
                            AddMaterial(s, star.StarReward, 1);
                        }
                        SendPlayerChange(s, id, change);
                        task.FinishedCount++;
                        task.Star = 1;
                        NextGuildTask(task);
                        Send(s, id, new CompleteGuildTaskResponse { guild_task_id = task.CfgId, guild_status = task.Status, star = task.Star });
                        return true;
                    }

                case QMessageTable.CONTRIBUTE_TO_GUILD:
                    {
                        // GuildDonationCfg: the items a donation takes, the contribution and build degree it brings.
                        ContributeToGuildRequest req = (ContributeToGuildRequest)request;
                        GuildDonationCfg cfg = CfgManager.GetConfigById<GuildDonationCfg>(req.id, true);
                        if (mine == null || cfg == null || !TakeMaterial(s, cfg.Id, cfg.ItemNum))
                        {
                            return true;
                        }
                        Add(mine.Contribution, me.id, cfg.ContributionReward);
                        Add(mine.TotalContribution, me.id, cfg.ContributionReward);
                        Add(mine.TotalBuildDegree, me.id, cfg.BuildDegreeReward);
                        mine.WeeklyContribution[me.id] = new KeyValuePair<int, int>(Now() / (7 * 86400), WeeklyContribution(mine, me.id) + cfg.ContributionReward);
                        mine.BuildDegree += cfg.BuildDegreeReward;
                        PlayerChangeDto change = new PlayerChangeDto();
                        MaterialDto left = Bag(s).material.Find(x => x.config_id == cfg.Id);
                        if (left != null)
                        {
                            change.new_material.Add(left);
                        }
                        else
                        {
                            change.removed_item.Add(new RemovedItemDto { cfg_id = cfg.Id });
                        }
                        SendPlayerChange(s, id, change);
                        Send(s, id, new ContributeToGuildResponse());
                        return true;
                    }

                case QMessageTable.GET_GUILD_SHOP_INFO:
                    {
                        GetGuildShopInfoResponse rsp = new GetGuildShopInfoResponse();
                        if (mine != null)
                        {
                            foreach (KeyValuePair<int, int> b in ShopBoughtToday(mine, me.id))
                            {
                                rsp.guild_shop_item.Add(new GuildShopItemDto { cfg_id = b.Key, had_buy_num = b.Value });
                            }
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.BUY_GUILD_SHOP_ITEM:
                    {
                        // GuildShopCfg: bought for contribution, up to its daily count.
                        BuyGuildShopItemRequest req = (BuyGuildShopItemRequest)request;
                        GuildShopCfg cfg = CfgManager.GetConfigById<GuildShopCfg>(req.shop_item_id, true);
                        if (mine == null || cfg == null || req.shop_item_num <= 0)
                        {
                            return true;
                        }
                        Dictionary<int, int> bought = ShopBoughtToday(mine, me.id);
                        int cost = cfg.SpendContribution * req.shop_item_num;
                        if (Count(bought, cfg.Id) + req.shop_item_num > cfg.DailyBuyCountLimit || Count(mine.Contribution, me.id) < cost)
                        {
                            return true;
                        }
                        Add(bought, cfg.Id, req.shop_item_num);
                        Add(mine.Contribution, me.id, -cost);
                        AddMaterial(s, cfg.ItemId, req.shop_item_num);
                        PlayerChangeDto change = new PlayerChangeDto();
                        change.new_material.Add(Bag(s).material.Find(x => x.config_id == cfg.ItemId));
                        SendPlayerChange(s, id, change);
                        Send(s, id, new BuyGuildShopItemResponse());
                        return true;
                    }

                case QMessageTable.GET_CAMPFIRE_INFO:
                    Send(s, id, new GetCampfireInfoResponse { is_daily_open = settings.GuildCampfireLevel > 0, left_time = 86400 - Now() % 86400, level = settings.GuildCampfireLevel });
                    return true;

                case QMessageTable.GET_FALLEN_WELFARE_EXP:
                    {
                        // The campfire's exp, a share a call (MiscCfg 860000 + level, Para1), while the member sits by it on the guild map.
                        GetFallenWelfareExpResponse rsp = new GetFallenWelfareExpResponse();
                        MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(860000 + settings.GuildCampfireLevel, true);
                        if (mine != null && cfg != null && s.Player.scene_id == GuildCampfireMapId)
                        {
                            int exp = int.Parse(cfg.Para1);
                            s.Player.xp += exp;
                            rsp.drop.Add(new FallenWelfareDropDto { typeid = (int)QAttributeType.CFG_ID_EXP, num = exp, everynum = exp });
                            SendPlayerChange(s, id, new PlayerChangeDto { new_exp = s.Player.xp, new_expSpecified = true });
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.GET_GUILD_MEMBER_INFO:
                    {
                        GetGuildMemberInfoRequest req = (GetGuildMemberInfoRequest)request;
                        GetGuildMemberInfoResponse rsp = new GetGuildMemberInfoResponse();
                        if (mine != null)
                        {
                            List<GuildMemberBasicDto> all = new List<GuildMemberBasicDto>();
                            foreach (int member in mine.Members.Keys)
                            {
                                all.Add(MemberBasic(mine, member));
                            }
                            for (int i = System.Math.Max(0, req.start); i < all.Count && i < req.end; i++)
                            {
                                rsp.member.Add(all[i]);
                            }
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.APPLY_JOIN_GUILD:
                    {
                        ApplyJoinGuildRequest req = (ApplyJoinGuildRequest)request;
                        ApplyJoinGuildResponse rsp = new ApplyJoinGuildResponse();
                        Guild g;
                        if (me.guild_id > 0 || !guilds.TryGetValue(req.guild_id, out g) || !g.Founded)
                        {
                            rsp.result = ApplyJoinGuildResult.JoinGuildResult_Failed_AlreadyJoinGuild;
                        }
                        else
                        {
                            if (!g.Applicants.Exists(a => a.player_id == me.id))
                            {
                                g.Applicants.Add(new GuildApplyMemberDto { player_id = me.id, profession = me.profession, level = me.level, name = me.name, apply_time_stamp = Now() });
                            }
                            rsp.result = ApplyJoinGuildResult.JoinGuildResult_Success;
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.GET_GUILD_APPLY_MEMBER_INFO:
                    {
                        GetGuildApplyMemberInfoRequest req = (GetGuildApplyMemberInfoRequest)request;
                        GetGuildApplyMemberInfoResponse rsp = new GetGuildApplyMemberInfoResponse { is_member = req.is_member };
                        // Every applicant asks to be a member; none applies as a trainee.
                        if (mine != null && req.is_member)
                        {
                            for (int i = System.Math.Max(0, req.start); i < mine.Applicants.Count && i < req.end; i++)
                            {
                                rsp.apply_member.Add(mine.Applicants[i]);
                            }
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.AGREE_APPLY_JOIN_GUILD:
                    {
                        AgreeApplyJoinGuildRequest req = (AgreeApplyJoinGuildRequest)request;
                        AgreeApplyJoinGuildResponse rsp = new AgreeApplyJoinGuildResponse();
                        PlayerDto applicant;
                        if (mine == null || !mine.Applicants.Exists(a => a.player_id == req.applicant_id)
                            || (players.TryGetValue(req.applicant_id, out applicant) && applicant.public_info.guild_id > 0)
                            || (req.agree && mine.Members.Count >= GuildMemberLimit))
                        {
                            mine.Applicants.RemoveAll(a => a.player_id == req.applicant_id);
                            rsp.result = AgreeApplyJoinGuildResult.AGREE_APPLY_JOIN_GUILD_HAD_JOIN;
                        }
                        else
                        {
                            mine.Applicants.RemoveAll(a => a.player_id == req.applicant_id);
                            if (req.agree)
                            {
                                AddMember(mine, req.applicant_id, GuildPosition.GUILD_POSITION_MEMBER);
                            }
                            rsp.result = AgreeApplyJoinGuildResult.AGREE_APPLY_JOIN_GUILD_SUCCESS;
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.AGREE_ALL_APPLY_JOIN_GUILD:
                    {
                        if (mine != null)
                        {
                            foreach (GuildApplyMemberDto a in mine.Applicants)
                            {
                                PlayerDto applicant;
                                if (mine.Members.Count < GuildMemberLimit && players.TryGetValue(a.player_id, out applicant) && applicant.public_info.guild_id <= 0)
                                {
                                    AddMember(mine, a.player_id, GuildPosition.GUILD_POSITION_MEMBER);
                                }
                            }
                            mine.Applicants.Clear();
                        }
                        Send(s, id, new AgreeAllApplyJoinResponse());
                        return true;
                    }

                case QMessageTable.QUIT_GUILD:
                    {
                        if (mine != null && mine.Members.ContainsKey(me.id) && mine.Members[me.id] != GuildPosition.GUILD_POSITION_PRESIDENT)
                        {
                            RemoveMember(mine, me.id, false, me.name);
                        }
                        Send(s, id, new QuitGuildResponse());
                        return true;
                    }

                case QMessageTable.CHANGE_GUILD_MANIFESTO:
                    {
                        ChangeGuildManifestoRequest req = (ChangeGuildManifestoRequest)request;
                        if (mine != null && mine.Members.ContainsKey(me.id))
                        {
                            mine.Manifesto = req.new_manifesto;
                        }
                        Send(s, id, new ChangeGuildManifestoResponse());
                        return true;
                    }

                case QMessageTable.CHANGE_POSITION:
                    {
                        ChangePositionRequest req = (ChangePositionRequest)request;
                        PlayerDto other;
                        if (mine != null && mine.Members.ContainsKey(req.player_id) && players.TryGetValue(req.player_id, out other)
                            && mine.Members[me.id] < mine.Members[req.player_id])
                        {
                            if (req.positon == GuildPosition.GUILD_POSITION_PRESIDENT)
                            {
                                // Handing the presidency over: the president becomes a member.
                                SetPosition(mine, me.id, GuildPosition.GUILD_POSITION_MEMBER);
                            }
                            SetPosition(mine, req.player_id, req.positon);
                            AddEvent(mine, new GuildEventDto
                            {
                                event_type = GuildEventType.MEMBER_CHANGE_POSITION,
                                change_position = new GuildChangePositionDto { operater_name = me.name, changed_player_name = other.public_info.name, new_position = req.positon, changed_player_id = req.player_id },
                            });
                            TellMembers(mine);
                        }
                        Send(s, id, new ChangePositionResponse());
                        return true;
                    }

                case QMessageTable.KICK_GUILD_MEMBER:
                    {
                        KickOutGuildMemberRequest req = (KickOutGuildMemberRequest)request;
                        PlayerDto other;
                        if (mine != null && mine.Members.ContainsKey(req.player_id) && players.TryGetValue(req.player_id, out other)
                            && mine.Members[me.id] < mine.Members[req.player_id])
                        {
                            RemoveMember(mine, req.player_id, true, me.name);
                        }
                        Send(s, id, new KickOutGuildMemberResponse());
                        return true;
                    }

                case QMessageTable.IMPEACH_PRESIDENT:
                    {
                        if (mine != null && mine.Members[me.id] == GuildPosition.GUILD_POSITION_VICE_PRESIDENT)
                        {
                            foreach (KeyValuePair<int, GuildPosition> m in new List<KeyValuePair<int, GuildPosition>>(mine.Members))
                            {
                                if (m.Value == GuildPosition.GUILD_POSITION_PRESIDENT && !Online(m.Key) && Now() - LastSeen(m.Key) >= ImpeachOfflineSeconds)
                                {
                                    SetPosition(mine, m.Key, GuildPosition.GUILD_POSITION_MEMBER);
                                    SetPosition(mine, me.id, GuildPosition.GUILD_POSITION_PRESIDENT);
                                }
                            }
                        }
                        Send(s, id, new ImpeachPresidentResponse());
                        return true;
                    }

                case QMessageTable.DISMISS_GUILD:
                    {
                        DismissGuildRequest req = (DismissGuildRequest)request;
                        if (mine != null && mine.Members[me.id] == GuildPosition.GUILD_POSITION_PRESIDENT)
                        {
                            if (req.toStatus == GuildStatus.GUILD_STATUS_BREAK_FINISHED && mine.Dismissing)
                            {
                                // The countdown is over and the president confirms: the guild is gone.
                                foreach (int member in new List<int>(mine.Members.Keys))
                                {
                                    mine.Members.Remove(member);
                                    SetGuildStatus(member, 0, GuildStatus.GUILD_STATUS_NO_GUILD);
                                }
                                guilds.Remove(mine.Id);
                            }
                            else
                            {
                                mine.Dismissing = true;
                                mine.CreateTime = Now();
                                foreach (int member in mine.Members.Keys)
                                {
                                    SetGuildStatus(member, mine.Id, GuildStatus.GUILD_STATUS_BREAK_UP);
                                }
                            }
                        }
                        Send(s, id, new DismissGuildResponse());
                        return true;
                    }

                case QMessageTable.CANCEL_DISMISS_GUILD:
                    {
                        if (mine != null && mine.Dismissing && mine.Members[me.id] == GuildPosition.GUILD_POSITION_PRESIDENT)
                        {
                            mine.Dismissing = false;
                            foreach (int member in mine.Members.Keys)
                            {
                                SetGuildStatus(member, mine.Id, GuildStatus.GUILD_STATUS_FINISHED);
                            }
                        }
                        Send(s, id, new CancelDismissGuildResponse());
                        return true;
                    }

                case QMessageTable.GET_GUILD_EVENT:
                    {
                        GetGuildEventResponse rsp = new GetGuildEventResponse();
                        if (mine != null)
                        {
                            rsp.guild_event.AddRange(mine.Events);
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.RENAME_GUILD:
                    {
                        RenameGuildRequest req = (RenameGuildRequest)request;
                        RenameGuildResponse rsp = new RenameGuildResponse();
                        // The results the client tells: 1 renamed, 2 the name is taken, 4 not the president's to do.
                        rsp.result = mine == null || mine.Members[me.id] != GuildPosition.GUILD_POSITION_PRESIDENT ? 4 : FindGuild(req.new_name) != null ? 2 : 1;
                        if (rsp.result != 1)
                        {
                            Send(s, id, rsp);
                            return true;
                        }
                        mine.Name = req.new_name;
                        Send(s, id, rsp);
                        foreach (int member in mine.Members.Keys)
                        {
                            players[member].public_info.guild_name = mine.Name;
                            foreach (Session other in sessions)
                            {
                                if (other.Link == QMessageService.LINK_GAME && other.Player == players[member])
                                {
                                    Send(other, QMessageTable.GUILD_RENAME_PUSH, new RenameGuildPush { guild_id = mine.Id, guild_new_name = mine.Name });
                                }
                            }
                        }
                        return true;
                    }

                case QMessageTable.BLESS_GUILD:
                    {
                        // GuildBlessingCfg: a blessing a day, paid in gold (CurrencyType 3) or diamonds; it gives the member contribution and the guild gold.
                        BlessGuildRequest req = (BlessGuildRequest)request;
                        GuildBlessingCfg cfg = CfgManager.GetConfigById<GuildBlessingCfg>(req.bless_type, true);
                        PlayerChangeDto change = new PlayerChangeDto { new_gold = s.Player.gold, new_blue_diamond = s.Player.blue_diamond, new_red_diamond = s.Player.red_diamond };
                        if (mine == null || cfg == null || BlessingToday(mine, me.id) > 0)
                        {
                            return true;
                        }
                        if (cfg.CurrencyType == 3)
                        {
                            if (s.Player.gold < cfg.CurrencyCount)
                            {
                                return true;
                            }
                            s.Player.gold -= cfg.CurrencyCount;
                            change.new_gold = s.Player.gold;
                        }
                        else if (!Pay(s, cfg.CurrencyCount, change))
                        {
                            return true;
                        }
                        mine.Blessed[me.id] = new KeyValuePair<int, int>(Now() / 86400, cfg.Id);
                        Add(mine.Contribution, me.id, cfg.ContributionReward);
                        Add(mine.TotalContribution, me.id, cfg.ContributionReward);
                        Add(mine.GuildGold, me.id, cfg.GuildGoldReward);
                        mine.Gold += cfg.GuildGoldReward;
                        change.add_guild_contribute = cfg.ContributionReward;
                        SendPlayerChange(s, id, change);
                        Send(s, id, new BlessGuildResponse());
                        AddEvent(mine, new GuildEventDto
                        {
                            event_type = GuildEventType.MEMBER_BLESSING,
                            member_blessing = new GuildMemberBlessingDto { name = me.name, blessing_type = cfg.Id, add_guild_gold = cfg.GuildGoldReward },
                        });
                        return true;
                    }

                case QMessageTable.INVITE_JOIN_GUILD:
                    {
                        InviteJoinGuildRequest req = (InviteJoinGuildRequest)request;
                        PlayerDto invitee;
                        if (mine != null && players.TryGetValue(req.invitee_id, out invitee) && invitee.public_info.guild_id <= 0)
                        {
                            if (!invites.ContainsKey(req.invitee_id))
                            {
                                invites[req.invitee_id] = new List<int>();
                            }
                            invites[req.invitee_id].Add(mine.Id);
                            foreach (Session other in sessions)
                            {
                                if (other.Link == QMessageService.LINK_GAME && other.Player == invitee)
                                {
                                    Send(other, QMessageTable.INVITED_JOIN_GUILD, new InviteJoinGuildPush { inviter_name = me.name, guild_id = mine.Id, guild_name = mine.Name });
                                }
                            }
                        }
                        Send(s, id, new InviteJoinGuildResponse());
                        return true;
                    }

                case QMessageTable.AGREE_INVITE_JOIN_GUILD:
                    {
                        AgreeInviteJoinGuildRequest req = (AgreeInviteJoinGuildRequest)request;
                        AgreeInviteJoinGuildResponse rsp = new AgreeInviteJoinGuildResponse();
                        Guild g;
                        List<int> mineInvites;
                        if (me.guild_id > 0 || !invites.TryGetValue(me.id, out mineInvites) || !mineInvites.Contains(req.guild_id)
                            || !guilds.TryGetValue(req.guild_id, out g) || g.Members.Count >= GuildMemberLimit)
                        {
                            rsp.result = AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Failed_AlreadyInGuild;
                            Send(s, id, rsp);
                            return true;
                        }
                        invites.Remove(me.id);
                        rsp.result = AgreeInviteJoinGuildResult.AgreeInviteJoinGuildResult_Success;
                        Send(s, id, rsp);
                        AddMember(g, me.id, GuildPosition.GUILD_POSITION_MEMBER);
                        return true;
                    }

                case QMessageTable.LEVEL_UP_GUILD_SCIENCE:
                    {
                        // GuildScienceCfg (1000 x type + the level it rises from) gives the guild gold it costs; GuildLevelCfg its limit.
                        LevelUpGuildScienceRequest req = (LevelUpGuildScienceRequest)request;
                        int type = (int)req.science_type;
                        if (mine != null && type >= 1 && type <= 3 && req.next_level == mine.Science[type] + 1
                            && CfgManager.GetConfigById<GuildPermissionCfg>((int)mine.Members[me.id]).ScienceLvlUp > 0
                            && req.next_level <= CfgManager.GetConfigById<GuildLevelCfg>(mine.Level).ScienceLimit)
                        {
                            GuildScienceCfg cfg = CfgManager.GetConfigById<GuildScienceCfg>(type * 1000 + mine.Science[type], true);
                            if (cfg != null && mine.Gold >= cfg.SpendGuildGold)
                            {
                                mine.Gold -= cfg.SpendGuildGold;
                                mine.Science[type] = req.next_level;
                                AddEvent(mine, new GuildEventDto
                                {
                                    event_type = GuildEventType.SCIENCE_LEVEL_UP,
                                    science_level_up = new GuildScienceLevelUpDto { science_type = req.science_type, new_level = req.next_level, guild_gold = mine.Gold, operater_name = me.name },
                                });
                            }
                        }
                        Send(s, id, new LevelUpGuildScienceResponse());
                        return true;
                    }

                case QMessageTable.LEVEL_UP_MEMBER_SCIENCE:
                    {
                        // A member's own science rises up to the guild's, for the contribution GuildScienceCfg names.
                        LevelUpMemberScienceRequest req = (LevelUpMemberScienceRequest)request;
                        int type = (int)req.science_type;
                        if (mine == null || type < 1 || type > 3)
                        {
                            return true;
                        }
                        int[] own = MemberScience(mine, me.id);
                        GuildScienceCfg cfg = CfgManager.GetConfigById<GuildScienceCfg>(type * 1000 + own[type], true);
                        if (req.next_level == own[type] + 1 && req.next_level <= mine.Science[type] && cfg != null
                            && Count(mine.Contribution, me.id) >= cfg.SpendContribution)
                        {
                            Add(mine.Contribution, me.id, -cfg.SpendContribution);
                            own[type] = req.next_level;
                            Send(s, id, new LevelUpMemberScienceResponse { science_type = req.science_type, new_level = own[type], contribution = Count(mine.Contribution, me.id) });
                        }
                        return true;
                    }
            }
            return false;
        }

        private void SetPosition(Guild g, int playerId, GuildPosition position)
        {
            g.Members[playerId] = position;
            players[playerId].public_info.guild_position = (int)position;
        }

        private void RemoveMember(Guild g, int playerId, bool kicked, string operater)
        {
            g.Members.Remove(playerId);
            players[playerId].public_info.guild_name = "";
            AddEvent(g, new GuildEventDto
            {
                event_type = GuildEventType.MEMBER_QUITE,
                member_quit = new GuildMemberQuitDto { be_kicked = kicked, quiter_id = playerId, quiter_name = players[playerId].public_info.name, operater_name = operater },
            });
            SetGuildStatus(playerId, 0, GuildStatus.GUILD_STATUS_NO_GUILD);
            TellMembers(g);
        }

        /// <summary>Keeps the event for the log and pushes it to the members in the game.</summary>
        private void AddEvent(Guild g, GuildEventDto e)
        {
            e.time = Now();
            g.Events.Insert(0, e);
            foreach (int member in g.Members.Keys)
            {
                foreach (Session other in sessions)
                {
                    if (other.Link == QMessageService.LINK_GAME && other.Player != null && other.Player.public_info.id == member)
                    {
                        Send(other, QMessageTable.GUILD_EVENT_PUSH, new GuildEventPush { guild_event = e });
                    }
                }
            }
        }

        private bool Online(int playerId)
        {
            return sessions.Exists(x => x.Link == QMessageService.LINK_GAME && x.Player != null && x.Player.public_info.id == playerId);
        }

        /// <summary>When the player was last in the game (the last guild request, else the joining).</summary>
        private int LastSeen(int playerId)
        {
            int seen;
            return lastSeen.TryGetValue(playerId, out seen) ? seen : 0;
        }

        /// <summary>A member entering the guild map is told of a lit campfire (the client then asks its state and sits by it).</summary>
        private void CampfireOnEnter(Session s)
        {
            if (s.Player != null && s.Player.scene_id == GuildCampfireMapId)
            {
                CampfireLit(s);
            }
        }

        /// <summary>Tells a guild member that its guild's campfire is lit.</summary>
        private void CampfireLit(Session s)
        {
            if (s.Player != null && s.Player.public_info.guild_id > 0 && settings.GuildCampfireLevel > 0
                && guilds.ContainsKey(s.Player.public_info.guild_id) && guilds[s.Player.public_info.guild_id].Founded)
            {
                Send(s, QMessageTable.GUILD_CAMPFIRE_PUSH, new GuildCampfirePush { event_type = 1, level = settings.GuildCampfireLevel });
            }
        }

        /// <summary>The member's task of this week: a new week deals one of GuildTaskCfg's tasks (by the week and the player); a won fight finishes it.</summary>
        private GuildTask GuildTaskOf(int playerId)
        {
            int week = Now() / (7 * 86400);
            GuildTask task;
            if (!guildTasks.TryGetValue(playerId, out task) || task.Week != week)
            {
                IList<CfgBase> cfgs = CfgManager.GetConfig<GuildTaskCfg>();
                task = new GuildTask { Week = week, CfgId = cfgs[(week + playerId) % cfgs.Count].Id };
                guildTasks[playerId] = task;
            }
            if (task.Fight != null && task.Fight.Over && task.Fight.Win && task.Status == GuildTaskStatus.UNFINISHED_GUILD_TASK)
            {
                // The task's fight is won.
                task.Status = GuildTaskStatus.FINISHED_GUILD_TASK;
            }
            return task;
        }

        /// <summary>The task after this one in GuildTaskCfg (the first after the last), not begun.</summary>
        private static void NextGuildTask(GuildTask task)
        {
            IList<CfgBase> cfgs = CfgManager.GetConfig<GuildTaskCfg>();
            int at = 0;
            while (at < cfgs.Count && cfgs[at].Id != task.CfgId)
            {
                at++;
            }
            task.CfgId = cfgs[(at + 1) % cfgs.Count].Id;
            task.Status = GuildTaskStatus.UNFINISHED_GUILD_TASK;
            task.Progress = 0;
            task.Fight = null;
        }

        /// <summary>
        /// Whether the task is done, by its type (GuildTaskCfg Para1, Para2): a fight (3, 4) won or talks (7) over; items (1: Para2 of material Para1)
        /// or pets (2: Para2 pets of the cfg range Para1) handed in, which are taken; a gathering (6) over.
        /// </summary>
        private bool GuildTaskDone(Session s, GuildTask task, GuildTaskCfg cfg, List<int> petIds)
        {
            switch (cfg.Type)
            {
                case 1:
                    return TakeMaterial(s, int.Parse(cfg.Para1), cfg.Para2);
                case 2:
                    {
                        int[] range = System.Array.ConvertAll(cfg.Para1.Split(';'), int.Parse);
                        List<PetDto> pets = Pets(s).FindAll(p => petIds.Contains(p.pet_id) && p.cfg_id >= range[0] && p.cfg_id <= range[range.Length - 1]);
                        if (pets.Count < cfg.Para2)
                        {
                            return false;
                        }
                        pets.ForEach(p => Pets(s).Remove(p));
                        return true;
                    }
                case 6:
                    return task.Progress >= cfg.Para2;
                default:
                    return task.Status == GuildTaskStatus.FINISHED_GUILD_TASK;
            }
        }

        /// <summary>A reward "id;count;id;count..." times the multiple: 3 gold, 1 exp, any other a material.</summary>
        private void GiveGuildTaskReward(Session s, string reward, int multiple, PlayerChangeDto change)
        {
            string[] part = reward.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i + 1 < part.Length; i += 2)
            {
                int count = int.Parse(part[i + 1]) * multiple;
                switch (int.Parse(part[i]))
                {
                    case 1: s.Player.xp += count; change.new_exp = s.Player.xp; break;
                    case 3: s.Player.gold += count; change.new_gold = s.Player.gold; break;
                    default: AddMaterial(s, int.Parse(part[i]), count); break;
                }
            }
        }

        private static int[] MemberScience(Guild g, int playerId)
        {
            int[] own;
            if (!g.MemberScience.TryGetValue(playerId, out own))
            {
                own = new int[4];
                g.MemberScience[playerId] = own;
            }
            return own;
        }

        /// <summary>The member's guild shop buys of today (a new day starts them again).</summary>
        private static Dictionary<int, int> ShopBoughtToday(Guild g, int playerId)
        {
            KeyValuePair<int, Dictionary<int, int>> b;
            if (!g.ShopBought.TryGetValue(playerId, out b) || b.Key != Now() / 86400)
            {
                b = new KeyValuePair<int, Dictionary<int, int>>(Now() / 86400, new Dictionary<int, int>());
                g.ShopBought[playerId] = b;
            }
            return b.Value;
        }

        /// <summary>The contribution the member gave by donations this week.</summary>
        private static int WeeklyContribution(Guild g, int playerId)
        {
            KeyValuePair<int, int> w;
            return g.WeeklyContribution.TryGetValue(playerId, out w) && w.Key == Now() / (7 * 86400) ? w.Value : 0;
        }

        /// <summary>The blessing the member gave today (0: none yet).</summary>
        private static int BlessingToday(Guild g, int playerId)
        {
            KeyValuePair<int, int> b;
            return g.Blessed.TryGetValue(playerId, out b) && b.Key == Now() / 86400 ? b.Value : 0;
        }

        private static void Add(Dictionary<int, int> counts, int playerId, int n)
        {
            int had;
            counts.TryGetValue(playerId, out had);
            counts[playerId] = had + n;
        }

        private static int Count(Dictionary<int, int> counts, int playerId)
        {
            int n;
            return counts.TryGetValue(playerId, out n) ? n : 0;
        }

        private Guild FindGuild(string name)
        {
            foreach (Guild g in guilds.Values)
            {
                if (g.Name == name)
                {
                    return g;
                }
            }
            return null;
        }

        private void AddMember(Guild g, int playerId, GuildPosition position)
        {
            g.Members[playerId] = position;
            g.JoinTime[playerId] = Now();
            if (position != GuildPosition.GUILD_POSITION_PRESIDENT)
            {
                AddEvent(g, new GuildEventDto { event_type = GuildEventType.NEW_MEMBER_JOIN, member_join = new GuildMemberJoinDto { new_member = MemberBasic(g, playerId) } });
            }
            PlayerDto p;
            if (players.TryGetValue(playerId, out p))
            {
                p.public_info.guild_name = g.Name;
                p.public_info.guild_position = (int)position;
            }
            TellMembers(g);
        }

        /// <summary>Pushes each member its guild's status again after the members changed: the client then loads the guild's
        /// info anew, its member count with it (the count its member list pages up to).</summary>
        private void TellMembers(Guild g)
        {
            foreach (int member in g.Members.Keys)
            {
                SetGuildStatus(member, g.Id, g.Dismissing ? GuildStatus.GUILD_STATUS_BREAK_UP : GuildStatus.GUILD_STATUS_FINISHED);
            }
        }

        /// <summary>Keeps the player's guild and status and pushes them to each of the player's game links.</summary>
        private void SetGuildStatus(int playerId, int guildId, GuildStatus status)
        {
            PlayerDto p;
            if (players.TryGetValue(playerId, out p))
            {
                p.public_info.guild_id = guildId;
                p.public_info.guild_statue = (int)status;
            }
            foreach (Session other in sessions)
            {
                if (other.Link == QMessageService.LINK_GAME && other.Player != null && other.Player.public_info.id == playerId)
                {
                    Send(other, QMessageTable.GUILD_STATUS_UPDATE, new GuildStatusPush { guild_id = guildId, status = status });
                }
            }
        }

        private GuildBasicInfoDto BasicInfo(Guild g)
        {
            GuildBasicInfoDto dto = new GuildBasicInfoDto { id = g.Id, name = g.Name, member_num = g.Members.Count, level = g.Level, manifesto = g.Manifesto, creator_name = g.CreatorName };
            foreach (KeyValuePair<int, GuildPosition> m in g.Members)
            {
                PlayerDto p;
                if (m.Value == GuildPosition.GUILD_POSITION_PRESIDENT && players.TryGetValue(m.Key, out p))
                {
                    dto.president_name = p.public_info.name;
                }
                if (m.Value == GuildPosition.GUILD_POSITION_TRAINEE_MEMBER)
                {
                    dto.trainee_num++;
                }
            }
            return dto;
        }

        private NotFinishedGuildDto NotFinished(Guild g)
        {
            return new NotFinishedGuildDto
            {
                basic_info = BasicInfo(g),
                count_down_time = System.Math.Max(0, g.CreateTime + GuildRespondSeconds - Now()),
                required_respond = g.RequiredRespond,
                received_respond = g.Backers.Count,
                required_gold = g.RequiredGold,
            };
        }

        private GuildMemberBasicDto MemberBasic(Guild g, int playerId)
        {
            PlayerDto p = players[playerId];
            bool online = Online(playerId);
            return new GuildMemberBasicDto
            {
                player_id = playerId,
                profession = p.public_info.profession,
                level = p.public_info.level,
                name = p.public_info.name,
                position = g.Members[playerId],
                online = online,
                offline_time = LastSeen(playerId),
                contribution = Count(g.Contribution, playerId),
                total_contribution = Count(g.TotalContribution, playerId),
                total_guild_gold = Count(g.GuildGold, playerId),
                total_guild_build_degree = Count(g.TotalBuildDegree, playerId),
            };
        }

        private GuildDto GuildInfo(Guild g, int playerId)
        {
            GuildDto dto = new GuildDto
            {
                basic_info = BasicInfo(g),
                guild_status = g.Founded ? GuildStatus.GUILD_STATUS_FINISHED : GuildStatus.GUILD_STATUS_CREATED,
                update_status_time = g.CreateTime,
                can_rename = true,
                guild_gold = g.Gold,
                courage_tree_level = g.Science[1],
                wisdom_tree_level = g.Science[2],
                justice_tree_level = g.Science[3],
                build_degree = g.BuildDegree,
            };
            if (g.Members.ContainsKey(playerId))
            {
                int[] own = MemberScience(g, playerId);
                dto.my_guild_info = new GuildMemberDto
                {
                    member_basic_info = MemberBasic(g, playerId),
                    join_time = g.JoinTime[playerId],
                    blessing_cfg_id = BlessingToday(g, playerId),
                    weekly_contribution = WeeklyContribution(g, playerId),
                    courage_tree_level = own[1],
                    wisdom_tree_level = own[2],
                    justice_tree_level = own[3],
                };
            }
            return dto;
        }
    }
}
