// Stand-in for the game's server: its answers for chat, friends, the player menu, team, marriage.
using System.Collections.Generic;
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
        // Each player's friends and blacklist (player ids, in the order they were added).
        private readonly Dictionary<int, List<int>> friends = new Dictionary<int, List<int>>();
        private readonly Dictionary<int, List<int>> blacklists = new Dictionary<int, List<int>>();
        // The guests each married couple invited (keyed by the main player's id).
        private readonly Dictionary<int, List<int>> guests = new Dictionary<int, List<int>>();

        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleSocial(Session s, int id, object request)
        {
            if (s.Player == null)
            {
                return false;
            }
            int me = s.Player.public_info.id;
            switch (id)
            {
                case QMessageTable.GET_FRIEND_INFO:
                    {
                        GetFriendInfoResponse rsp = new GetFriendInfoResponse();
                        foreach (int f in List(friends, me))
                        {
                            rsp.friends.Add(Friend(me, f));
                        }
                        foreach (int b in List(blacklists, me))
                        {
                            rsp.blacklist.Add(Friend(me, b));
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.FIND_FRIEND:
                    {
                        string name = ((FindFriendRequest)request).player_name;
                        FindFriendResponse rsp = new FindFriendResponse();
                        foreach (PlayerDto p in players.Values)
                        {
                            if (p.public_info.id != me && p.public_info.name.Contains(name))
                            {
                                PublicPlayerInfo i = p.public_info;
                                rsp.find_players.Add(new ChatPlayerDto { id = i.id, name = i.name, profession = i.profession, level = i.level, online = GameSession(i.id) != null });
                            }
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.ADD_FRIEND:
                    {
                        int other = ((AddFriendRequest)request).player_id;
                        if (!players.ContainsKey(other) || other == me)
                        {
                            return true;
                        }
                        List(blacklists, me).Remove(other);
                        if (!List(friends, me).Contains(other))
                        {
                            List(friends, me).Add(other);
                        }
                        Send(s, id, new AddFriendResponse { new_friend = Friend(me, other) });
                        Session theirs = GameSession(other);
                        if (theirs != null)
                        {
                            Send(theirs, QMessageTable.FRIEND_PUSH, new FriendPush { player_id = me, name = s.Player.public_info.name, is_two_way = List(friends, other).Contains(me) });
                        }
                        return true;
                    }

                case QMessageTable.REMOVE_FRIEND:
                    List(friends, me).Remove(((RemoveFriendRequest)request).player_id);
                    Send(s, id, new RemoveFriendResponse());
                    return true;

                case QMessageTable.ADD_BLACKLIST:
                    {
                        int other = ((AddBlacklistRequest)request).player_id;
                        if (!players.ContainsKey(other) || other == me)
                        {
                            return true;
                        }
                        List(friends, me).Remove(other);
                        if (!List(blacklists, me).Contains(other))
                        {
                            List(blacklists, me).Add(other);
                        }
                        Send(s, id, new AddBlacklistResponse { friend = Friend(me, other) });
                        return true;
                    }

                case QMessageTable.GET_OTHER_PLAYER_INFO:
                    {
                        int other = ((GetOtherPlayerBasicInfoRequest)request).player_id;
                        if (!players.ContainsKey(other))
                        {
                            return true;
                        }
                        PublicPlayerInfo p = players[other].public_info;
                        Send(s, id, new GetOtherPlayerBasicInfoResponse
                        {
                            player_id = p.id,
                            name = p.name,
                            level = p.level,
                            profession = p.profession,
                            guild_id = p.guild_id,
                            guild_name = p.guild_name,
                            is_online = GameSession(other) != null,
                        });
                        return true;
                    }

                case QMessageTable.SEND_TEAM_INVITATION:
                case QMessageTable.SEND_TEAM_APPLICATION:
                    {
                        bool invitation = id == QMessageTable.SEND_TEAM_INVITATION;
                        int other = invitation ? ((SendTeamInvitationRequest)request).to_player_id : ((SendTeamApplicationRequest)request).to_player_id;
                        Session theirs = GameSession(other);
                        Send(s, id, invitation ? (object)new SendTeamInvitationResponse { result = theirs != null ? SendTeamInvitationResponse.Result.OK : SendTeamInvitationResponse.Result.OFF_LINE }
                            : new SendTeamApplicationResponse { result = theirs != null ? SendTeamApplicationResponse.Result.SUCCESS : SendTeamApplicationResponse.Result.PLAYER_NOT_EXIST });
                        if (theirs != null)
                        {
                            PublicPlayerInfo p = s.Player.public_info;
                            TeamOpPlayerDto sender = new TeamOpPlayerDto { id = p.id, name = p.name, profession = p.profession, level = p.level };
                            Send(theirs, invitation ? QMessageTable.SEND_TEAM_INVITATION_PUSH : QMessageTable.SEND_TEAM_APPLICATION_PUSH,
                                invitation ? (object)new SendTeamInvitationPush { sender = sender } : new SendTeamApplicationPush { sender = sender });
                        }
                        return true;
                    }

                case QMessageTable.GET_MY_MARRY_INFO:
                    {
                        GetMyMarryInfoResponse rsp = new GetMyMarryInfoResponse { marry_state = (int)QMarryStates.SINGLE };
                        string[] m = Marriage(s.Player.public_info.name);
                        PlayerDto main = m != null ? Role(m[0]) : null, other = m != null ? Role(m[1]) : null;
                        if (main != null && other != null)
                        {
                            bool isMain = main == s.Player;
                            rsp.marry_state = (int)QMarryStates.MARRIED;
                            rsp.marry_id = main.public_info.id;
                            rsp.marry_scope = m.Length > 2 ? int.Parse(m[2]) : 1;
                            rsp.is_main_player = isMain;
                            rsp.other_info = Spouse(isMain ? other : main);
                            foreach (int g in List(guests, main.public_info.id))
                            {
                                rsp.invite_list.Add(Spouse(players[g]));
                            }
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.INVITE_GUEST:
                    {
                        int guest = ((InviteGuestRequest)request).be_invited_id;
                        string[] m = Marriage(s.Player.public_info.name);
                        PlayerDto main = m != null ? Role(m[0]) : null, other = m != null ? Role(m[1]) : null;
                        Session theirs = GameSession(guest);
                        Send(s, id, new InviteGuestResponse());
                        if (main == null || other == null || theirs == null || List(guests, main.public_info.id).Contains(guest))
                        {
                            return true;
                        }
                        List(guests, main.public_info.id).Add(guest);
                        Send(theirs, QMessageTable.INVITE_GUEST_PUSH, new InviteGuestPush { marry_info = Order(m, main, other) });
                        return true;
                    }

                case QMessageTable.GET_MY_MARRIAGE_INVITE_INFO:
                    {
                        GetMyMarriageInviteInfoResponse rsp = new GetMyMarriageInviteInfoResponse();
                        foreach (string[] m in settings.Marriages)
                        {
                            PlayerDto main = Role(m[0]), other = Role(m[1]);
                            if (main != null && other != null && List(guests, main.public_info.id).Contains(me))
                            {
                                rsp.invite_list.Add(Order(m, main, other));
                            }
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.REMOVE_BLACKLIST:
                    List(blacklists, me).Remove(((RemoveBlacklistRequest)request).player_id);
                    Send(s, id, new RemoveBlacklistResponse());
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A role of a marriage line of the settings ("marriage MAIN OTHER [SCOPE]") that entered the game hears of the
        /// wedding (the timed notice 51, on which the client reads its marriage and the wedding), and the main player
        /// gets one invitation card of the scope (MarryCfg.InvitationId) the first time (a player change: the bag is read again).
        /// </summary>
        private void EnteredWedding(Session s)
        {
            string[] m = s.Player != null ? Marriage(s.Player.public_info.name) : null;
            if (m == null || Role(m[0]) == null || Role(m[1]) == null)
            {
                return;
            }
            MarryCfg cfg = CfgManager.GetConfigById<MarryCfg>(m.Length > 2 ? int.Parse(m[2]) : 1, true);
            if (cfg != null && Role(m[0]) == s.Player && Bag(s).material.Find(x => x.config_id == cfg.InvitationId) == null)
            {
                AddMaterial(s, cfg.InvitationId, 1);
                SendPlayerChange(s, QMessageTable.TIMED_NOTICE_PUSH, new PlayerChangeDto { new_material = { new MaterialDto { config_id = cfg.InvitationId, count = 1 } } });
            }
            Send(s, QMessageTable.TIMED_NOTICE_PUSH, new TimedNoticePush { notice = new NoticeDto { notice_id = 51 } });
        }

        /// <summary>A new role of a marriage line marries the two: its spouse, if in the game already, hears of the wedding now.</summary>
        private void NewRoleWedding(string role)
        {
            string[] m = Marriage(role);
            PlayerDto spouse = m != null ? Role(m[0] == role ? m[1] : m[0]) : null;
            Session theirs = spouse != null ? GameSession(spouse.public_info.id) : null;
            if (theirs != null)
            {
                EnteredWedding(theirs);
            }
        }

        private string[] Marriage(string role)
        {
            return settings.Marriages.Find(m => m.Length > 1 && (m[0] == role || m[1] == role));
        }

        private PlayerDto Role(string name)
        {
            foreach (PlayerDto p in players.Values)
            {
                if (p.public_info.name == name)
                {
                    return p;
                }
            }
            return null;
        }

        private static MarryPlayerDto Spouse(PlayerDto p)
        {
            return new MarryPlayerDto { player_id = p.public_info.id, player_name = p.public_info.name, profession = p.public_info.profession };
        }

        private MarryOrderDto Order(string[] m, PlayerDto main, PlayerDto other)
        {
            MarryOrderDto order = new MarryOrderDto { marry_id = main.public_info.id, marry_scope = m.Length > 2 ? int.Parse(m[2]) : 1, main_player_info = Spouse(main), other_player_info = Spouse(other) };
            foreach (int g in List(guests, main.public_info.id))
            {
                order.guest.Add(Spouse(players[g]));
            }
            return order;
        }

        /// <summary>
        /// Whether the chat link other hears a line the session's player sent: the sender always; a private, friend or
        /// team line the players it names; a map line the players in the sender's scene; a guild line the guild's members;
        /// any other line everyone.
        /// </summary>
        private static bool Hears(Session sender, Session other, SendChatRequest req)
        {
            if (other == sender || sender.Player == null)
            {
                return true;
            }
            if (other.Player == null)
            {
                return false;
            }
            switch (req.channel)
            {
                case ChannelType.CHANNEL_PRIVATE:
                case ChannelType.CHANNEL_FRIEND:
                case ChannelType.CHANNEL_TEAM:
                    return req.player_id.Contains(other.Player.public_info.id);
                case ChannelType.CHANNEL_MAP:
                    return other.Player.scene_id == sender.Player.scene_id;
                case ChannelType.CHANNEL_GUILD:
                    return req.guild_id > 0 && other.Player.public_info.guild_id == req.guild_id;
            }
            return true;
        }

        private static List<int> List(Dictionary<int, List<int>> lists, int player)
        {
            List<int> list;
            if (!lists.TryGetValue(player, out list))
            {
                list = new List<int>();
                lists[player] = list;
            }
            return list;
        }

        /// <summary>The game link of a player in the game, or null when the player is offline.</summary>
        private Session GameSession(int player)
        {
            return sessions.Find(x => x.Link == QMessageService.LINK_GAME && x.Player != null && x.Player.public_info.id == player);
        }

        /// <summary>Another player as the friend lists of player me show them.</summary>
        private FriendDto Friend(int me, int other)
        {
            PublicPlayerInfo p = players[other].public_info;
            return new FriendDto
            {
                player_id = p.id,
                name = p.name,
                profession = p.profession,
                level = p.level,
                online = GameSession(other) != null,
                two_way_friends = List(friends, me).Contains(other) && List(friends, other).Contains(me),
                guild_id = p.guild_id,
            };
        }
    }
}
