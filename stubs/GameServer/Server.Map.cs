// Stand-in for the game's server: its answers for the map: walking, other players, NPCs, function entries, exploration.
using System.Collections.Generic;
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>The scene each player on a game link stands in, by player id.</summary>
        private readonly Dictionary<int, int> sceneOf = new Dictionary<int, int>();
        /// <summary>The maps each player has entered: its unlocked maps.</summary>
        private readonly Dictionary<int, List<int>> visitedMaps = new Dictionary<int, List<int>>();
        /// <summary>When each exploring player started (server seconds).</summary>
        private readonly Dictionary<int, int> explorationStart = new Dictionary<int, int>();
        /// <summary>What each player's ended exploration gathered, until it is claimed.</summary>
        private readonly Dictionary<int, GetOfflineExplorationRewardResponse> explorationReward = new Dictionary<int, GetOfflineExplorationRewardResponse>();

        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleMap(Session s, int id, object request)
        {
            switch (id)
            {
                case QMessageTable.PLAYER_MOVE:
                    {
                        PositionDto p = ((PlayerMoveRequest)request).position;
                        if (s.Player != null && p != null)
                        {
                            s.Player.public_info.x = p.x;
                            s.Player.public_info.y = p.y;
                            s.Player.public_info.z = p.z;
                            foreach (Session other in InScene(s))
                            {
                                ScenePush(other, QMessageTable.PLAYER_MOVE_PUSH, new PlayerMovePush { player_id = s.Player.public_info.id, position = p });
                            }
                        }
                        Send(s, id, new PlayerMoveResponse());
                        return true;
                    }

                case QMessageTable.GET_UNLOCKED_MAP_LIST:
                    {
                        GetUnlockedMapListResponse rsp = new GetUnlockedMapListResponse();
                        List<int> maps;
                        if (s.Player != null && visitedMaps.TryGetValue(s.Player.public_info.id, out maps))
                        {
                            rsp.unlocked_map_cfg_id.AddRange(maps);
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.START_MAP_EXPLORATION:
                    if (s.Player != null)
                    {
                        explorationStart[s.Player.public_info.id] = Now();
                        Write(s.Player.public_info.name + " explores map " + ((StartMapExplorationRequest)request).map_config_id);
                    }
                    Send(s, id, new StartMapExplorationResponse());
                    return true;

                case QMessageTable.CANCEL_MAP_EXPLORATION:
                    {
                        int start;
                        if (s.Player != null && explorationStart.TryGetValue(s.Player.public_info.id, out start))
                        {
                            explorationStart.Remove(s.Player.public_info.id);
                            explorationReward[s.Player.public_info.id] = ExplorationReward(s.Player.scene_id, Now() - start);
                        }
                        Send(s, id, new CancelMapExplorationResponse());
                        return true;
                    }

                case QMessageTable.GET_OFFLINE_EXPLORATION_REWARD:
                    {
                        GetOfflineExplorationRewardResponse rsp;
                        if (s.Player == null || !explorationReward.TryGetValue(s.Player.public_info.id, out rsp))
                        {
                            rsp = new GetOfflineExplorationRewardResponse();
                        }
                        Send(s, id, rsp);
                        return true;
                    }

                case QMessageTable.GET_FALLEN_WELFARE_BOX:
                    // The map asks for its boxes once it has made its hero and read the enter-scene reply
                    // (QMapController.PostInit): from then on it is told of its scene, first what was held.
                    Send(s, id, new GetFallenWelfareBoxResponse());
                    s.Held?.ForEach(push => push());
                    s.Held = null;
                    return true;

                case QMessageTable.CLAIM_EXPLORATION_REWARD:
                    ClaimExploration(s, ((ClaimOfflineExplorationRewardRequest)request).claim_multiple);
                    Send(s, id, new ClaimOfflineExplorationRewardResponse());
                    return true;
            }
            return false;
        }

        /// <summary>
        /// One battle for each exploration_seconds explored; each battle drops 5 gold (item 3) and one
        /// of the exploration_drop material.
        /// </summary>
        private GetOfflineExplorationRewardResponse ExplorationReward(int mapId, int seconds)
        {
            int battles = seconds / settings.ExplorationSeconds;
            GetOfflineExplorationRewardResponse rsp = new GetOfflineExplorationRewardResponse
            {
                combat_counts = battles,
                map_config_id = mapId,
                offline_exploration_time = seconds,
            };
            if (battles > 0)
            {
                rsp.drop.Add(new ItemDto { cfg_id = 3, count = 5 * battles });
                rsp.drop.Add(new ItemDto { cfg_id = settings.ExplorationDrop, count = battles });
            }
            return rsp;
        }

        /// <summary>
        /// The drops times the multiple go to the player (gold) and the bag (the material). A 2x or 3x
        /// claim costs 1 or 2 blue diamonds a battle (MiscCfg 380001/380002 as they ship); short of
        /// them, nothing is claimed.
        /// </summary>
        private void ClaimExploration(Session s, int multiple)
        {
            GetOfflineExplorationRewardResponse reward;
            if (s.Player == null || multiple < 1 || !explorationReward.TryGetValue(s.Player.public_info.id, out reward))
            {
                return;
            }
            int cost = (multiple - 1) * reward.combat_counts;
            if (s.Player.blue_diamond < cost)
            {
                return;
            }
            s.Player.blue_diamond -= cost;
            explorationReward.Remove(s.Player.public_info.id);
            PlayerChangeDto change = new PlayerChangeDto { new_blue_diamond = s.Player.blue_diamond };
            foreach (ItemDto item in reward.drop)
            {
                if (item.cfg_id == 3)
                {
                    s.Player.gold += item.count * multiple;
                    change.new_gold = s.Player.gold;
                }
                else
                {
                    AddMaterial(s, item.cfg_id, item.count * multiple, change);
                }
            }
            SendPlayerChange(s, QMessageTable.CLAIM_EXPLORATION_REWARD, change);
        }

        /// <summary>
        /// The player leaves the scene it stood in (its players are told) and enters the asked one:
        /// the reply lists the players already there, who are told of the newcomer.
        /// </summary>
        private EnterSceneResponse EnterScene(Session s, EnterSceneRequest req)
        {
            EnterSceneResponse rsp = new EnterSceneResponse();
            if (s.Player == null)
            {
                return rsp;
            }
            LeaveScene(s, req.scene_id);
            s.Player.scene_id = req.scene_id;
            if (req.position != null)
            {
                s.Player.public_info.x = req.position.x;
                s.Player.public_info.y = req.position.y;
                s.Player.public_info.z = req.position.z;
            }
            sceneOf[s.Player.public_info.id] = req.scene_id;
            s.Held = new List<System.Action>();
            List<int> visited;
            if (!visitedMaps.TryGetValue(s.Player.public_info.id, out visited))
            {
                visited = new List<int>();
                visitedMaps[s.Player.public_info.id] = visited;
            }
            if (!visited.Contains(req.scene_id))
            {
                visited.Add(req.scene_id);
            }
            OtherPlayerEnterScenePush push = new OtherPlayerEnterScenePush { scene_id = req.scene_id };
            push.player.Add(Other(s.Player));
            foreach (Session other in InScene(s))
            {
                if (rsp.player.Count < req.load_player_count)
                {
                    rsp.player.Add(Other(other.Player));
                }
                ScenePush(other, QMessageTable.OTHER_PLAYER_ENTER_SCENE_PUSH, push);
            }
            return rsp;
        }

        /// <summary>The players of the scene the session's player stood in are told it left (for newScene, 0 when it went off line).</summary>
        private void LeaveScene(Session s, int newScene)
        {
            if (s.Link != QMessageService.LINK_GAME || s.Player == null || !sceneOf.ContainsKey(s.Player.public_info.id))
            {
                return;
            }
            foreach (Session other in InScene(s))
            {
                ScenePush(other, QMessageTable.OTHER_PLAYER_EXIT_SCENE_PUSH, new OtherPlayerExitScenePush { player_id = s.Player.public_info.id, new_scene_id = newScene });
            }
            sceneOf.Remove(s.Player.public_info.id);
        }

        /// <summary>
        /// A push to another player of the scene; while its map is being made (from its enter-scene request until the map
        /// asks for its boxes) it is held, to go out in order then.
        /// </summary>
        private void ScenePush(Session other, int id, object msg)
        {
            if (other.Held != null)
            {
                other.Held.Add(() => Send(other, id, msg));
            }
            else
            {
                Send(other, id, msg);
            }
        }

        /// <summary>The game links of the other players in the session's player's scene.</summary>
        private List<Session> InScene(Session s)
        {
            List<Session> list = new List<Session>();
            int scene;
            if (s.Player == null || !sceneOf.TryGetValue(s.Player.public_info.id, out scene))
            {
                return list;
            }
            foreach (Session other in sessions)
            {
                int otherScene;
                if (other != s && other.Link == QMessageService.LINK_GAME && other.Player != null && other.Player != s.Player
                    && sceneOf.TryGetValue(other.Player.public_info.id, out otherScene) && otherScene == scene)
                {
                    list.Add(other);
                }
            }
            return list;
        }

        private static OtherPlayerDto Other(PlayerDto p)
        {
            return new OtherPlayerDto { public_info = p.public_info, state = PlayerState.PLAYER_STEADY };
        }
    }
}
