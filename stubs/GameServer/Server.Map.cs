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
                                Send(other, QMessageTable.PLAYER_MOVE_PUSH, new PlayerMovePush { player_id = s.Player.public_info.id, position = p });
                            }
                        }
                        Send(s, id, new PlayerMoveResponse());
                        return true;
                    }
            }
            return false;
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
            OtherPlayerEnterScenePush push = new OtherPlayerEnterScenePush { scene_id = req.scene_id };
            push.player.Add(Other(s.Player));
            foreach (Session other in InScene(s))
            {
                if (rsp.player.Count < req.load_player_count)
                {
                    rsp.player.Add(Other(other.Player));
                }
                Send(other, QMessageTable.OTHER_PLAYER_ENTER_SCENE_PUSH, push);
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
                Send(other, QMessageTable.OTHER_PLAYER_EXIT_SCENE_PUSH, new OtherPlayerExitScenePush { player_id = s.Player.public_info.id, new_scene_id = newScene });
            }
            sceneOf.Remove(s.Player.public_info.id);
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
