using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the world map: entering the scene, moving, mount, state and combat entry.
    /// The enter-scene reply is kept in CachedEnterSceneData until the map controller builds the
    /// scene from it.
    /// </summary>
    public class QMapData : QBaseData
    {
        private static QMapData instance;
        public static QMapData Instance
        {
            get
            {
                if (instance == null) instance = new QMapData();
                return instance;
            }
        }

        public bool IsMapUIAwake;
        public EnterSceneResponse CachedEnterSceneData;
        /// <summary>Most other players shown on the map at once.</summary>
        public int mapPlayerNumber = 20;
        /// <summary>Npc ids the server has not yet placed on the map.</summary>
        private List<int> unInitNpcList = new List<int>();

        protected override void DoInit() { }
        public override void Cleanup() { CachedEnterSceneData = null; }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.ENTER_SCENE, EnterSceneResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_MONSTER_NIAN_STATE, GetMonsterNianStateResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_UNLOCKED_MAP_LIST, GetUnlockedMapListResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.PLAYER_MOVE_PUSH, PlayerMovePush_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.OTHER_PLAYER_ENTER_SCENE_PUSH, OtherPlayerEnterScenePush_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.OTHER_PLAYER_EXIT_SCENE_PUSH, OtherPlayerExitScenePush_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.SEND_MOUNT_CHANGESTATE_TOSERVER, SendMountChangeState_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.CHANGE_RARE_MONSTER_STATE_PUSH, ChangeRareMonsterStatePush_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.ENTER_SCENE, EnterSceneResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_MONSTER_NIAN_STATE, GetMonsterNianStateResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_UNLOCKED_MAP_LIST, GetUnlockedMapListResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.PLAYER_MOVE_PUSH, PlayerMovePush_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.OTHER_PLAYER_ENTER_SCENE_PUSH, OtherPlayerEnterScenePush_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.OTHER_PLAYER_EXIT_SCENE_PUSH, OtherPlayerExitScenePush_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.SEND_MOUNT_CHANGESTATE_TOSERVER, SendMountChangeState_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.CHANGE_RARE_MONSTER_STATE_PUSH, ChangeRareMonsterStatePush_Handler);
        }

        /// <summary>The HUD's mount button flipped the hero's state: the server hears whether it rides now.</summary>
        private void SendMountChangeState_Handler(object param)
        {
            RequestRideMount(QYGlobalData.Instance.ContainsMountState(QYGlobalData.MOUNT_STATE_TAKEOFFNOT_BATTLE));
        }

        /// <summary>The reply of the map left behind is dropped, so the new map waits for its own.</summary>
        public void RequestEnterScene(int sceneId, Vector3 position)
        {
            CachedEnterSceneData = null;
            EnterSceneRequest request = new EnterSceneRequest();
            request.scene_id = sceneId;
            request.position = new PositionDto { x = position.x, y = position.y, z = position.z };
            request.load_player_count = mapPlayerNumber;
            QMessageService.Instance.SendLogicMsg(QDataMsgId.ENTER_SCENE, request);
        }

        private void EnterSceneResponse_Handler(QProtoMessage msg)
        {
            CachedEnterSceneData = (EnterSceneResponse)msg.Msg;
            QEventCenter.Instance.SendEvent(QEventId.ENTER_SCENE_SUCCESS, CachedEnterSceneData);
            RequestGetUnlockedMapList();
        }

        /// <summary>The maps the role has unlocked (where exploration may go).</summary>
        public void RequestGetUnlockedMapList()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_UNLOCKED_MAP_LIST, new GetUnlockedMapListRequest());
        }

        private void GetUnlockedMapListResponse_Handler(QProtoMessage msg)
        {
            foreach (int mapId in ((GetUnlockedMapListResponse)msg.Msg).unlocked_map_cfg_id)
            {
                QYGlobalData.Instance.AddUnlockMap(mapId);
            }
        }

        /// <summary>The other players in the scene: one walks, arrives or leaves.</summary>
        private void PlayerMovePush_Handler(QProtoMessage msg)
        {
            QEventCenter.Instance.SendEvent(QEventId.OTHER_PLAYER_MOVE, msg.Msg);
        }

        private void OtherPlayerEnterScenePush_Handler(QProtoMessage msg)
        {
            QEventCenter.Instance.SendEvent(QEventId.ENTER_SCENE_OTHER_PLAYER, ((OtherPlayerEnterScenePush)msg.Msg).player);
        }

        private void OtherPlayerExitScenePush_Handler(QProtoMessage msg)
        {
            QEventCenter.Instance.SendEvent(QEventId.OTHER_PLAYER_LEAVE, ((OtherPlayerExitScenePush)msg.Msg).player_id);
        }

        /// <summary>A rare monster of the scene is fought, free again or gone.</summary>
        private void ChangeRareMonsterStatePush_Handler(QProtoMessage msg)
        {
            QEventCenter.Instance.SendEvent(QEventId.MAP_CHANGE_MONSTER_STATE_PUSH, msg.Msg);
        }

        public void RequestRoleMove(Vector3 position, bool isAuto)
        {
            PlayerMoveRequest request = new PlayerMoveRequest();
            request.position = new PositionDto { x = position.x, y = position.y, z = position.z };
            QMessageService.Instance.SendLogicMsg(QDataMsgId.PLAYER_MOVE, request);
        }

        public void RequestRideMount(bool isRide)
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.RIDE_MOUNT, new RideMountRequest { is_ride = isRide });
        }

        public void RequestChangePlayerState(PlayerState state)
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.CHANGE_PLAYER_STATE, new ChangePlayerStateRequest { state = state });
        }

        public void RequestWatchCombat(int playerId, WatchCombatType type)
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.WATCH_COMBAT, new WatchCombatRequest { player_id = playerId, watch_combat_type = type });
        }

        public void RequestGetMonsterNianState()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_MONSTER_NIAN_STATE, new GetMonsterNianStateRequest());
        }

        private void GetMonsterNianStateResponse_Handler(QProtoMessage msg)
        {
            QEventCenter.Instance.SendEvent(QEventId.MAP_CHANGE_MONSTER_STATE, msg.Msg);
        }

        public void RequestCancelTransformation()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.CANCEL_TRANSFORMATION, new CancelTransformationRequest());
        }

        public bool checkIsUnInitNpc(int npcId)
        {
            return unInitNpcList.Contains(npcId);
        }

        /// <summary>After a scene reload: ask again for the player's head state.</summary>
        public void RestoreStates()
        {
            RequestChangePlayerState((PlayerState)QYGlobalData.Instance.playerHeadState);
        }

        /// <summary>After the map is built: let the screens refresh their touch state.</summary>
        public void RestoreUIStatus()
        {
            QEventCenter.Instance.SendEvent(QEventId.ENABLE_SCREEN_TOUCH_MAP, true);
        }

        /// <summary>
        /// Keeps the combat for the battle scene and changes to it. cameraId and position belong
        /// to the cutscene before the fight.
        /// </summary>
        public void EnterCombat(CombatType combatType, CombatDto combat, int waveCount, int combatCfgId, bool changeScene = true, int cameraId = 0, Vector3 position = default(Vector3))
        {
            QYGlobalData.Instance.SaveCombatInfo(combatType, combat, waveCount, CfgManager.GetConfigById<CombatDescCfg>(combatCfgId));
            if (changeScene) QSceneManager.Instance.ChangeScene((int)EScene.Battle);
        }
    }
}
