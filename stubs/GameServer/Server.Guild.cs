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
        }

        /// <summary>The diamonds a founding costs (MiscCfg 230001) and how long a pending guild waits for its backers (230020).</summary>
        private const int GuildCreatePrice = 200;
        private const int GuildRespondSeconds = 86400;
        /// <summary>Members a guild of level 1 takes (GuildLevelCfg 1).</summary>
        private const int GuildMemberLimit = 3;

        private readonly Dictionary<int, Guild> guilds = new Dictionary<int, Guild>();
        private int nextGuildId = 1;

        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleGuild(Session s, int id, object request)
        {
            if (s.Player == null)
            {
                return false;
            }
            PublicPlayerInfo me = s.Player.public_info;
            Guild mine;
            guilds.TryGetValue(me.guild_id, out mine);
            switch (id)
            {
                case QMessageTable.CREATE_GUILD:
                    {
                        CreateGuildRequest req = (CreateGuildRequest)request;
                        CreateGuildResponse rsp = new CreateGuildResponse();
                        if (me.guild_id > 0 || s.Player.red_diamond < GuildCreatePrice)
                        {
                            rsp.result = CreateGuildResult.dirty_word_existed;
                        }
                        else if (FindGuild(req.guild_name) != null)
                        {
                            rsp.result = CreateGuildResult.same_guild_name_existed;
                        }
                        else
                        {
                            s.Player.red_diamond -= GuildCreatePrice;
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
                            mine.Members.Remove(me.id);
                            SetGuildStatus(me.id, 0, GuildStatus.GUILD_STATUS_NO_GUILD);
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
            }
            return false;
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
            bool online = sessions.Exists(x => x.Link == QMessageService.LINK_GAME && x.Player == p);
            return new GuildMemberBasicDto
            {
                player_id = playerId,
                profession = p.public_info.profession,
                level = p.public_info.level,
                name = p.public_info.name,
                position = g.Members[playerId],
                online = online,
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
