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
        }

        /// <summary>The diamonds a founding costs (MiscCfg 230001) and how long a pending guild waits for its backers (230020).</summary>
        private const int GuildCreatePrice = 200;
        private const int GuildRespondSeconds = 86400;
        /// <summary>How long a president must be away before a vice president may impeach (MiscCfg 230019).</summary>
        private const int ImpeachOfflineSeconds = 259200;
        /// <summary>Members a guild of level 1 takes (GuildLevelCfg 1).</summary>
        private const int GuildMemberLimit = 3;

        private readonly Dictionary<int, Guild> guilds = new Dictionary<int, Guild>();
        private readonly Dictionary<int, int> lastSeen = new Dictionary<int, int>();
        private int nextGuildId = 1;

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
                            int blue = System.Math.Min(GuildCreatePrice, s.Player.blue_diamond);
                            s.Player.blue_diamond -= blue;
                            s.Player.red_diamond -= GuildCreatePrice - blue;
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
                            || (players.TryGetValue(req.applicant_id, out applicant) && applicant.public_info.guild_id > 0))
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
            SetGuildStatus(playerId, g.Id, GuildStatus.GUILD_STATUS_FINISHED);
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
            };
            if (g.Members.ContainsKey(playerId))
            {
                dto.my_guild_info = new GuildMemberDto { member_basic_info = MemberBasic(g, playerId), join_time = g.JoinTime[playerId] };
            }
            return dto;
        }
    }
}
