/*
 * Walks the local player to a respawn point on a given map, first jumping or changing scene when
 * the player is elsewhere. StartMove stores the target and sets isAutoFindPath. On the same map it
 * walks at once; otherwise the scene-enter handler starts the walk after a delay that depends on
 * graphics quality. DoAutoFindPath clears the flag on entry, so later scene loads do nothing until
 * the next StartMove. When the player's auto-move ends within GameConfig.DistanceNpcSq of the
 * target, FindPathHasArrived is raised with the stored type.
 */
namespace MELVERIX
{
    using UnityEngine;

    [ExportToLua]
    public class QCommonFindPathController
    {
        /// <summary>
        /// Sent as the FindPathHasArrived payload, so listeners can tell which feature started the
        /// move.
        /// </summary>
        public enum AutoFindPathType
        {
            NullType = 0,
            GuildTaskType = 2,
            GuildTaskNPCType = 3, //寻路到NPC交接任务
            TaskType = 4,
            HuntType = 5,
            MapGuardianType = 6,
            CityRuins = 7,           //古城遗迹城门
            TreasureMap = 8,         //宝箱地图宝箱寻路
            CHRISTMAS = 9,           //圣诞节活动寻路
            MONSTER_NIAN = 10,       //年兽活动
            GuildCampFire = 11,
        }

        private int destPointId;
        private int destMapId;
        /// <summary>
        /// World position of the last walk started; it is kept after the walk so
        /// OnRoleAutoMoveEnd_Handler can test arrival.
        /// </summary>
        private Vector3 m_DestPosition = new Vector3();
        private bool isAutoFindPath = false;

        private AutoFindPathType findPathType;

        /// <summary>
        /// Events are registered once here. Destroy unregisters them and clears _instance, so
        /// Instance then creates a new object with handlers.
        /// </summary>
        private QCommonFindPathController()
        {
            RegisterEvent();
            Init();
        }

        private static QCommonFindPathController _instance = null;
        [ExportToLua]
        public static QCommonFindPathController Instance
        {
            get { return _instance ?? (_instance = new QCommonFindPathController()); }
        }

        public void Destroy()
        {
            UnregisterEvent();
            // _instance is cleared only when it still points at this object, so destroying an
            // older object leaves a newer one in place.
            if (_instance == this) _instance = null;
        }

        private void Init()
        {
            destPointId = 0;
            destMapId = 0;
            isAutoFindPath = false;
            findPathType = AutoFindPathType.NullType;
        }

        private void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QEventId.MapFightSceneEnterDone, MapSceneEnterDone_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.OnRoleAutoMoveEnd, OnRoleAutoMoveEnd_Handler);
        }

        private void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventId.MapFightSceneEnterDone, MapSceneEnterDone_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.OnRoleAutoMoveEnd, OnRoleAutoMoveEnd_Handler);
        }

        [ExportToLua]
        public void StartMove(int mapId, int pointId, AutoFindPathType type)
        {
            // Init comes first, so the target and type of an unfinished earlier move are
            // discarded.
            Init();
            findPathType = type;
            destMapId = mapId;
            destPointId = pointId;
            isAutoFindPath = true;
            if (QYGlobalData.Instance.CurrentMapId == destMapId)
            {
                DoAutoFindPath(null);
            }
            else
            {
                // Task moves jump through the current map controller; every other type reloads the
                // map scene with destMapId.
                if (type == AutoFindPathType.TaskType)
                {
                    QYGlobalData.Instance.CurrentMap.JumpToMap(mapId);
                }
                else
                {
                    QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_MAP, -1, destMapId);
                }
            }
        }

        private void MapSceneEnterDone_Handler(object param)
        {
            // Starts at the High delay, which is kept for any quality level not listed below.
            float delay1 = GameConfig.EnterSceneDelay3;
            switch (QGfxManager.Instance.QualityLevel)
            {
                case QGfxManager.GfxLevel.High:
                    delay1 = GameConfig.EnterSceneDelay3;
                    break;
                case QGfxManager.GfxLevel.Middle:
                    delay1 = GameConfig.EnterSceneDelay2;
                    break;
                case QGfxManager.GfxLevel.Low:
                    delay1 = GameConfig.EnterSceneDelay1;
                    break;
            }

            // The walk is deferred by delay1 through a timer event instead of being started
            // directly.
            QEventCenter.Instance.SendTimerHandlerEvent(QEventId.MoveToNPCTimerEvent, DoAutoFindPath, null, delay1);
        }

        private void DoAutoFindPath(object param)
        {
            if (isAutoFindPath)
            {
                isAutoFindPath = false;
                QMapController mapController = QYGlobalData.Instance.CurrentMap;
                // The flag is already cleared, so a missing map or respawn point cancels this move
                // instead of retrying on the next scene load.
                if (mapController == null) return;
                Transform dest_trans = mapController.GetRespawnById(destPointId);
                if (dest_trans == null) return;
                Vector3 dest_pos = dest_trans.position;
                m_DestPosition = dest_pos;
                mapController.player.MoveToWithAdjust(dest_pos, true);
                // DistanceSq compares squared distances; the auto-path UI is shown only when the
                // player starts at least that far from the target.
                if (UnityExtension.DistanceSq(m_DestPosition, QYGlobalData.Instance.Position) >= GameConfig.DistanceNpcSq)
                {
                    QCommon.CreateAutoPathFindingUi();
                }
            }
        }

        private void OnRoleAutoMoveEnd_Handler(object param)
        {
            // param must be an int player id. Move ends of other actors, or ends short of the
            // target, are ignored. The type is reset afterwards, so a later arrival reports
            // NullType.
            if (QYPlayerInfoData.Instance.PlayerId == (int)param && UnityExtension.DistanceSq(m_DestPosition, QYGlobalData.Instance.Position) < GameConfig.DistanceNpcSq)
            {
                QEventCenter.Instance.SendEvent(QEventId.FindPathHasArrived, findPathType);
                findPathType = AutoFindPathType.NullType;
            }
        }
    }
}
