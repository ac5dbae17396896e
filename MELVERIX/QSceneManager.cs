using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Changes scenes. There are no engine scene files: a scene is a root object that this manager
    /// makes with the scene's controller on it. A change is carried out on the next frame (like
    /// loading a level): the old scene root and every open window are destroyed, then the new root
    /// is made. Scene types: 1 login (QLoginScene), 2 role selection, 4 chapter levels (QSelectLevelController), 8 totem
    /// (QTotemController), 1024 battle (QFightController and its fighters), 2048 map (QMapController; the guild-fight map takes QGuildFightController).
    /// ChangeScene(type, sceneName, mapId, true) is the scripted first battle: the root is named
    /// after the scene and QFirstCombat.StartCombat(sceneName) runs battle/&lt;sceneName&gt;_&lt;ConfigId&gt;.lua.
    /// </summary>
    public class QSceneManager
    {
        public const int SCENE_NONE = 0;
        public const int SCENE_LOGIN = 1;
        public const int SCENE_SELECT_LEVEL = 4;
        public const int SCENE_TOTEM = 8;
        public const int SCENE_BATTLE = (int)EScene.Battle;
        public const int SCENE_MAP = 2048;

        private class SceneRequest
        {
            public int sceneType;
            public int sceneRes;
            public int mapId;
            public string sceneName;
            public bool isFirstCombat;
        }

        private static QSceneManager instance;

        public static QSceneManager Instance
        {
            get
            {
                if (null == instance)
                {
                    instance = new QSceneManager();
                }
                return instance;
            }
        }

        private int currentSceneType = SCENE_NONE;
        private Transform currentSceneRoot;
        private Transform global;

        /// <summary>The scene object "Global" that carries the managers.</summary>
        public Transform transGlobal
        {
            get
            {
                if (null == global)
                {
                    GameObject go = GameObject.Find("Global");
                    global = (null != go) ? go.transform : null;
                }
                return global;
            }
        }

        public int GetCurrentSceneType()
        {
            return currentSceneType;
        }

        /// <summary>The scene's controller names its root (QMapController does so in PreInit).</summary>
        public void SetCurrentSceneRoot(Transform root)
        {
            currentSceneRoot = root;
        }

        public void ChangeScene(int sceneType)
        {
            ChangeScene(sceneType, -1, -1);
        }

        public void ChangeScene(int sceneType, int sceneRes)
        {
            ChangeScene(sceneType, sceneRes, -1);
        }

        public void ChangeScene(int sceneType, int sceneRes, int mapId)
        {
            Request(new SceneRequest { sceneType = sceneType, sceneRes = sceneRes, mapId = mapId });
        }

        public void ChangeScene(int sceneType, string sceneName)
        {
            ChangeScene(sceneType, sceneName, -1, false);
        }

        public void ChangeScene(int sceneType, string sceneName, int mapId, bool isFirstCombat)
        {
            Request(new SceneRequest { sceneType = sceneType, sceneName = sceneName, mapId = mapId, isFirstCombat = isFirstCombat });
        }

        private void Request(SceneRequest request)
        {
            if (request.mapId >= 0)
            {
                QYGlobalData.Instance.CurrentMapId = request.mapId;
            }
            else if (request.sceneType == SCENE_MAP && currentSceneType == SCENE_MAP && QYGlobalData.Instance.IsInGuildFightScene)
            {
                // The map scene asked from the guild fight's map (QGuildFightData.OutGuildFightScene, its exit) is the
                // beginner's map, not the fight's again.
                QYGlobalData.Instance.CurrentMapId = GameConfig.BeginnerMapId;
            }
            QEventCenter.Instance.SendTimerHandlerEvent(QEventType.CORE_SCENE_LOAD, LoadScene, request, 0f, 1);
        }

        private void LoadScene(object param)
        {
            SceneRequest request = (SceneRequest)param;
            QUIManager.Instance.RemoveAllUI();
            if (null != currentSceneRoot)
            {
                // Gone before the new scene's scripts wake, as a level load does it.
                Object.DestroyImmediate(currentSceneRoot.gameObject);
                currentSceneRoot = null;
            }
            currentSceneType = request.sceneType;
            // The new scene is loaded here: replies held back while loading (QMapController.JumpToMap) go on.
            QYGlobalData.Instance.IsInLoading = false;

            if (request.isFirstCombat)
            {
                currentSceneRoot = new GameObject(request.sceneName).transform;
                QFirstCombat.StartCombat(request.sceneName);
                return;
            }

            switch (request.sceneType)
            {
                case SCENE_LOGIN:
                    currentSceneRoot = new GameObject("LoginScene").transform;
                    currentSceneRoot.gameObject.AddComponent<QLoginScene>();
                    break;
                case SCENE_SELECT_LEVEL:
                    currentSceneRoot = new GameObject("SelectLevelScene").transform;
                    currentSceneRoot.gameObject.AddComponent<QSelectLevelController>();
                    break;
                case SCENE_TOTEM:
                    // The scene's art (its camera and the loops' locators) is a blank placeholder.
                    currentSceneRoot = ((GameObject)Object.Instantiate(Resources.Load("TotemScene"))).transform;
                    currentSceneRoot.name = "TotemScene";
                    currentSceneRoot.gameObject.AddComponent<QTotemController>();
                    break;
                case SCENE_BATTLE:
                    currentSceneRoot = MakeBattleRoot();
                    break;
                case SCENE_MAP:
                    QMapData.Instance.RequestEnterScene(QYGlobalData.Instance.CurrentMapId, Vector3.zero);
                    currentSceneRoot = MakeMapRoot(request);
                    if (QYGlobalData.Instance.IsInGuildFightScene)
                    {
                        currentSceneRoot.gameObject.AddComponent<QGuildFightController>();
                    }
                    else
                    {
                        currentSceneRoot.gameObject.AddComponent<QMapController>();
                    }
                    QEventCenter.Instance.SendEvent(QEventType.EVENT_MAP_POST_ENTER_SCENE, null);
                    break;
                default:
                    currentSceneRoot = new GameObject("Scene_" + request.sceneType).transform;
                    break;
            }
            QEventCenter.Instance.SendEvent(QEventType.EVENT_GUIDE_SCENE_ENTER, request.sceneType);
        }

        /// <summary>
        /// The battle scene's objects: the fight controller on the root, one fighter a position of
        /// the combat kept by QMapData.EnterCombat (QYGlobalData.CombatInfo), named after it.
        /// </summary>
        private static Transform MakeBattleRoot()
        {
            Transform root = new GameObject("BattleScene").transform;
            CombatDto combat = QYGlobalData.Instance.CombatInfo.combatDto;
            List<QFightActorController> actors = new List<QFightActorController>();
            if (null != combat)
            {
                List<CombaterDto> combaters = new List<CombaterDto>(combat.host_team.combater);
                combaters.AddRange(combat.guest_team.combater);
                foreach (CombaterDto c in combaters)
                {
                    GameObject go = new GameObject(c.position_id.ToString());
                    go.transform.parent = root;
                    QFightActorController actor = go.AddComponent<QFightActorController>();
                    actor.PositionId = c.position_id;
                    actor.ConfigId = c.config_id;
                    actor.IsPlayer = c.type == (int)CombaterType.PLAYER;
                    actor.PlayerId = c.player_id;
                    actor.Hp = c.hp;
                    actor.HeadInfo = go.transform;
                    actors.Add(actor);
                }
            }
            QFightController fight = root.gameObject.AddComponent<QFightController>();
            fight.ActorControllerArray = actors.ToArray();
            fight.PlayerPosition = null != combat ? combat.my_position : 0;
            return root;
        }

        /// <summary>
        /// The map scene's objects that QMapController finds: Root, Root/respawns/&lt;id&gt; for each
        /// respawn point of the map (6 apart in a row), and Player; and Root/Navigation, the ground
        /// that a tap hits (a flat collider on the Navigation layer).
        /// </summary>
        private static Transform MakeMapRoot(SceneRequest request)
        {
            MapCfg cfg = QYGlobalData.Instance.CurrentMapConfig;
            string name = !string.IsNullOrEmpty(request.sceneName) ? request.sceneName
                : "Map_" + ((null != cfg) ? cfg.MapRes : request.sceneRes);
            Transform root = new GameObject(name).transform;
            Transform sceneRoot = new GameObject("Root").transform;
            sceneRoot.parent = root;
            Transform respawns = new GameObject("respawns").transform;
            respawns.parent = sceneRoot;
            if (null != cfg)
            {
                for (int i = 0; i < cfg.listRespawnId.Count; i++)
                {
                    Transform point = new GameObject(cfg.listRespawnId[i].ToString()).transform;
                    point.parent = respawns;
                    point.position = new Vector3(6 * i, 0, 0);
                }
            }
            GameObject ground = new GameObject("Navigation");
            ground.layer = GameConfig.LAYER_Navigation;
            ground.transform.parent = sceneRoot;
            ground.AddComponent<BoxCollider>().size = new Vector3(10000, 0, 10000);
            new GameObject("Player").transform.parent = root;
            if (null != cfg && QYGlobalData.Instance.IsInGuildFightScene)
            {
                // The guild fight's gates, which QGuildFightController finds (their art is a blank placeholder):
                // walls across the row of respawn points, the guest's camp at its first point (where the hero
                // stands), the host's at its last; each Obstacle a trigger box, off until the fight's script
                // (guild_fight.lua) switches it on.
                Transform gates = new GameObject("Gates").transform;
                gates.parent = root;
                MakeGate(gates, "GuestGuild", 3);
                MakeGate(gates, "HostGuild", 6 * (cfg.listRespawnId.Count - 1) - 3);
            }
            return root;
        }

        private static void MakeGate(Transform gates, string name, float x)
        {
            Transform gate = new GameObject(name).transform;
            gate.parent = gates;
            Transform collider = new GameObject("Collider").transform;
            collider.parent = gate;
            GameObject obstacle = new GameObject("Obstacle");
            obstacle.transform.parent = collider;
            obstacle.transform.position = new Vector3(x, 0, 0);
            obstacle.SetActive(false);
            obstacle.AddComponent<QBoxTrigger>().Size = new Vector3(1, 4, 40);
        }
    }
}
