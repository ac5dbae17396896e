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

                case QMessageTable.REMOVE_BLACKLIST:
                    List(blacklists, me).Remove(((RemoveBlacklistRequest)request).player_id);
                    Send(s, id, new RemoveBlacklistResponse());
                    return true;
            }
            return false;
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
