/*
 * Runs one map scene in Unity. PreInit caches the singleton data managers, builds grouping
 * transforms under "Root", indexes respawn points by their numeric child names and creates the map
 * UI. PostInit then spawns the local player, patrol NPCs and static NPCs, applies the cached
 * enter-scene response and locks touch for a short delay. After that, actors are added, removed or
 * restyled by QEventCenter events. These events work on per-kind lists and on a SortedList of
 * other players keyed by id. Update handles taps and timed spark effects, and FixedUpdate handles
 * drag movement and distance-based visibility measured from cachedPlayerTrans.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace MELVERIX
{
    [ExportToLua]
    public class QMapController : QBaseController
    {
        /// <summary>
        /// One scheduled effect on a spark actor. stTime counts down to the moment the effect
        /// starts, then duration counts down to its release. isPlaying flips once, and fxInfo keeps
        /// the pooled instance so UpdateSpark can hand it back to QFxManager.
        /// </summary>
        class SparkFxInfo
        {
            /// <summary>
            /// Becomes true once stTime reaches zero and the effect has been requested from the
            /// pool. The start branch in UpdateSpark is then skipped on later frames.
            /// </summary>
            public bool isPlaying;
            /// <summary>
            /// Start delay in seconds. It is decremented by unscaled frame time until it is zero or
            /// below.
            /// </summary>
            public float stTime;
            public float duration;
            /// <summary>
            /// Id of an EffectDisplayCfg row. That row supplies the effect name, the hang-point
            /// bone, the offset and the rotation used when the effect starts.
            /// </summary>
            public int effectDisplayID;
            /// <summary>
            /// Pooled effect handle. It stays null until the effect starts, and it may hold a null
            /// fxObject if the pool could not produce one.
            /// </summary>
            public QFxManager.FxInfo fxInfo;
        }

        /// <summary>
        /// A temporary actor plus its effect schedule. UpdateSpark counts _duration down each frame
        /// and destroys _actor's GameObject once it reaches zero.
        /// </summary>
        class Spark
        {
            /// <summary>
            /// Remaining lifetime of the whole spark in seconds. It is taken from the loop time in
            /// the material config or passed directly to the second CreateSpark overload.
            /// </summary>
            public float _duration;
            public QActorController _actor;
            public List<SparkFxInfo> _fxList;
        }

        #region Variable
        /// <summary>
        /// Serves three purposes. It is the hold time before a drag starts steering the player, the
        /// value fingerTouchTime is reset to after each position sync, and the minimum real-time
        /// gap between other-player visibility passes in UpdateAllActorActive.
        /// </summary>
        const float FINGER_TOUCH_TIME = 0.3f;
        /// <summary>
        /// Squared distance limit for showing actors, set in PreInit. Squaring lets it be compared
        /// with SqrMagnitude without a square root. It is static, so every instance shares it and
        /// each PreInit overwrites it.
        /// </summary>
        static float DistanceNormalActorSq;
        /// <summary>
        /// Squared distance limit for drawing shadows, worked out the same way from the
        /// shadow-layer distance scaled by 0.6. It is normally smaller than the actor limit, so
        /// shadows drop out before the actor does.
        /// </summary>
        static float DistanceNormalShadowSq;

        /// <summary>
        /// Static and collection NPCs created by CreateNpc. For these actors, ID holds the respawn
        /// point and ConfigId holds the NpcCfg id.
        /// </summary>
        List<QActorController> listNpc = new List<QActorController>();
        /// <summary>
        /// Comma-separated PatrolNpcCfg ids set on the scene object. CreateAllPatrolNpc parses each
        /// entry with int.Parse, so an entry that is not a number throws during PostInit.
        /// </summary>
        [SerializeField]
        public string StrPatrolNpc;
        /// <summary>
        /// Patrol NPCs. They move on their own, so UpdateAllActorActive recomputes their visibility
        /// on every call, even when the player has not moved.
        /// </summary>
        List<QActorController> listPatrolNpc = new List<QActorController>();
        /// <summary>
        /// Light (wild) monsters created from the enter-scene response. ChangeLightMonsterState
        /// finds them by ConfigId.
        /// </summary>
        List<QActorController> listMonster = new List<QActorController>();
        /// <summary>
        /// Rare monsters. Their ID is overwritten with the rare-monster config id, and the delete
        /// and state-change pushes match on that id.
        /// </summary>
        List<QRareMonsterController> listRareMonster = new List<QRareMonsterController>();
        /// <summary>
        /// Other players keyed by player id. SortedList.Add throws on a duplicate key, so every
        /// creation path checks FindOtherPlayer first. The field is public and GetOtherPlayerList
        /// returns this same live instance.
        /// </summary>
        [System.NonSerialized]
        public SortedList<int, QActorController> listOtherPlayer = new SortedList<int, QActorController>();
        /// <summary>
        /// The members of the local player's team found in listOtherPlayer. AddTeamFollowTarget
        /// rebuilds it, and distance culling never hides the body of an actor in this list.
        /// </summary>
        List<QActorController> listTeamPlayer = new List<QActorController>();
        /// <summary>
        /// Fallen welfare boxes. Each is identified by ID (FallenWelfareCfg id) together with
        /// RespawnId (slot index within the config's position range).
        /// </summary>
        List<QActorController> listFallenWalfareBox = new List<QActorController>();
        /// <summary>
        /// Sparks that are still alive, advanced by UpdateSpark once per frame.
        /// </summary>
        List<Spark> listSpark = new List<Spark>();

        /// <summary>
        /// Maps each respawn id to its transform. PreInit fills it from the children of
        /// Root/respawns, and it is the source of every respawn-based spawn position.
        /// </summary>
        Dictionary<int, Transform> transRespawn;
        protected Transform transNpcRoot;
        Transform transPatrol;
        protected Transform transMonsterRoot;
        public Transform transOtherPlayerRoot { get; set; }
        Transform transPlayerRoot;
        Transform transSparkRoot;
        Transform effectRoot;
        /// <summary>
        /// Backing field for sceneCamera. It stays null until the first get, or until a value is
        /// assigned.
        /// </summary>
        QSceneCamera _sceneCamera;
        protected QMapData mapData;
        QMapExploringData exploreData;
        QGameModeManager gameModeMgr;
        QYGlobalData globalData;
        QGfxManager gfxMgr;
        Transform cachedPlayerTrans;
        /// <summary>
        /// Touch gate used by Update and FixedUpdate. It is false during the post-entry delay and
        /// is also toggled by ENABLE_SCREEN_TOUCH_MAP events, for example around cutscenes and map
        /// jumps.
        /// </summary>
        bool canTouchScene = true;
        /// <summary>
        /// When true, FixedUpdate skips distance culling so actors hidden by HiddenAllActor stay
        /// hidden. ShowAllActor and DoEnable clear it.
        /// </summary>
        [System.NonSerialized]
        public bool isHiddenAllActor = false;

        protected Transform uiRoot;
        protected Transform transHeadInfoRoot;
        protected Transform transComponent;
        [System.NonSerialized]
        [ExportToLua]
        public QMapUIController uiController;
        /// <summary>
        /// Seconds the current drag has been held. OnTouching accumulates it and OnTouchEnd reads
        /// it to tell a drag from a tap.
        /// </summary>
        protected float fingerTouchTime;
        /// <summary>
        /// True from the moment a tap starts a move, or misses everything, until touch end. Only
        /// while it is set does holding the finger steer the player.
        /// </summary>
        protected bool startFingerMove;
        /// <summary>
        /// The last actor tapped on the actor layer. It carries the highlight effect, and
        /// PlayerMoveEnd_Handler reads it to start collecting a fallen box once the walk to it
        /// ends.
        /// </summary>
        [System.NonSerialized]
        [ExportToLua]
        public QActorController actorClicked;
        /// <summary>
        /// Set by JumpToMap and never cleared in this class. Later jump requests on the same
        /// controller return immediately.
        /// </summary>
        bool IsJumpingToMap;

        public QSceneCamera sceneCamera
        {
            get
            {
                // Looks up QSceneCamera on the main camera the first time it is read, then returns
                // the cached value. The setter replaces the cache.
                return _sceneCamera ?? (_sceneCamera = Camera.main.GetComponent<QSceneCamera>());
            }
            set
            {
                _sceneCamera = value;
            }
        }

        /// <summary>
        /// The local player's controller. CreatePlayer assigns it, and it lives on the scene's
        /// "Player" transform.
        /// </summary>
        [ExportToLua]
        public QActorController player { get; set; }

        [ExportToLua]
        public Vector3 PlayerPosition
        {
            get
            {
                // Reads the transform cached in CreatePlayer, so it is only valid after PostInit
                // has created the player.
                return cachedPlayerTrans.position;
            }
        }
        #endregion

        #region Init Destroy
        /// <summary>
        /// Set at the end of PreDestroy. Update and FixedUpdate stop working once it is set, and
        /// DoDestroy checks it so the actor teardown runs only once.
        /// </summary>
        bool HasPreDestroyed = false;
        /// <summary>
        /// First setup phase. It binds data singletons and the global current-map reference, builds
        /// the transform hierarchy and respawn table, configures the camera and creates the UI.
        /// Everything PostInit spawns depends on what is built here.
        /// </summary>
        protected override void PreInit()
        {
            QGameManager.Instance.ResetGameTimeScale();
            // Resets the static visible-model counters on QActorController. Counts left over from
            // the previous scene therefore do not limit visibility here.
            ClearModelGlobalCounts();
            mapData = QMapData.Instance;
            exploreData = QMapExploringData.Instance;
            gameModeMgr = QGameModeManager.Instance;
            globalData = QYGlobalData.Instance;
            gfxMgr = QGfxManager.Instance;
            // Example with a normal actor distance of 40: 40 × 0.75 = 30, and squaring gives 900.
            // An actor at distance 29 (841) is shown and one at 31 (961) is hidden.
            DistanceNormalActorSq = gfxMgr.distanceNormal[GameConfig.LAYER_Actor] * 0.75f;
            DistanceNormalActorSq *= DistanceNormalActorSq;
            DistanceNormalShadowSq = gfxMgr.distanceNormal[GameConfig.LAYER_Shadow] * 0.6f;
            DistanceNormalShadowSq *= DistanceNormalShadowSq;

            // Tells the scene manager that this transform is the current scene root.
            QSceneManager.Instance.SetCurrentSceneRoot(transform);

            // Publishes this controller globally. ChangePlayerState reaches the player through
            // this reference, and DoDestroy clears it.
            globalData.CurrentMap = this;
            // Allows mounts only when the map config's IsMount is exactly 1. Any other value marks
            // mounts as unusable on this map.
            globalData.SetMountState((globalData.CurrentMapConfig.IsMount == 1) ?
                (int)QYGlobalData.MountCanUseState.CanUse : (int)QYGlobalData.MountCanUseState.CanNotUse);

            // The scene must contain "Root" and "Player" children. Everything created below is
            // parented under Root, and the player controller is attached to "Player".
            Transform root = transform.Find("Root");
            transPlayerRoot = transform.Find("Player");

            // The grouping objects are created at the scene origin and then parented under Root.
            // Actor transforms for each kind are parented to them, which keeps the hierarchy
            // sorted by kind.
            transNpcRoot = new GameObject().transform;
            transNpcRoot.name = "npc";
            transMonsterRoot = new GameObject().transform;
            transMonsterRoot.name = "monster";
            transOtherPlayerRoot = new GameObject().transform;
            transOtherPlayerRoot.name = "otherplayer";
            transPatrol = new GameObject().transform;
            transPatrol.name = "PatroNPC";

            // Parenting under Root ties the lifetime of these groups to the scene root.
            transPatrol.parent = root;
            transNpcRoot.parent = root;
            transMonsterRoot.parent = root;
            transOtherPlayerRoot.parent = root;
            transSparkRoot = new GameObject().transform;
            transSparkRoot.name = "spark";
            transSparkRoot.parent = root;

            // Reuses an authored "Effect" child if the scene has one and creates it otherwise.
            // StartMove parents its target-marker effect here.
            effectRoot = root.Find("Effect");
            if (effectRoot == null)
            {
                effectRoot = new GameObject().transform;
                effectRoot.gameObject.name = "Effect";
                effectRoot.parent = root;
            }

            // Root must contain "respawns", and every child name must parse as an int or int.Parse
            // throws. If two children share a name, the later child overwrites the earlier one
            // through the indexer.
            Transform tsRespawns = root.Find("respawns");
            transRespawn = new Dictionary<int, Transform>(tsRespawns.childCount);
            for (int i = 0; i < tsRespawns.childCount; ++i)
            {
                Transform child = tsRespawns.GetChild(i);
                transRespawn[int.Parse(child.name)] = child;
            }

            // Applies the scene camera's culling setup. A depth of -1 renders the main camera
            // before cameras with higher depth.
            QGfxManager.Instance.SetCameraCulling(Camera.main, QGfxManager.CameraType.SceneCamera);
            Camera.main.depth = -1;

            // Refreshes the bag-full state when the map is entered.
            QYBagData.Instance.UpdateBagFullState();

            // Runs last in PreInit because it fills transHeadInfoRoot and transComponent. Every
            // InitActor call made by PostInit's spawning receives these two transforms.
            LoadUI();
        }

        /// <summary>
        /// Second setup phase. It spawns actors, applies the cached enter-scene data, settles
        /// post-battle state, schedules the touch lockout and camera setup, and decides whether the
        /// player should auto-ride or dismount.
        /// </summary>
        protected override void PostInit()
        {
            // The player must exist first. Other-player placement, team following and culling all
            // read player or cachedPlayerTrans.
            CreatePlayer();

            CreateAllPatrolNpc();
            CreateAllNpc();

            // Applies the enter-scene response cached in QMapData. The hasInitScene guard lets
            // only the first response through, so a later ENTER_SCENE_SUCCESS event changes
            // nothing here.
            EnterScene_Handler(mapData.CachedEnterSceneData);

            mapData.RestoreUIStatus();

            // Post-battle handling. If the scene left is not a fight scene, the flag is cleared
            // and OnLeaveBattle runs.
            if (QYGlobalData.Instance.encounteredBattle)
            {
                if (QSceneManager.Instance.GetCurrentSceneType() != SceneType.FIGHT)
                {
                    // In case of the user forced-quit the battle during the battle was not over.
                    QYGlobalData.Instance.encounteredBattle = false;
                    OnLeaveBattle();
                }
                // Because && binds tighter than ||, this reads as (city-ruins scene and city-ruins
                // combat) or (guild-fight scene and guild-battle combat).
                if (QYGlobalData.Instance.IsInCityRuinsScene &&
                    QResultData.Instance.m_CombatType == ProtoBuf.CombatType.COMBAT_CITY_RUINS ||
                    QYGlobalData.Instance.IsInGuildFightScene &&
                    QResultData.Instance.m_CombatType == ProtoBuf.CombatType.COMBAT_GUILD_BATTLE)
                {
                    // Delay handed to the head-state timer: 10 in the city-ruins scene and 3
                    // otherwise, for example the guild-fight scene.
                    int time = 0;
                    if (globalData.IsInCityRuinsScene)
                    {
                        time = 10;
                    }
                    else
                    {
                        time = 3;
                    }

                    // A win restores the default head state at once. A loss shows the rest state,
                    // and a one-shot timer sets it back to default after the delay chosen above.
                    if (QResultData.Instance.IsWin)
                    {
                        QYGlobalData.Instance.ChangePlayerHeadState((int)ProtoBuf.PlayerHeadState.PHS_DEFAULT);
                    }
                    else
                    {
                        QYGlobalData.Instance.ChangePlayerHeadState((int)ProtoBuf.PlayerHeadState.PHS_REST);
                        QEventCenter.Instance.SendTimerActionEvent(QEventId.PLAYER_HEAD_STATE_TIMER, o =>
                        {
                            QYGlobalData.Instance.ChangePlayerHeadState((int)ProtoBuf.PlayerHeadState.PHS_DEFAULT);
                        }, null, time, false, 1);
                    }
                }
            }

            // Only on the guild map, notifies listeners that guild camp info should refresh.
            if (globalData.CurrentMapId == GameConfig.GuildMapId)
            {
                QEventCenter.Instance.SendEvent(QEventId.GUILD_CAMP_INFO_UPDATED);
            }

            // Registers achievement and title reach events as types the cached event manager
            // checks.
            QCachedEventManager.Instance.AddCheckType(QCachedEventType.REACH_ACHIEVEMENT);
            QCachedEventManager.Instance.AddCheckType(QCachedEventType.REACH_TITLE);

            // Picks the touch-lock delay from the graphics quality. An unknown level keeps
            // EnterSceneDelay3, the same value as High.
            float delayTime = GameConfig.EnterSceneDelay3;
            switch (QGfxManager.Instance.QualityLevel)
            {
                case QGfxManager.GfxLevel.High:
                    delayTime = GameConfig.EnterSceneDelay3;
                    break;
                case QGfxManager.GfxLevel.Middle:
                    delayTime = GameConfig.EnterSceneDelay2;
                    break;
                case QGfxManager.GfxLevel.Low:
                    delayTime = GameConfig.EnterSceneDelay1;
                    break;
                default:
                    break;
            }

            // Touch stays off until this one-shot timer fires.
            canTouchScene = false;
            QEventCenter.Instance.SendTimerActionEvent(QEventId.CHANGE_SCENE, o =>
            {
                canTouchScene = true;
            }, null, delayTime, false, 1);

            // Camera setup runs after the actors exist.
            InitCamera();

            QEventCenter.Instance.SendEvent(QEventId.LEVELUPTIMES_CHANAGED);

            QActivitySummaryData.Instance.GetDropExp();
            QFallenWelfareData.Instance.GetFallenWelfareBox();

            QEventCenter.Instance.SendEvent(QEventId.COLLECTION_NPC_TEAM_GET_MONSTER_BOSS_DATA);

            QAdTipsAutoData.Instance.ChangScenePlayNotice();

            // A forced pass so visibility is correct at once, without waiting for the player to
            // move.
            UpdateAllActorActive(true);

            if (QChristmasData.Instance.isUnlock && QChristmasData.Instance.isOpen)
            {
                QChristmasData.Instance.InitChristNpc();
            }

            QActivitySummaryData.Instance.UpdateActivityState();

            // When the player is transformed and the map allows transformation, a ride-capable
            // state is switched to can-not-ride and a dismount request is sent. Otherwise
            // DoMountOpration(false) may auto-ride the stored mount.
            if (QYPlayerInfoData.Instance.TransformationInfo.transfer_cfg_id > 0 &&
                globalData.CurrentMapConfig.IsTransformation == (int)QYGlobalData.MountCanUseState.CanUse)
            {
                // Only changes state when the player could ride. A player who already can't ride
                // is left alone.
                if (globalData.ContainsMountState(QYGlobalData.MountState.CanRide))
                {
                    globalData.SetMountState(QYGlobalData.MountState.CanNotRide);
                    QMapData.Instance.RequestRideMount(false);
                }
            }
            else
            {
                // Non-manual mode only rides, and only if the map allows mounts, the state is
                // CanRide and a mount id is set.
                DoMountOpration(false);
            }
        }

        /// <summary>
        /// Runs when the controller is re-enabled. It turns fog back on, clears the hidden flag,
        /// force-refreshes visibility, resets the player to idle, re-enables touch and rebuilds
        /// team following.
        /// </summary>
        protected override void DoEnable()
        {
            QGfxManager.Instance.EnableFog(true);
            // Cleared before the forced update so FixedUpdate also resumes culling afterwards.
            isHiddenAllActor = false;
            if (player != null)
            {
                UpdateAllActorActive(true);
                player.StopMove();
                player.EnterState(FSMState.Idle, true);
            }
            if (player != null)
            {
                // Moves the listener to the parent of the player's transform. CreatePlayer and
                // OnExitCutscene use the player transform itself.
                QSoundManager.Instance.MoveListenerTo(player.transform.parent);
            }
            QEventCenter.Instance.SendEvent(QEventId.ENABLE_HEADINFO, true);

            // Calls the handler directly instead of sending the event, which sets canTouchScene at
            // once.
            EnableTouch_Handler(true);
            // Rebuilds follow relationships, because team membership may have changed while the
            // controller was disabled.
            UpdateTeamInfo_Handler(null);
        }

        /// <summary>
        /// Disabling turns fog off and hides every actor body. The flag is cleared first so
        /// HiddenAllActor runs its loops and then sets the flag, which keeps FixedUpdate culling
        /// off.
        /// </summary>
        protected override void DoDisable()
        {
            QGfxManager.Instance.EnableFog(false);
            isHiddenAllActor = false;
            HiddenAllActor();
        }

        /// <summary>
        /// Tears down actors before destruction. Sound is cleared, the player's highlight and layer
        /// are restored and PreDestroy is called on every tracked actor. player must be non-null
        /// here because it is dereferenced without a check.
        /// </summary>
        public override void PreDestroy()
        {
            QSoundManager.Instance.ClearAllSfx();
            QSoundManager.Instance.MoveListenerToGlobal();
            // Removes the highlight and puts the hero model back on the actor layer before its
            // controller is torn down.
            QGfxManager.Instance.RemoveHLEffect(player.transBase);
            player.transBase.ChangeLayer(GameConfig.LAYER_Actor);
            player.PreDestroy();
            // Other players are null-checked. The remaining lists are iterated as they stand.
            foreach (QActorController other in listOtherPlayer.Values)
            {
                if (null != other)
                {
                    other.PreDestroy();
                }
            }
            for (var i = 0; i < listNpc.Count; ++i)
            {
                listNpc[i].PreDestroy();
            }
            for (int i = 0; i < listPatrolNpc.Count; ++i)
            {
                listPatrolNpc[i].PreDestroy();
            }
            for (int i = 0; i < listMonster.Count; ++i)
            {
                listMonster[i].PreDestroy();
            }
            for (int i = 0; i < listRareMonster.Count; ++i)
            {
                listRareMonster[i].PreDestroy();
            }
            for (int i = 0; i < listFallenWalfareBox.Count; ++i)
            {
                listFallenWalfareBox[i].PreDestroy();
            }
            // From now on Update and FixedUpdate return early, and DoDestroy will not repeat this
            // teardown.
            HasPreDestroyed = true;
        }

        /// <summary>
        /// Final cleanup. It runs PreDestroy if nothing has called it yet, cancels the
        /// monster-refresh timer and detaches from the global map reference.
        /// </summary>
        protected override void DoDestroy()
        {
            if (!HasPreDestroyed)
            {
                PreDestroy();
            }
            QEventCenter.Instance.RemoveTimerEvent(QEventId.REFRESH_MONSTER_START);
            // Clearing CurrentMap means global lookups stop reaching this controller once it is
            // gone.
            globalData.CurrentMap = null;
        }

        /// <summary>
        /// Subscribes the scene camera's pinch handler, then announces that the camera is preloaded
        /// and has entered.
        /// </summary>
        void InitCamera()
        {
            if (null != sceneCamera)
            {
                // When a QSceneCamera is found, the main camera is expected to carry a
                // PinchRecognizer as well, because its OnGesture is subscribed to directly.
                PinchRecognizer pinchGesture = Camera.main.GetComponent<PinchRecognizer>();
                pinchGesture.OnGesture += sceneCamera.OnPinch;
            }
            // The preload event is sent before the enter event.
            QEventCenter.Instance.SendEvent(QEventId.MAP_PRELOADED_CAMERA);
            QEventCenter.Instance.SendEvent(QEventId.MAP_ENTER_CAMERA);
        }
        #endregion


        #region Event
        /// <summary>
        /// Subscribes every map handler. Each subscription here has a matching removal in
        /// UnregisterEvent, so adding or renaming a handler means changing both lists.
        /// </summary>
        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QEventId.ENABLE_SCREEN_TOUCH_MAP, EnableTouch_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.ENTER_SCENE_SUCCESS, EnterScene_Handler);

            QEventCenter.Instance.RegisterEvent(QEventId.OTHER_PLAYER_MOVE, OtherPlayerMove_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.ROLE_MOVE_END, PlayerMoveEnd_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.PLAYER_AUTO_MOVE_END, PlayerAutoMoveEnd_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.ENTER_SCENE_OTHER_PLAYER, OtherPlayerEnter_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.OTHER_PLAYER_LEAVE, OtherPlayerExit_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.UPDATE_TEAM_INFO, UpdateTeamInfo_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_LEADER_CHANGE, OtherTeamLeaderChanged_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_MEMBER_JOINED, OtherTeamMemberJoined_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_MEMBER_LEAVE, OtherTeamMemberLeave_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.COLLECTION_NPC_REFRESH_NPC, CollectionNpcRefreshNpc_Handler);

            QEventCenter.Instance.RegisterEvent(QEventId.MAP_CHANGE_MONSTER_STATE, ChangePlayerState_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_COMPARE_NOTE_RESULT, ShowHeadCompareNotesResult_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_CHANGE_CHARACTER_STATE, ChangeLightMonsterState_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_CHANGE_WEAPON, PlayerChangeWeapon_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_CHANGE_CLOTH, PlayerChangeClothes_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.CHANGE_HEADERINFO_POSITION, ChangePlayerHeadInfoPosition_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_CUTSCENE_ON, OnEnterCutscene_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_CUTSCENE_OFF, OnExitCutscene_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.SHOW_OTHER_PLAYER, SetShowOtherCharacter_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.UPDATE_QUALITY, ChangeQuality_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.LOAD_SCENE_RECONNECT_SUCCESS, ReEnterGameSuccess_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_MONSTER_APPEAR, NewCreateRareMonsterState_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_MONSTER_VANISH, DeleteRareMonsterState_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_CHANGE_MONSTER_STATE_PUSH, UpdateRareMonsterState_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_CHANGE_ASSIST_PET, PlayerChangeAuxPet_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_CHANGE_SINGLE_WING, PlayerChangeWing_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_CHANGE_MOUNT, PlayerChangeMount_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.GET_EXP_SHOW, PlayerGetExpCreateFX_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.FALLEN_WALFARE_BOX_CREATE, CreateFallenWareBox_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.FALLEN_WALFARE_BOX_REMOVE, RemoveFallenWareBox_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_SCENE_ENTER_FOV_DONE, MapSceneEnterFovDone_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.FALLEN_WALFARE_BOX_REMOVE_ALL, RemoveAllFallenWareBox_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.RENAME_COMPLETE, ChangePlayerHeadInfoName_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_CHANGE_GUILD_NAME, RenameGuild_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MARRY_GUEST_CHANGE, UpdateMarryGuestHeadInfo_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.SHOW_BIGEXPRESSION, ShowBigExpression_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MOUNT_OPERATION, MountOperation_Handler);
            QEventCenter.Instance.RegisterEvent(QEventId.MAP_CHANGE_TRANSFORMATION, TransformationPush_Handler);            

            // The ride-mount push comes through the message service, not the event center. Its
            // handler takes a QProtoMessage.
            QMessageService.Instance.RegisterMsg(ProtoBuf.CmdID.EN_RIDE_MOUNT_PUSH, RideMountPush_Handler);
        }

        /// <summary>
        /// Mirror of RegisterEvent. It must remove exactly the same handler instances so no
        /// callback reaches a destroyed controller.
        /// </summary>
        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventId.ENABLE_SCREEN_TOUCH_MAP, EnableTouch_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.ENTER_SCENE_SUCCESS, EnterScene_Handler);

            QEventCenter.Instance.UnregisterEvent(QEventId.OTHER_PLAYER_MOVE, OtherPlayerMove_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.ROLE_MOVE_END, PlayerMoveEnd_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.PLAYER_AUTO_MOVE_END, PlayerAutoMoveEnd_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.ENTER_SCENE_OTHER_PLAYER, OtherPlayerEnter_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.OTHER_PLAYER_LEAVE, OtherPlayerExit_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.UPDATE_TEAM_INFO, UpdateTeamInfo_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_LEADER_CHANGE, OtherTeamLeaderChanged_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_MEMBER_JOINED, OtherTeamMemberJoined_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_MEMBER_LEAVE, OtherTeamMemberLeave_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.COLLECTION_NPC_REFRESH_NPC, CollectionNpcRefreshNpc_Handler);

            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_CHANGE_MONSTER_STATE, ChangePlayerState_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_COMPARE_NOTE_RESULT, ShowHeadCompareNotesResult_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_CHANGE_CHARACTER_STATE, ChangeLightMonsterState_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_CHANGE_WEAPON, PlayerChangeWeapon_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_CHANGE_CLOTH, PlayerChangeClothes_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.CHANGE_HEADERINFO_POSITION, ChangePlayerHeadInfoPosition_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_CUTSCENE_ON, OnEnterCutscene_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_CUTSCENE_OFF, OnExitCutscene_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.SHOW_OTHER_PLAYER, SetShowOtherCharacter_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.UPDATE_QUALITY, ChangeQuality_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.LOAD_SCENE_RECONNECT_SUCCESS, ReEnterGameSuccess_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_MONSTER_APPEAR, NewCreateRareMonsterState_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_MONSTER_VANISH, DeleteRareMonsterState_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_CHANGE_MONSTER_STATE_PUSH, UpdateRareMonsterState_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_CHANGE_ASSIST_PET, PlayerChangeAuxPet_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_CHANGE_SINGLE_WING, PlayerChangeWing_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_CHANGE_MOUNT, PlayerChangeMount_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.GET_EXP_SHOW, PlayerGetExpCreateFX_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.FALLEN_WALFARE_BOX_CREATE, CreateFallenWareBox_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.FALLEN_WALFARE_BOX_REMOVE, RemoveFallenWareBox_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_SCENE_ENTER_FOV_DONE, MapSceneEnterFovDone_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.FALLEN_WALFARE_BOX_REMOVE_ALL, RemoveAllFallenWareBox_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.RENAME_COMPLETE, ChangePlayerHeadInfoName_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_CHANGE_GUILD_NAME, RenameGuild_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MARRY_GUEST_CHANGE, UpdateMarryGuestHeadInfo_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.SHOW_BIGEXPRESSION, ShowBigExpression_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MOUNT_OPERATION, MountOperation_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventId.MAP_CHANGE_TRANSFORMATION, TransformationPush_Handler);            

            QMessageService.Instance.UnregisterMsg(ProtoBuf.CmdID.EN_RIDE_MOUNT_PUSH, RideMountPush_Handler);
        }

        /// <summary>
        /// Plays a pooled effect on the player for one second when experience is gained, and
        /// activates its object. player must exist.
        /// </summary>
        void PlayerGetExpCreateFX_Handler(object obj)
        {
            QFxManager.FxInfo info = QFxManager.Instance.CreateFxWithPool("6_pengquanbuff_fx",
                 1, player.transform, Vector3.zero, Quaternion.identity, true, 1f);
            info.fxObject.SetActive(true);
        }

       

        /// <summary>
        /// Creates the map UI, attaches QMapUIController, and finds the head-info root and the
        /// component template. The template is hidden because it is only passed on to InitActor.
        /// Subclasses may override this.
        /// </summary>
        protected virtual void LoadUI()
        {
            QUIManager.UI_Instance uiInstance = QUIManager.Instance.CreateUI(QUIManager.UIType.UI_Map);
            // The UI controller is added to the UI root object, and uiRoot becomes that object's
            // transform.
            uiController = uiInstance.objRoot.AddComponent<QMapUIController>();
            if (null != uiController)
            {
                uiRoot = uiController.transform;
                transHeadInfoRoot = uiRoot.Find("Root/HeadInfo");
                transComponent = uiRoot.Find("Root/Panel/Component");
                // The "Root/Panel/Component" object is hidden right away.
                transComponent.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Returns the respawn transform for an id, or null when there is none. SetPosition
        /// tolerates null, but SetPlayerPosInBase and SetOtherPlayerInBase read .position directly,
        /// so the map's first listed respawn id must exist.
        /// </summary>
        [ExportToLua]
        public Transform GetRespawnById(int id)
        {
            Transform respawn;
            if (transRespawn.TryGetValue(id, out respawn))
            {
                return respawn;
            }
            return null;
        }

        /// <summary>
        /// Linear search through static NPCs whose ID equals the respawn id. Returns the first
        /// match's ConfigId, or 0 when no NPC stands on that respawn.
        /// </summary>
        public int GetNpcIdByRespawn(int respawnId)
        {
            for (int i = 0; i < listNpc.Count; ++i)
            {
                QActorController actor = listNpc[i];
                if (respawnId == actor.ID)
                {
                    return actor.ConfigId;
                }
            }
            return 0;
        }
        #endregion


        #region Actor
        /// <summary>
        /// Spawns the NPCs configured for the current map, asks for the collection-NPC list, and
        /// spawns Nian monsters when that activity is unlocked and open.
        /// </summary>
        void CreateAllNpc()
        {
            int mapId = globalData.CurrentMapId;
            // A map with no NPC table entry spawns nothing here. The collection request and the
            // Nian monsters are skipped as well, because the method returns.
            if (!NpcLocationCfg.DicMapNpc.ContainsKey(mapId))
            {
                return;
            }
            var list = NpcLocationCfg.DicMapNpc[mapId];
            for (int i = 0; i < list.Count; ++i)
            {
                // Skips NPCs that QMapData reports as not to be initialised.
                if (!mapData.checkIsUnInitNpc(list[i].NpcOrMonsterId))  //is not unInit no abndon
                {
                    CreateNpc(list[i].NpcOrMonsterId, list[i].LocationId);
                }
            }

            // Asks the server for this map's collection NPCs.
            QCollectionNpcData.Instance.RequestGetCollectionNpcList(mapId);

            //年兽
            ActivitySummaryParam aSParam = QActivitySummaryData.Instance.FindParam2ByFunctionId((int)FunctionId.MONSTER_NIAN);
            // Creates every MonsterNianCfg row whose Map equals this map as an NPC of type
            // MONSTER_NIAN, then requests the Nian monster state.
            if (aSParam.isUnlock && aSParam.isRealOpen)
            {
                IList<CfgBase> listMonsterNianCfg = CfgManager.GetConfig<MonsterNianCfg>();
                for (int i = 0; i < listMonsterNianCfg.Count; i++)
                {
                    MonsterNianCfg monsterNianCfg = (MonsterNianCfg)listMonsterNianCfg[i];
                    if (mapId == monsterNianCfg.Map)
                    {
                        CreateNpc(monsterNianCfg.Id, monsterNianCfg.Location, QActorType.MONSTER_NIAN);
                    }
                }
                QMapData.Instance.RequestGetMonsterNianState();
            }

        }

        /// <summary>
        /// Creates one NPC at a respawn point. It returns without change when the same (pos, npcId)
        /// pair exists or a config lookup fails. The respawn id pos becomes the actor's ID, which
        /// the other NPC lookups match on.
        /// </summary>
        public void CreateNpc(int npcId, int pos, QActorType actorType = QActorType.NPC)
        {
            // Deduplication means repeating a call, for example from a collection timer, does not
            // spawn a second copy.
            if (IsNpcExist(pos, npcId))
            {
                return;
            }
            NpcCfg npcCfg = CfgManager.GetConfigById<NpcCfg>(npcId);
            if (null == npcCfg)
            {
                return;
            }
            AnimationCfg animCfg = CfgManager.GetConfigById<AnimationCfg>(npcCfg.Model);
            if (null == animCfg)
            {
                return;
            }
            // When a title exists it goes on its own line above the name. With title "Smith" and
            // name "Ann" the head label reads "Smith\nAnn".
            string name = QLanguage.GetLang(LangConfig.NPC_NAME, npcCfg.Id);
            string title = QLanguage.GetLang(LangConfig.NPC_TITLE, npcCfg.Id);
            if (!string.IsNullOrEmpty(title))
            {
                name = title + "\n" + name;
            }
            // The actor is listed, parented and tagged before it is positioned and initialised.
            var actor = QActorController.Create(pos, actorType, npcCfg, animCfg, name);
            listNpc.Add(actor);
            actor.transform.parent = transNpcRoot;
            actor.gameObject.tag = GameConfig.TAG_Npc;
            // If pos has no respawn transform, the actor keeps the position given by Create.
            SetPosition(actor, pos);
            // The head-info state comes from QActorHeadInfo.GetNpcState for this respawn and
            // config.
            QActorHeadInfo.ActorState state = QActorHeadInfo.GetNpcState(pos, npcCfg);
            actor.InitActor(transHeadInfoRoot, transComponent, state, true);
            // Announces the new actor on COLLECTION_NPC_CREATED.
            QEventCenter.Instance.SendEvent(QEventId.COLLECTION_NPC_CREATED, actor);
        }

        /// <summary>
        /// True when an NPC already stands at this respawn with this config id. Both must match, so
        /// different NPCs may share a respawn.
        /// </summary>
        bool IsNpcExist(int pointId , int npcId)
        {
            for (int i = 0; i < listNpc.Count; ++i)
            {
                QActorController actor = listNpc[i];
                if (pointId == actor.ID && npcId == actor.ConfigId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Spawns patrol NPCs from StrPatrolNpc. Each one is placed at the map's first respawn,
        /// then moved to its Born respawn, and it is given the respawn table so it can patrol.
        /// </summary>
        void CreateAllPatrolNpc()
        {
            if (string.IsNullOrEmpty(StrPatrolNpc))
            {
                return;
            }
            // For example, "12,15" yields ids 12 and 15, in that order.
            string[] strAry = StrPatrolNpc.Split(',');
            for(int i = 0; i < strAry.Length; i++)
            {
                int patrolNpcId = int.Parse(strAry[i]);
                PatrolNpcCfg patrolNpcCfg = CfgManager.GetConfigById<PatrolNpcCfg>(patrolNpcId);
                // A missing config returns from the method. Ids later in the list are then not
                // created.
                if (null == patrolNpcCfg)
                {
                    return;
                }
                int npcId = patrolNpcCfg.Npcid;
                NpcCfg npcCfg = CfgManager.GetConfigById<NpcCfg>(npcId);
                if (null == npcCfg)
                {
                    return;
                }
                AnimationCfg animCfg = CfgManager.GetConfigById<AnimationCfg>(npcCfg.Model);
                if (null == animCfg)
                {
                    return;
                }
                string name = QLanguage.GetLang(LangConfig.NPC_NAME, npcCfg.Id);
                // The patrol config id becomes the actor's ID and its ConfigId. GetNpcTransform
                // uses that id to find the PatrolNpcCfg again.
                QPatrolNpcController actor = QPatrolNpcController.Create(patrolNpcId, QActorType.PATROLNPC, patrolNpcCfg, animCfg, name);
                Transform actorTrans = actor.transform;
                actorTrans.parent = transPatrol;
                // Default placement at the map's first respawn. It is the fallback when
                // SetPosition below finds no Born respawn.
                Transform respawn = GetRespawnById(globalData.CurrentMapConfig.listRespawnId[0]);
                if (null != respawn)
                {
                    actorTrans.position = respawn.position;
                }
                actor.gameObject.tag = GameConfig.TAG_PatrolNpc;
                actor.InitActor(transHeadInfoRoot, transComponent, QActorHeadInfo.ActorState.None, true);
                // Passes the whole respawn table to the patrol controller.
                actor.SetPatrolNpcId(transRespawn);
                // If Born names an existing respawn, this moves the actor there.
                SetPosition(actor, patrolNpcCfg.Born);
                listPatrolNpc.Add(actor);
            }
        }

        /// <summary>
        /// Creates one wild monster per DTO. A null list creates nothing.
        /// </summary>
        void CreateLightMonsters(List<ProtoBuf.LightMonsterDto> monsters)
        {
            if (null != monsters)
            {
                for (int i = 0; i < monsters.Count; ++i)
                {
                    ProtoBuf.LightMonsterDto dto = monsters[i];
                    CreateWildMonster(dto.cfg_id, dto.position, dto.state);
                }
            }
        }

        /// <summary>
        /// Creates a light monster with the config id as its ID and places it at respawnPos.
        /// Missing configs return without creating anything. Its head info starts in the TASK
        /// state.
        /// </summary>
        void CreateWildMonster(int configId, int respawnPos, int state)
        {
            WildMonsterCfg wildMonsterCfg = CfgManager.GetConfigById<WildMonsterCfg>(configId);
            if (null == wildMonsterCfg)
            {
                return;
            }
            AnimationCfg animCfg = CfgManager.GetConfigById<AnimationCfg>(wildMonsterCfg.Model);
            if (null == animCfg)
            {
                return;
            }
            string name = QLanguage.GetLang(LangConfig.WILDMONSTER_NAME, wildMonsterCfg.Id);
            // QActorController.Create receives the config id as the actor id.
            var actor = QActorController.Create(wildMonsterCfg.Id, QActorType.LIGHT_MONSTER, wildMonsterCfg, animCfg, name);
            listMonster.Add(actor);
            actor.gameObject.tag = GameConfig.TAG_Monster;
            actor.transform.parent = transMonsterRoot;
            SetPosition(actor, respawnPos);
            actor.InitActor(transHeadInfoRoot, transComponent, QActorHeadInfo.ActorState.TASK, true);
        }

        /// <summary>
        /// Applies a box-list push. With remove_all every box is destroyed; otherwise only boxes of
        /// the first DTO's type are replaced. New boxes are then created from the list, so when
        /// remove_all is false the list must have at least one entry.
        /// </summary>
        void CreateFallenWareBox_Handler(object param)
        {
            Dictionary<string, object> dict = (Dictionary<string, object>)param;
            var list = (List<ProtoBuf.FallenWelfareBoxDto>)dict["box_list"];
            bool removeAll = (bool)dict["remove_all"];
            // The remove-all branch destroys and clears everything before recreating.
            if (removeAll)
            {
                for (int i = 0; i < listFallenWalfareBox.Count; i++)
                {
                    GameObject.Destroy(listFallenWalfareBox[i].gameObject);
                }

                listFallenWalfareBox.Clear();
            }
            else
            {
                // All DTOs in one push are treated as the same type, taken from list[0].
                int type = list[0].typeid;
                // The index only advances when nothing was removed. Remove shifts later items down
                // into slot i, so they would otherwise be skipped.
                for (int i = 0; i < listFallenWalfareBox.Count; )
                {
                    var actor = listFallenWalfareBox[i];
                    if (actor.ID == type)
                    {
                        listFallenWalfareBox.Remove(actor);
                        GameObject.Destroy(actor.gameObject);
                    }
                    else
                    {
                        i++;
                    }
                }
            }

            // Each config's PositionRange "begin;end" is an inclusive band of respawn ids, and
            // dto.position is a slot offset into it.
            for (int i = 0; i < list.Count; i++)
            {
                ProtoBuf.FallenWelfareBoxDto dto = list[i];
                var cfg = CfgManager.GetConfigById<FallenWelfareCfg>(dto.typeid);
                string[] limit = cfg.PositionRange.Split(';');
                int beginpos = int.Parse(limit[0]);
                int endpos = int.Parse(limit[1]);
                // Example: "10;14" gives rangeCount 5. Positions 0–4 land on respawns 10–14, and
                // position 5 is dropped silently.
                int rangeCount = endpos - beginpos + 1;
                if (dto.position < rangeCount)
                {
                    CreateFallenWareBox(cfg, dto.position, dto.position + beginpos);
                }
            }
        }

        /// <summary>
        /// Creates one box NPC. ID holds the FallenWelfareCfg id and RespawnId holds the slot index
        /// within its range, not the absolute respawn. The removal push and the collect request
        /// identify a box by this pair. Returns null when a config is missing.
        /// </summary>
        [ExportToLua]
        public QActorController CreateFallenWareBox(FallenWelfareCfg fallenWelfareCfg, int fallenWelfareBoxPosition, int respawnPos)
        {
            NpcCfg npcCfg = CfgManager.GetConfigById<NpcCfg>(fallenWelfareCfg.NpcId);
            
            if (null == npcCfg)
            {
                return null;
            }
            AnimationCfg animCfg = CfgManager.GetConfigById<AnimationCfg>(npcCfg.Model);
            if (null == animCfg)
            {
                return null;
            }
            string name = QLanguage.GetLang(LangConfig.NPC_NAME, npcCfg.Id);
            // The box uses the NpcCfg model named by the welfare config.
            QActorController actor = QActorController.Create(fallenWelfareCfg.Id, QActorType.FALLEN_WALFARE_BOX, npcCfg, animCfg, name);
            listFallenWalfareBox.Add(actor);
            actor.gameObject.tag = GameConfig.TAG_Npc;
            actor.transform.parent = transNpcRoot;
            SetPosition(actor, respawnPos);
            // Head info starts hidden (last argument false), unlike static NPCs. Distance culling
            // switches it on later.
            actor.InitActor(transHeadInfoRoot, transComponent, QActorHeadInfo.ActorState.None, false);
            // Set after InitActor. It stores the slot index, while respawnPos only decides where
            // the box is placed.
            actor.RespawnId = fallenWelfareBoxPosition;
            return actor;
        }

        /// <summary>
        /// Destroys every box and empties the list. Null entries are skipped.
        /// </summary>
        void RemoveAllFallenWareBox_Handler(object param)
        {
            for (int i = 0; i < listFallenWalfareBox.Count; i++)
            {
                if (listFallenWalfareBox[i] != null)
                {
                    GameObject.Destroy(listFallenWalfareBox[i].gameObject);
                }
            }
            listFallenWalfareBox.Clear();
        }

        /// <summary>
        /// Removes the first box matching the DTO's type and slot. With play_anim it plays the
        /// config's open effect and the "open" animation, and the object is destroyed after the
        /// animation's length. Otherwise the object is destroyed at once.
        /// </summary>
        void RemoveFallenWareBox_Handler(object param)
        {
            Dictionary<string, object> dict = (Dictionary<string, object>)param;
            var dto = (ProtoBuf.FallenWelfareBoxDto)dict["dto"];
            bool playAnim = (bool)dict["play_anim"];

            // Only the first match is handled, because the loop breaks right after it.
            for (int i = 0; i < listFallenWalfareBox.Count; i++)
            {
                var actor = listFallenWalfareBox[i];
                if (null != actor && actor.ID == dto.typeid && actor.RespawnId == dto.position)
                {
                    // The box leaves the list at once, so culling and clicks ignore it while the
                    // open animation plays.
                    listFallenWalfareBox.RemoveAt(i);

                    if (playAnim)
                    {
                        int typeId = actor.ID;
                        var cfg = CfgManager.GetConfigById<FallenWelfareCfg>(typeId);
                        if (cfg != null)
                        {
                            QFxManager.Instance.CreateFxWithPool(cfg.OpenFx,
                                1, actor.transform, Vector3.zero, Quaternion.identity, false, 0f);
                        }

                        // The timer carries the actor as its parameter. Its delay is the animation
                        // length that PlayAnimation returns.
                        QEventCenter.Instance.SendTimerActionEvent(QEventId.CHANGE_SCENE, newValue => {
                            var other = (QActorController)newValue;
                            GameObject.Destroy(other.gameObject);
                        }, actor, QCommon.PlayAnimation(actor.actorBase,"open"));
                    }
                    else
                    {
                        GameObject.Destroy(actor.gameObject);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Callback for the collect UI. It sends the collected box to the guild-fight flow, the
        /// wedding flow or the normal open request, depending on the current scene.
        /// </summary>
        void OnCollectFallenWareBox(object param)
        {
            var dto = (ProtoBuf.FallenWelfareBoxDto)param;
            if (globalData.IsInGuildFightScene)
            {
                QEventCenter.Instance.SendEvent(QEventId.GUILD_FIGHT_COLLECT_WONDERFUL_BOX, dto);
            }
            else if (globalData.IsInWeddingScene)
            {
                QEventCenter.Instance.SendEvent(QEventId.WEDDING_WONDERFUL_BOX, dto);
            }
            else
            {
                QFallenWelfareData.Instance.OpenFallenWalfareBox(dto);
            }
        }

        /// <summary>
        /// Creates a spark from a MaterialCfg. Para3 is split on '*' into "displayId,loopTime", an
        /// animation name, and ';'-separated effect entries. For example "501,8*show*10,0.5,2"
        /// gives display 501, a lifetime of 8, animation "show" and one effect.
        /// </summary>
        [ExportToLua]
        public void CreateSpark(int cfg_id, Vector3 position)
        {
            MaterialCfg materialCfg = CfgManager.GetConfigById<MaterialCfg>(cfg_id);
            // Para3 must have at least three '*' parts. The first part needs two comma fields,
            // otherwise an index or parse exception is thrown.
            string[] str = materialCfg.Para3.Split('*');
            int displayID = int.Parse(str[0].Split(',')[0]);
            int loopTime = int.Parse(str[0].Split(',')[1]);
            string animName = str[1];
            string[] resInfo = str[2].Split(';');
            // Converts the world position into a PositionDto for the second overload.
            CreateSpark(displayID, loopTime, new ProtoBuf.PositionDto { x = position.x, y = position.y, z = position.z }, animName, resInfo);
        }

        /// <summary>
        /// Creates a nameless SPARK actor from an NpcCfg model at the given position. It plays
        /// anim, then loops "idle", and registers a Spark whose effects UpdateSpark starts and
        /// releases on time.
        /// </summary>
        public void CreateSpark(int id, float duration, ProtoBuf.PositionDto dto, string anim, string[] allFx)
        {
            NpcCfg npcCfg = CfgManager.GetConfigById<NpcCfg>(id);
            if (null == npcCfg)
            {
                return;
            }
            AnimationCfg animCfg = CfgManager.GetConfigById<AnimationCfg>(npcCfg.Model);
            if (null == animCfg)
            {
                return;
            }
            // A spark carries no head-info name.
            QActorController actor = QActorController.Create(id, QActorType.SPARK, npcCfg, animCfg, string.Empty);
            actor.gameObject.tag = GameConfig.TAG_Spark;
            actor.transform.parent = transSparkRoot;
            actor.transform.position = new Vector3(dto.x, dto.y, dto.z);
            // Forces head info, body and shadow on right away, whatever the distance.
            UpdateActorActive(actor);

            // PlayAnimation returns the clip length. The timer uses it to switch to the looping
            // idle.
            float aTime = QCommon.PlayAnimation(actor.actorBase, anim);
            QEventCenter.Instance.SendTimerActionEvent(QEventId.CHANGE_SCENE, newValue => {
                QCommon.PlayAnimation(((QActorController)newValue).actorBase, "idle", true);
            }, actor, aTime);

            // Each entry is "displayId,startDelay,duration". For example "10,0.5,2" starts display
            // 10 after 0.5 s and releases it 2 s later.
            List<SparkFxInfo> listFxInfo = new List<SparkFxInfo>();
            for (int i = 0; i < allFx.Length; i++)
            {
                string[] resInfo = allFx[i].Split(',');
                // The invariant culture makes '.' the decimal separator on every device locale.
                SparkFxInfo newInfo = new SparkFxInfo { effectDisplayID = int.Parse(resInfo[0]), stTime = float.Parse(resInfo[1], CultureInfo.InvariantCulture), duration = float.Parse(resInfo[2], CultureInfo.InvariantCulture) };
                listFxInfo.Add(newInfo);
            }
            Spark newSpark = new Spark { _duration = duration, _actor = actor, _fxList = listFxInfo };
            listSpark.Add(newSpark);
        }

        /// <summary>
        /// Rebuilds the player's auxiliary pet from the stored config. The pet is shown only when
        /// the player is not transformed.
        /// </summary>
        void CreatePlayerAuxPet()
        {
            if (null != player)
            {
                // Releases the old pet first so a change does not leave two pets.
                player.ReleaseAuxPet(true);
                player.CreateAuxPet(QYPlayerInfoData.Instance.PlayerInfo.public_info.auxiliary_pet_cfg);

                if (QYPlayerInfoData.Instance.TransformationInfo.transfer_cfg_id == 0)
                {
                    player.ShowAuxPet(true);
                }
            }
        }

        /// <summary>
        /// Same pattern for the wing: release, recreate from the stored config, and show it only
        /// when untransformed.
        /// </summary>
        void CreatePlayerWing()
        {
            if (null != player)
            {
                player.ReleaseWing(true);
                player.CreateWing(QYPlayerInfoData.Instance.PlayerInfo.public_info.wing_cfg);
                if (QYPlayerInfoData.Instance.TransformationInfo.transfer_cfg_id == 0)
                {
                    player.ShowWing(true);
                }
            }
        }

        /// <summary>
        /// Spawns players from the enter-scene list that are not yet known. It then rebuilds team
        /// following and links other teams' followers to their leaders, and finally forces the
        /// local team visible.
        /// </summary>
        protected void CreateOtherPlayerList(List<ProtoBuf.OtherPlayerDto> otherPlayers)
        {
            if (null != otherPlayers)
            {
                for (int i = 0; i < otherPlayers.Count; ++i)
                {
                    // Skipping known ids keeps listOtherPlayer.Add from throwing on a duplicate
                    // key.
                    if (null == FindOtherPlayer(otherPlayers[i].public_info.id))
                    {
                        CreateOtherPlayer(otherPlayers[i]);
                    }
                }

                // The local team is wired first, so the next loop can exclude listTeamPlayer
                // members.
                AddTeamFollowTarget();

                foreach (QActorController actor in listOtherPlayer.Values)
                {
                    // An actor needs wiring when it has a leader, is not its own leader, and is
                    // not part of the local team.
                    if (null != actor && actor.LeaderId > 0 && actor.LeaderId != actor.ID && !listTeamPlayer.Contains(actor))
                    {
                        QActorController leader = null;
                        if (listOtherPlayer.TryGetValue(actor.LeaderId, out leader))
                        {
                            // The pre-increment gives each follower the next slot. A leader with
                            // MemberCount 0 gives its first follower index 1, and the second
                            // follower gets 2.
                            AddActorFollowTarget(actor, leader, ++leader.MemberCount);
                        }
                    }
                }

                // Team members are forced visible right away, whatever their distance.
                for (int i = 0; i < listTeamPlayer.Count; ++i)
                {
                    QActorController teammember = listTeamPlayer[i];
                    if (null != teammember)
                    {
                        teammember.SetHeadInfoActive(true);
                        teammember.ShowActorBase();
                        teammember.ShowShadow();
                    }
                }
            }
        }

        /// <summary>
        /// Builds one other-player actor from a DTO. It takes the model from the profession,
        /// equipment, guild, titles and transformation from the DTO, and the position from
        /// SetOtherPlayerInBase. Returns null for a null DTO or a missing config.
        /// </summary>
        protected virtual QActorController CreateOtherPlayer(ProtoBuf.OtherPlayerDto playerDto)
        {
            if (null == playerDto)
            {
                return null;
            }
            ProfessionCfg profCfg = CfgManager.GetConfigById<ProfessionCfg>(playerDto.public_info.profession);
            if (null == profCfg)
            {
                return null;
            }
            AnimationCfg animCfg = CfgManager.GetConfigById<AnimationCfg>(profCfg.Model);
            if (null == animCfg)
            {
                return null;
            }
            var other = QActorController.Create(playerDto.public_info.id, QActorType.OTHER_PLAYER, profCfg, animCfg, playerDto.public_info.name);
            // Married players show the profession's marriage clothes and weapon in place of their
            // own equipment. An id of 0 gives null.
            if (!QYGlobalData.Instance.CheckIsMarryPlayer(playerDto.public_info.id))
            {
                other.clothesConfig = playerDto.clothes_cfg_id > 0 ? CfgManager.GetConfigById<EquipmentCfg>(playerDto.clothes_cfg_id) : null;
                other.weaponConfig = playerDto.weapon_cfg_id > 0 ? CfgManager.GetConfigById<EquipmentCfg>(playerDto.weapon_cfg_id) : null;
            }
            else
            {
                other.clothesConfig = profCfg.MarryClothes > 0 ? CfgManager.GetConfigById<EquipmentCfg>(profCfg.MarryClothes) : null;
                other.weaponConfig = profCfg.MarryWeapon > 0 ? CfgManager.GetConfigById<EquipmentCfg>(profCfg.MarryWeapon) : null;
            }
            // Adding throws if the id is already present, which is why callers check
            // FindOtherPlayer first.
            listOtherPlayer.Add(other.ID, other);
            other.gameObject.tag = GameConfig.TAG_OtherPlayer;
            Transform t = other.transform;
            t.parent = transOtherPlayerRoot;
            // Temporary placement at the first respawn. SetOtherPlayerInBase decides the final
            // position.
            Transform respawn = GetRespawnById(globalData.CurrentMapConfig.listRespawnId[0]);
            if (null != respawn)
            {
                t.position = respawn.position;
            }
            other.Level = playerDto.public_info.level;
            other.LeaderId = playerDto.leader_id;
            // A null or empty guild name is written back into the DTO as an empty string.
            if (string.IsNullOrEmpty(playerDto.public_info.guild_name))
            {
                playerDto.public_info.guild_name = string.Empty;
            }
            other.GuildId = playerDto.public_info.guild_id;
            other.GuildName = playerDto.public_info.guild_name;
            other.GuildPosition = playerDto.public_info.guild_position;
            other.GuildStatus = playerDto.public_info.guild_statue;
            other.LeftHpRate = playerDto.left_hp_percent;
            other.TitleList = playerDto.public_info.titleIds;
            other.SpouseInfo = playerDto.public_info.spouse_info;
            other.ActorTransferCfgId = playerDto.public_info.transfer_info.transfer_cfg_id;
            other.TransferBeforeProfessionId = playerDto.public_info.profession;

            // The pet is skipped in the city-ruins scene, for married players and while
            // transformed (transfer id above 0). The wing is skipped only for the last two.
            if (!QYGlobalData.Instance.IsInCityRuinsScene && !QYGlobalData.Instance.CheckIsMarryPlayer(playerDto.public_info.id)
                && other.ActorTransferCfgId <= 0)
            {
                other.CreateAuxPet(playerDto.public_info.auxiliary_pet_cfg);
            }

            if (!QYGlobalData.Instance.CheckIsMarryPlayer(playerDto.public_info.id) && other.ActorTransferCfgId <= 0)
            {
                other.CreateWing(playerDto.public_info.wing_cfg);
            }

            // Head info starts hidden. Distance culling or the team pass turns it on.
            other.InitActor(transHeadInfoRoot, transComponent, QActorHeadInfo.ActorState.None, false);
            // The navigation agent is enabled after initialisation, which lets
            // OtherPlayerMove_Handler use MoveTo.
            other.navAgent.enabled = true;
            SetOtherPlayerInBase(playerDto, other);
            // Applies the player state carried in the DTO.
            other.ChangeActorState(playerDto.state);
            // The flower effect appears only when both the flower config and the remaining time
            // are positive, and it lasts for that remaining time.
            if (playerDto.left_flower_cfg_id > 0 && playerDto.left_flower_time > 0)
            {
                string flowerFxName = QFlowerData.Instance.GetFlowerFxName(playerDto.left_flower_cfg_id);
                if (!string.IsNullOrEmpty(flowerFxName))
                {
                    QFxManager.Instance.CreateFx(flowerFxName, 1, other.transform, Vector3.zero, Quaternion.identity, true, playerDto.left_flower_time);
                }
            }
            // Stores the mount config only when the DTO says the player is riding, and 0
            // otherwise.
            other.rideMountCfgId = playerDto.public_info.is_ride_mount ? playerDto.public_info.mount_cfg_id : 0;
            return other;
        }

        /// <summary>
        /// Places an other player. Team members start at the local player's position, and an
        /// all-zero DTO position falls back to the first respawn. The result is then jittered with
        /// QCommon.GetRandomPos so actors spawned on the same point do not overlap.
        /// </summary>
        protected virtual void SetOtherPlayerInBase (ProtoBuf.OtherPlayerDto playerDto, QActorController actorController)
        {
            Vector3 position = new Vector3(playerDto.public_info.x, playerDto.public_info.y, playerDto.public_info.z);
            // A team member appears next to the local player, whatever position its DTO reports.
            if (QTeamData.Instance.IsTeamMember(playerDto.public_info.id))
            {
                position = player.transform.position;
            }
            // The zero vector is treated as "no position sent".
            if (position.Equals(Vector3.zero))
            {
                position = GetRespawnById(globalData.CurrentMapConfig.listRespawnId[0]).position;
            }
            position = QCommon.GetRandomPos(position, 2);
            actorController.SetPosition(position);
        }

        /// <summary>
        /// Builds the local player. It picks the transformation model, the own hero or the marriage
        /// hero, attaches a QActorController to the "Player" transform, and copies guild, VIP and
        /// title data. It then places the player, adds pet and wing, and moves highlight and audio
        /// onto the player.
        /// </summary>
        protected virtual void CreatePlayer()
        {
            ActorBase heroBase;
            bool isTransformer = false;
            // The transformation model is used only when the player has a transfer id and the
            // current map's IsTransformation is non-zero.
            MapCfg cfg = CfgManager.GetConfigById<MapCfg>(QYGlobalData.Instance.CurrentMapId);
            if(cfg != null)
            {
                isTransformer = !(cfg.IsTransformation == 0);
            }
            // The hero model differs for married players. Both branches still prefer the
            // transformation model when it applies.
            if (!QYGlobalData.Instance.CheckIsMarryPlayer(QYPlayerInfoData.Instance.PlayerId))
            {
                if (QYPlayerInfoData.Instance.TransformationInfo.transfer_cfg_id > 0 && isTransformer)
                {
                    heroBase = QActorManager.Instance.CreateActor(20, QYPlayerInfoData.Instance.TransformationInfo.transfer_cfg_id, AnimationCullingType.BasedOnRenderers);
                }
                else
                {
                    heroBase = QActorManager.Instance.CreateOwnHero();
                }  
            }
            else
            {
                if (QYPlayerInfoData.Instance.TransformationInfo.transfer_cfg_id > 0 && isTransformer)
                {
                    heroBase = QActorManager.Instance.CreateActor(20, QYPlayerInfoData.Instance.TransformationInfo.transfer_cfg_id, AnimationCullingType.BasedOnRenderers);
                }
                else
                {
                    heroBase = QActorManager.Instance.CreateOwnMarryHero();
                }  
            }

            // The model is put on the player layer. The tap raycast on the actor layer therefore
            // misses it, while the second raycast includes this layer.
            heroBase.Instance.SetActive(true);
            Transform heroRoot = heroBase.Instance.transform;
            heroRoot.ChangeLayer(GameConfig.LAYER_Player);

            // The controller is attached to the scene's "Player" object, so player.transform is
            // transPlayerRoot.
            QActorController direOfHero = transPlayerRoot.gameObject.AddComponent<QActorController>();
            // Init receives the ready ActorBase as its last argument, which is the model chosen
            // above.
            direOfHero.Init(QYPlayerInfoData.Instance.PlayerId, QActorType.PLAYER, QYPlayerInfoData.Instance.Config, QYPlayerInfoData.Instance.AnimCfg, QYPlayerInfoData.Instance.Name, heroBase);
            direOfHero.Level = QYPlayerInfoData.Instance.Level;
            if (string.IsNullOrEmpty(QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_name))
            {
                QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_name = string.Empty;
            }
            direOfHero.GuildId = QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_id;
            direOfHero.GuildName = QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_name;
            direOfHero.GuildPosition = QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_position;
            direOfHero.GuildStatus = QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_statue;
            direOfHero.VipLevel = QYPlayerInfoData.Instance.VipLevel;
            direOfHero.TitleList = QYPlayerInfoData.Instance.PlayerInfo.public_info.titleIds;
            direOfHero.SpouseInfo = QYPlayerInfoData.Instance.PlayerInfo.public_info.spouse_info;

            // The head info is created with the shared roots and switched on at once. The local
            // player is not subject to distance culling.
            direOfHero.InitActor(transHeadInfoRoot, transComponent, QActorHeadInfo.ActorState.None, false);
            direOfHero.SetHeadInfoActive(true);
            direOfHero.navAgent.enabled = true;
            // player is assigned before the transformation speed and shadow setup, and before the
            // helper calls below that read it.
            player = direOfHero;

            player.ActorTransferCfgId = QYPlayerInfoData.Instance.TransformationInfo.transfer_cfg_id;
            // A transformed player takes its move speed from TransformationCfg when that row
            // exists, and its shadow is shown.
            if (isTransformer && QYPlayerInfoData.Instance.TransformationInfo.transfer_cfg_id > 0)
            {
                TransformationCfg cfgData = CfgManager.GetConfigById<TransformationCfg>(player.ActorTransferCfgId);
                if(cfgData != null)
                {
                    player.Speed = cfgData.Speed;
                }
                player.ShowShadow();
            }
            // Cached for the hot paths: position reads in touch handling, culling and
            // PlayerPosition.
            cachedPlayerTrans = player.transform;

            // Positioning comes after player is set, because SetPlayerPosInBase uses
            // player.findPath.
            SetPlayerPosInBase();

            // No pet in the city-ruins scene or for married players, and no wing for married
            // players. The same rules apply to other players.
            if (!QYGlobalData.Instance.IsInCityRuinsScene && !QYGlobalData.Instance.CheckIsMarryPlayer(QYPlayerInfoData.Instance.PlayerId))
            {
                CreatePlayerAuxPet();
            }
            if (!QYGlobalData.Instance.CheckIsMarryPlayer(QYPlayerInfoData.Instance.PlayerId))
            {
                CreatePlayerWing();
            }

            // The highlight goes on the model root. The sound listener follows the player's
            // controller transform.
            QGfxManager.Instance.AddHLEffect(heroRoot);
            QSoundManager.Instance.MoveListenerTo(direOfHero.transform);
        }

        /// <summary>
        /// Puts the player at the map's first respawn, or at the team leader's cached location when
        /// a path to it can be computed. The cached location is consumed either way, so a second
        /// call ignores it.
        /// </summary>
        protected virtual void SetPlayerPosInBase()
        {
            Vector3 posi = GetRespawnById(globalData.CurrentMapConfig.listRespawnId[0]).position;
            // LeaderLocation is set elsewhere when the player follows a leader across maps.
            ProtoBuf.MapLocationDto loc = QTeamData.Instance.LeaderLocation;
            if (loc != null)
            {
                Vector3 position = new Vector3(loc.position.x, loc.position.y, loc.position.z);
                // Cleared before the path test, so an unreachable location is not retried.
                QTeamData.Instance.LeaderLocation = null;
                // An unreachable leader position is only logged, and the player stays at the
                // respawn.
                if (player.findPath.CalculatePath(position))
                {
                    posi = position;
                }
                else
                {
                    QDebug.Log("Leader Pos Error: " + position.ToString());
                }
            }
            player.SetPosition(posi);
        }

        /// <summary>
        /// Destroys the first NPC matching both respawn and config and returns true. Returns false
        /// if none matches.
        /// </summary>
        public bool RemoveNpc(int respawnId, int npcId)
        {
            for(int i = 0; i < listNpc.Count; ++i)
            {
                QActorController actor = listNpc[i];
                if (null != actor && npcId == actor.ConfigId && respawnId == actor.ID)
                {
                    GameObject.Destroy(actor.gameObject);
                    listNpc.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Destroys and unlists an other player. An unknown id does nothing.
        /// </summary>
        void RemoveOtherPlayer(int playerId)
        {
            var other = FindOtherPlayer(playerId);
            if (null != other)
            {
                GameObject.Destroy(other.gameObject);
                listOtherPlayer.Remove(other.ID);
            }
        }

        /// <summary>
        /// Shows or hides the head info of the first NPC matching respawn and config.
        /// </summary>
        public void ShowNpcState(int respawnId, int npcId, bool show)
        {
            if (null != listNpc)
            {
                for (int i = 0; i < listNpc.Count; ++i)
                {
                    QActorController actor = listNpc[i];
                    if (null != actor && respawnId == actor.ID && npcId == actor.ConfigId)
                    {
                        listNpc[i].SetHeadInfoActive(show);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Moves an actor to a respawn transform via SpawnToPosition. An unknown respawn id leaves
        /// it where it is.
        /// </summary>
        protected void SetPosition(QActorController actor, int respawnPos)
        {
            Transform transPos = GetRespawnById(respawnPos);
            if (null != transPos)
            {
                actor.SpawnToPosition(transPos);
            }
        }

        /// <summary>
        /// Keyed lookup in the SortedList. Returns null when the id is absent.
        /// </summary>
        [ExportToLua]
        public QActorController FindOtherPlayer(int playerId)
        {
            QActorController other = null;
            listOtherPlayer.TryGetValue(playerId, out other);
            return other;
        }

        /// <summary>
        /// Changes the head-info state of the first NPC matching respawn and config. No match does
        /// nothing.
        /// </summary>
        public void ChangeNpcState(int pointId, int npcId, QActorHeadInfo.ActorState state)
        {
            for (int i = 0; i < listNpc.Count; ++i)
            {
                QActorController actor = listNpc[i];
                if (null != actor && npcId == actor.ConfigId && pointId == actor.ID)
                {
                    actor.HeadInfo.ChangeState(state);
                    return;
                }
            }
        }

        /// <summary>
        /// Finds the first light monster by config id and applies the new monster state.
        /// </summary>
        void ChangeLightMonsterState(int monster_id, ProtoBuf.MonsterState state)
        {
            if (null != listMonster)
            {
                for(int i = 0; i < listMonster.Count; ++i)
                {
                    QActorController actor = listMonster[i];
                    if (null != actor && monster_id == actor.ConfigId)
                    {
                        actor.ChangeActorState(state);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// For the local player the state goes through the global CurrentMap, which PreInit set to
        /// this controller. For anyone else it goes through the other-player list, and unknown ids
        /// are ignored.
        /// </summary>
        void ChangePlayerState(int player_id, ProtoBuf.PlayerState state)
        {
            if (QYPlayerInfoData.Instance.IsSelf(player_id))
            {
                QYGlobalData.Instance.CurrentMap.player.ChangeActorState(state);
            }
            else
            {
                QActorController other = null;
                listOtherPlayer.TryGetValue(player_id, out other);
                if (null != other)
                {
                    other.ChangeActorState(state);
                }
            }
        }

        /// <summary>
        /// Returns the head-info transform of the local or another player. Returns null when the
        /// player is unknown or its head info does not exist yet, which can happen while the scene
        /// is being entered.
        /// </summary>
        public Transform GetPlayerHeadInfo(int player_id)
        {
            if (QYPlayerInfoData.Instance.IsSelf(player_id))
            {
                if (player.HeadInfo != null)//处理进入场景多了一个判断
                {
                    return player.HeadInfo.cachedTransform;
                }
            }
            else
            {
                QActorController other = null;
                listOtherPlayer.TryGetValue(player_id, out other);

                if (null != other && other.HeadInfo != null)//处理进入场景多了一个判断
                {
                    return other.HeadInfo.cachedTransform;
                }
            }
            return null;
        }

        /// <summary>
        /// Shows the WIN head state for 10 seconds, then a timer resets it to None. Losers change
        /// nothing.
        /// </summary>
        void ShowPlayerCompareNotesResult(int player_id, bool is_win)
        {
            if (is_win)
            {
                // The local player is checked first, then the other-player list.
                QActorController actor = (player.ID == player_id) ? player : null;
                if (null == actor)
                {
                    listOtherPlayer.TryGetValue(player_id, out actor);
                }
                if (null != actor && actor.HeadInfo != null)
                {
                    actor.HeadInfo.ChangeState(QActorHeadInfo.ActorState.WIN);
                    // The timer carries the actor, so the callback resets the same actor it was
                    // set for.
                    QEventCenter.Instance.SendTimerHandlerEvent(QEventId.CHANGE_SCENE, ShowPlayerCompareNotesResult_Finished, actor, 10f);
                }
            }
        }
        /// <summary>
        /// Timer callback. It clears the result state if the actor and its head info still exist.
        /// </summary>
        private void ShowPlayerCompareNotesResult_Finished(object param)
        {
            QActorController actor = (QActorController)param;
            if (null != actor && actor.HeadInfo != null)
            {
                actor.HeadInfo.ChangeState(QActorHeadInfo.ActorState.None);
            }
        }

        /// <summary>
        /// Makes src follow target in slot index. The target is marked as its own leader and src's
        /// LeaderId points at it. src stops moving, then gets a QActorFollowTarget, reused if
        /// present, enabled and initialised. Nothing happens if either actor is null.
        /// </summary>
        void AddActorFollowTarget(QActorController src, QActorController target, int index)
        {
            if (null != src && null != target)
            {
                // Setting LeaderId to its own ID marks an actor as a leader. Checks like "LeaderId
                // == ID" elsewhere depend on this.
                target.LeaderId = target.ID;
                src.LeaderId = target.ID;
                src.StopMove();

                // The component is reused so repeated team changes do not stack follower
                // components.
                QActorFollowTarget followTarget = src.gameObject.GetComponent<QActorFollowTarget>();
                if (null == followTarget)
                {
                    followTarget = src.gameObject.AddComponent<QActorFollowTarget>();
                }
                // Enabled before Init, so RemoveActorFollowTarget's enabled check sees it as
                // active.
                followTarget.enabled = true;
                followTarget.Init(src, target, index);
            }
        }

        /// <summary>
        /// Stops an actor following by disabling its follower component. It is not destroyed, so
        /// AddActorFollowTarget can reuse it. A missing or already disabled component leaves the
        /// actor moving.
        /// </summary>
        void RemoveActorFollowTarget(QActorController actor)
        {
            if (null != actor)
            {
                QActorFollowTarget followTarget = actor.transform.GetComponent<QActorFollowTarget>();
                // The enabled check means actors that were not following keep their current
                // movement.
                if (null != followTarget && followTarget.enabled)
                {
                    actor.StopMove();
                    followTarget.enabled = false;
                }
            }
        }

        /// <summary>
        /// Casts the push and changes the state of the named player.
        /// </summary>
        void ChangePlayerState_Handler(object obj)
        {
            ProtoBuf.ChangePlayerStatePush push = (ProtoBuf.ChangePlayerStatePush)obj;
            ChangePlayerState(push.player_id, push.state);
        }

        /// <summary>
        /// Applies a compare-notes result push to winners and losers, then clears the cached copy.
        /// </summary>
        void ShowHeadCompareNotesResult_Handler(object param)
        {
            ProtoBuf.SyncCompareNotesResultPush push = (ProtoBuf.SyncCompareNotesResultPush)param;
            for (int i = 0; i < push.win_player.Count; ++i)
            {
                ShowPlayerCompareNotesResult(push.win_player[i], true);
            }
            for (int i = 0; i < push.lose_player.Count; ++i)
            {
                ShowPlayerCompareNotesResult(push.lose_player[i], false);
            }
            // Clearing the cache stops EnterScene_Handler from replaying this result on a later
            // scene entry.
            QYGlobalData.Instance.CachedCompareNotesResult = null;
        }

        /// <summary>
        /// Forwards a light-monster state push. The raw state value is cast to the MonsterState
        /// enum.
        /// </summary>
        void ChangeLightMonsterState_Handler(object obj)
        {
            ProtoBuf.ChangeLightMonsterStatePush push = (ProtoBuf.ChangeLightMonsterStatePush)obj;
            ChangeLightMonsterState(push.monster_cfg_id, (ProtoBuf.MonsterState)push.new_state);
        }

        /// <summary>
        /// Swaps the weapon on the player's current model. Nothing happens without a player or a
        /// model.
        /// </summary>
        void PlayerChangeWeapon_Handler(object param)
        {
            if (null != player && null != player.actorBase)
            {
                QActorManager.Instance.ChangeOwnWeapon(player.actorBase);
            }
        }

        /// <summary>
        /// Rebuilds the player's model with new clothes, keeping its local position, rotation,
        /// scale, highlight, layer and animation state. The rebuild is skipped while the player
        /// shows a transformation model on a map that allows it. Pet and wing are refreshed in
        /// every case.
        /// </summary>
        void PlayerChangeClothes_Handler(object param)
        {
            if (null != player && null != player.actorBase)
            {
                bool isTransformer = false;
                MapCfg cfg = CfgManager.GetConfigById<MapCfg>(QYGlobalData.Instance.CurrentMapId);
                if (cfg != null)
                {
                    isTransformer = !(cfg.IsTransformation == 0);
                }
                // Equivalent to: not transformed, or the map does not allow transformation. In
                // both cases the player is showing the normal hero model.
                if (QYPlayerInfoData.Instance.TransformationInfo.transfer_cfg_id <= 0 ||
                    (QYPlayerInfoData.Instance.TransformationInfo.transfer_cfg_id > 0 && !isTransformer))
                {
                    QGfxManager.Instance.RemoveHLEffect(player.transBase);
                    // The local transform is saved before the old model is released, so the new
                    // one can take its exact place.
                    Vector3 p = player.transBase.localPosition;
                    Quaternion q = player.transBase.localRotation;
                    Vector3 s = player.transBase.localScale;
                    player.transBase.ChangeLayer(GameConfig.LAYER_Actor);
                    // The old model is put back on the actor layer and released before the new
                    // hero is created.
                    QActorManager.Instance.ReleaseActor(player.actorBase, true);
                    ActorBase hero = QActorManager.Instance.CreateOwnHero();
                    Transform heroRoot = hero.Instance.transform;
                    heroRoot.ChangeLayer(GameConfig.LAYER_Player);
                    heroRoot.parent = player.transform;
                    heroRoot.localPosition = p;
                    heroRoot.localRotation = q;
                    heroRoot.localScale = s;

                    // The new model is assigned before the highlight and the state re-entry, which
                    // both act on player.actorBase.
                    player.actorBase = hero;
                    QGfxManager.Instance.AddHLEffect(player.transBase);

                    // Re-entering the current state restarts its animation on the new model.
                    player.EnterState(player.State, true);

                    // Re-applies the mount to the new model.
                    QActorManager.Instance.ResetMount(player.actorBase);
                }
            }
            // Clothes changes also refresh pet and wing, through the same handlers the separate
            // pet and wing events use.
            PlayerChangeAuxPet_Handler(param);
            PlayerChangeWing_Handler(param);
        }

        /// <summary>
        /// Recreates the player's pet, except in the city-ruins scene.
        /// </summary>
        void PlayerChangeAuxPet_Handler(object param)
        {
            if (!globalData.IsInCityRuinsScene)
            {
                CreatePlayerAuxPet();
            }
        }

        /// <summary>
        /// Recreates the player's wing whenever this event arrives.
        /// </summary>
        void PlayerChangeWing_Handler(object param)
        {
            CreatePlayerWing();
        }

        /// <summary>
        /// Applies guild name, position and status to a head label. For the local player, name and
        /// position are written into the player info data while the status goes on the controller,
        /// and then the label refreshes. For others the fields go on every matching controller.
        /// </summary>
        void ChangePlayerHeadInfoPosition_Handler(object param)
        {
            QActorHeadInfo.HeadInfoStuct data = (QActorHeadInfo.HeadInfoStuct)param;
            if (QYPlayerInfoData.Instance.IsSelf(data.playerId))
            {
                // The local head info is expected to read its guild name and position from
                // QYPlayerInfoData.
                QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_name = data.guildName;
                QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_position = (int)data.guildPosition;
                player.GuildStatus = (int)data.guildStatus;
                player.HeadInfo.UpdateHeadInfo();
            }
            else
            {
                // Every matching entry is updated, because the loop does not break.
                foreach (QActorController other in listOtherPlayer.Values)
                {
                    if (null != other && other.ID == data.playerId)
                    {
                        other.GuildName = data.guildName;
                        other.GuildPosition = (int)data.guildPosition;
                        other.GuildStatus = (int)data.guildStatus;
                        other.HeadInfo.UpdateHeadInfo();
                    }
                }
            }
        }

        /// <summary>
        /// Applies a rename push to the local player or to any other player with that id, then
        /// refreshes only the name line of the head info.
        /// </summary>
        void ChangePlayerHeadInfoName_Handler(object param)
        {
            ProtoBuf.RenamePush push = (ProtoBuf.RenamePush)param;
            if (QYPlayerInfoData.Instance.IsSelf(push.player_id))
            {
                player.Name = push.player_name;
                player.HeadInfo.UpdateHeadInfoName();
            }
            else
            {
                // SortedList.Values supports indexing, so this walks the players in id order.
                for (int i = 0; i < listOtherPlayer.Values.Count; ++i)
                {
                    QActorController other = listOtherPlayer.Values[i];

                    if (null != other && other.ID == push.player_id)
                    {
                        other.Name = push.player_name;
                        other.HeadInfo.UpdateHeadInfoName();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a collection-NPC refresh. NPCs of collect type are removed from every possible
        /// location, then the new one is spawned at once when nextAvailable is 0. It is scheduled
        /// through a timer with nextAvailable as the delay for any value other than 0 and -1. A
        /// value of -1 spawns nothing.
        /// </summary>
        void CollectionNpcRefreshNpc_Handler(object param)
        {
            if (param == null)
            {
                return;
            }
            QCollectionNpcData.CollectNpcData colData = (QCollectionNpcData.CollectNpcData)param;

            // Only NPCs whose config type is NT_COLLECT are removed. Other NPCs that share a
            // listed respawn stay.
            for (int i = 0; i < colData.possibleLocation.Count; i++)
            {
                int respawn = colData.possibleLocation[i];
                int npcId = GetNpcIdByRespawn(respawn);
                if (npcId != 0)
                {
                    NpcCfg npc = CfgManager.GetConfigById<NpcCfg>(npcId);
                    if (npc != null && npc.Type == (int)ProtoBuf.NpcType.NT_COLLECT)  //make sure it's a collection npc in case of not wanted error
                    {
                        RemoveNpc(respawn, npcId);
                    }
                }
            }

            // The value 0 means the NPC is available now.
            if (colData.nextAvailable == 0)
            {
                //创新的collection的npc
                CreateNpc(colData);
            }
            else if (colData.nextAvailable != -1)
            {
                //通过计时器去创建NPC
                QEventCenter.Instance.SendTimerHandlerEvent(QEventId.CHANGE_SCENE, CreateNpc, colData, colData.nextAvailable);
            }
        }

        /// <summary>
        /// Timer and direct callback that spawns the collection NPC at its chosen respawn. It only
        /// acts when the config's map is the current map.
        /// </summary>
        void CreateNpc(object param)
        {
            QCollectionNpcData.CollectNpcData colData = (QCollectionNpcData.CollectNpcData)param;
            // The map check also covers timer callbacks that fire after the current map id has
            // changed.
            if(colData.collectionNpcCfg.MapId == globalData.CurrentMapId)
                CreateNpc(colData.collectionNpcCfg.NpcId, colData.respawn, QActorType.NPC);
        }

        /// <summary>
        /// Sets the touch gate from the event payload, which must be a boxed bool.
        /// </summary>
        void EnableTouch_Handler(object param)
        {
            canTouchScene = (bool)param;
        }
        
        /// <summary>
        /// Guards EnterScene_Handler so only the first enter-scene response for this controller is
        /// applied.
        /// </summary>
        bool hasInitScene = false;

        /// <summary>
        /// Applies an enter-scene response. It spawns other players (except on the beginner map),
        /// records monster counts, rebuilds rare monsters, adds light monsters and the hunt NPC,
        /// and opens pending UIs. It also replays a cached compare-notes result and handles the
        /// map-400 camp fire check.
        /// </summary>
        void EnterScene_Handler(object param)
        {
            // A null payload returns before the flag is set, so a later valid response can still
            // initialise the scene.
            if (null == param || hasInitScene)
            {
                return;
            }
            hasInitScene = true;

            ProtoBuf.EnterSceneResponse enterScene = (ProtoBuf.EnterSceneResponse)param;

            // Other players are not spawned on the beginner map.
            if (QYGlobalData.Instance.CurrentMapId != GameConfig.BeginnerMapId)
            {
                CreateOtherPlayerList(enterScene.player);
            }
            QRefreshMonsterData.Instance.SetMapMonster(enterScene.monster_count);
            // Existing rare monsters are destroyed and the list cleared, so the response fully
            // defines the set.
            for (int i = 0; i < listRareMonster.Count; i++)
            {
                if (listRareMonster[i] != null)
                {
                    GameObject.Destroy(listRareMonster[i].gameObject);
                }
            }

            listRareMonster.Clear();
            CreateRareMonsters(enterScene.rare_monster);
            // Light monsters are created only when the response lists some.
            if (enterScene.lucky_trip_monster.Count > 0)
            {
                CreateLightMonsters(enterScene.lucky_trip_monster);
            }

            // Spawns the current hunt library's NPC when its MapId is this map. CreateNpc's
            // duplicate check prevents a second copy.
            if (QHuntData.Instance.m_HuntLibCfg != null && 
                QHuntData.Instance.m_HuntLibCfg.MapId == globalData.CurrentMapId)
            {
                CreateNpc(QHuntData.Instance.m_HuntLibCfg.NpcId, QHuntData.Instance.m_HuntLibCfg.MapPosition, QActorType.NPC);
            }

            // The flag is consumed here, so the guardian UI opens once.
            if (globalData.IsOpenGuardianUI)
            {
                QUIManager.Instance.CreateUI(QUIManager.UIType.UI_Guardian);
                globalData.IsOpenGuardianUI = false;
            }

            // Replays a result that arrived before the map existed.
            // ShowHeadCompareNotesResult_Handler clears the cache afterwards.
            if (QYGlobalData.Instance.CachedCompareNotesResult != null)
            {
                QEventCenter.Instance.SendEvent(QEventId.MAP_COMPARE_NOTE_RESULT, QYGlobalData.Instance.CachedCompareNotesResult);
            }

            // On map 400 the guild scene id and the player's guild id are compared modulo 1000.
            // For example 12005 and 3005 both give 5, so camp fire info is requested; a mismatch
            // sends the outside-guild reminder.
            if(QYGlobalData.Instance.CurrentMapId == 400)
            {
                if(QYGlobalData.Instance.GuildSceneId % 1000 == QYPlayerInfoData.Instance.GuildId % 1000)
                {
                    QGuildData.Instance.lastCampFireLevel = 0;
                    QGuildData.Instance.RequesetCampFireInfo();
                }
                else
                {
                    QEventCenter.Instance.SendEvent(QEventId.SHOW_CAMPFIRE_REMIND, QGuildData.CampFireRemind.OUTSIDE_GUILD_END);
                }
                
            }
        }

        /// <summary>
        /// A new leader was chosen for another team. The leader's MemberCount becomes the member
        /// count and the leader stops following anyone. Each listed member then follows it with its
        /// list position as slot.
        /// </summary>
        void OtherTeamLeaderChanged_Handler(object param)
        {
            Dictionary<string, object> ldc = (Dictionary<string, object>)param;
            int leader_id = (int)ldc["new_leader_id"];
            List<int> member_ids = (List<int>)ldc["members_id"];

            QActorController leader = null;
            if (listOtherPlayer.TryGetValue(leader_id, out leader))
            {
                // If the leader is not in the list, leader stays null. AddActorFollowTarget then
                // ignores every member.
                leader.MemberCount = member_ids.Count;
                //new leader
                RemoveActorFollowTarget(leader);
            }
            for (int j = 0; j < member_ids.Count; ++j)
            {
                QActorController member = null;
                if (listOtherPlayer.TryGetValue(member_ids[j], out member))
                {
                    // Slots here start at 0. Other paths start at 1 because they pre-increment
                    // MemberCount.
                    AddActorFollowTarget(member, leader, j);
                }
            }
        }

        /// <summary>
        /// Another player joined a team. When both are known, the joiner takes the next slot behind
        /// the leader and the leader stops following anyone. A self-join is ignored.
        /// </summary>
        void OtherTeamMemberJoined_Handler(object param)
        {
            Dictionary<string, object> ldc = (Dictionary<string, object>)param;
            int leader_id = (int)ldc["leader_id"];
            int joined_id = (int)ldc["member_id"];
            // A leader reported as joining its own team changes nothing.
            if (leader_id == joined_id)
            {
                return;
            }
            QActorController leader = null;
            QActorController joined = null;
            listOtherPlayer.TryGetValue(leader_id, out leader);
            listOtherPlayer.TryGetValue(joined_id, out joined);
            if (null != leader && null != joined)
            {
                // The count is raised first, so with 2 existing followers the joiner gets slot 3.
                leader.MemberCount++;
                leader.LeaderId = leader_id;
                joined.LeaderId = leader_id;
                AddActorFollowTarget(joined, leader, leader.MemberCount);
                RemoveActorFollowTarget(leader);
            }
        }

        /// <summary>
        /// Another player left a team. The leader's count drops, and if followers remain they are
        /// renumbered 1..n. The leaver's link is then cleared and it stops following.
        /// </summary>
        void OtherTeamMemberLeave_Handler(object param)
        {
            int leave_id = (int)param;
            QActorController leave = null;
            if (listOtherPlayer.TryGetValue(leave_id, out leave))
            {
                QActorController leader = null;
                // The leader is looked up by the leaver's LeaderId. When the leaver is itself a
                // leader, that is its own entry.
                listOtherPlayer.TryGetValue(leave.LeaderId, out leader);
                if (null != leader)
                {
                    leader.MemberCount--;
                    if (leader.MemberCount > 0)
                    {
                        // Example: three followers, one leaves. The count drops to 2, which is
                        // positive, so it resets to 0 and the two remaining followers get slots 1
                        // and 2.
                        leader.MemberCount = 0;
                        foreach (QActorController memb in listOtherPlayer.Values)
                        {
                            if (null != memb && memb.LeaderId == leader.ID && memb.ID != leave_id)
                            {
                                AddActorFollowTarget(memb, leader, ++leader.MemberCount);
                            }
                        }
                    }
                }
                // Cleared after renumbering so the leaver is not counted in the loop above.
                leave.LeaderId = 0;
                RemoveActorFollowTarget(leave);

                // On map 400, when the local player's guild id modulo 1000 differs from the guild
                // scene id, the local player is sent to SCENE_MIN.
                if (QYGlobalData.Instance.CurrentMapId == 400 &&
                    QYPlayerInfoData.Instance.GuildId % 1000 != QYGlobalData.Instance.GuildSceneId % 1000)
                {
                    QSceneManager.Instance.ChangeScene((int)QYGlobalData.SceneId.SCENE_MIN);
                }
            }
        }

        void ResetMemberCount(QActorController actor)
        {
            if (null != actor)
            {
                actor.MemberCount = 0;
            }
        }

        /// <summary>
        /// Team updates rebuild all local-team follow links.
        /// </summary>
        void UpdateTeamInfo_Handler(object param)
        {
            AddTeamFollowTarget();
        }

        /// <summary>
        /// Rebuilds follow links for the local team in team, virtual-battle and guild-fight modes.
        /// Old links and counts are cleared and listTeamPlayer is recollected. If the local player
        /// leads, every member follows it. Otherwise the local player follows the leader at slot 1
        /// and one other member takes slot 2. Outside these modes the player only stops following.
        /// </summary>
        void AddTeamFollowTarget()
        {
            // All three modes share one team-following layout.
            if (gameModeMgr.IsInTeamMode || gameModeMgr.IsVirtualBattleMode || gameModeMgr.IsGuildFightMode)
            {
                for (int i = 0; i < listTeamPlayer.Count; ++i)
                {
                    QActorController actor = listTeamPlayer[i];
                    if (null != actor)
                    {
                        ResetMemberCount(actor);
                        RemoveActorFollowTarget(actor);
                    }
                }
                // The local player is unlinked and its count reset before any new slots are
                // assigned.
                RemoveActorFollowTarget(player);
                ResetMemberCount(player);
                listTeamPlayer.Clear();
                QTeamData teamData = QTeamData.Instance;
                // Membership comes from QTeamData. Only members already spawned in listOtherPlayer
                // are included.
                foreach (QActorController other in listOtherPlayer.Values)
                {
                    if (null != other && teamData.IsTeamMember(other.ID))
                    {
                        listTeamPlayer.Add(other);
                    }
                }
                // As leader, members get slots 1..n behind the local player.
                if (teamData.IsTeamLeader())
                {
                    for (int i = 0; i < listTeamPlayer.Count; ++i)
                    {
                        QActorController memb = listTeamPlayer[i];
                        AddActorFollowTarget(memb, player, ++player.MemberCount);
                    }
                }
                else
                {
                    // A leader that is not spawned leaves the local player and the members
                    // unlinked.
                    QActorController leader = FindOtherPlayer(teamData.TeamLeaderId);
                    if (null != leader)
                    {
                        ResetMemberCount(leader);
                        // The local player takes slot 1 behind the leader.
                        AddActorFollowTarget(player, leader, ++leader.MemberCount);

                        for (int i = 0; i < listTeamPlayer.Count; ++i)
                        {
                            QActorController memb = listTeamPlayer[i];
                            if (memb.ID != leader.ID)
                            {
                                AddActorFollowTarget(memb, leader, ++leader.MemberCount);
                                // The break ends the loop after the first non-leader member gets
                                // slot 2.
                                break;
                            }
                        }
                    }
                }
            }
            else if (null != player)
            {
                // Outside team modes only the player's own follow link is removed.
                RemoveActorFollowTarget(player);
            }
        }

        /// <summary>
        /// Applies another player's move push. Actors following a leader are skipped because their
        /// follower component moves them. A visible or nearby actor with an active nav agent walks;
        /// every other case teleports to the destination.
        /// </summary>
        void OtherPlayerMove_Handler(object param)
        {
            ProtoBuf.PlayerMovePush push = (ProtoBuf.PlayerMovePush)param;
            if (null != push)
            {
                int playerId = push.player_id;
                Vector3 destPos = new Vector3(push.position.x, push.position.y, push.position.z);

                QActorController actor = FindOtherPlayer(playerId);
                if (null != actor)
                {
                    // Only free actors and leaders, whose LeaderId equals their own id, take
                    // positions from the push.
                    if (actor.LeaderId <= 0 || actor.LeaderId == playerId)
                    {
                        float sq = Vector3.SqrMagnitude(cachedPlayerTrans.position - actor.transform.position);
                        // Example with a limit of 900: an actor at squared distance 400 walks, one
                        // at 1600 that is hidden teleports, and no pathfinding is spent on it.
                        if (actor.IsBaseActive || sq < DistanceNormalActorSq)
                        {
                            if (actor.navAgent.isActiveAndEnabled)
                            {
                                actor.MoveTo(destPos);
                                return;
                            }
                        }
                        // Teleporting keeps a far or hidden actor in the right place for when
                        // culling shows it again.
                        actor.transform.position = destPos;
                    }
                }
            }
        }

        /// <summary>
        /// When the local player's walk ends and the clicked actor is a fallen box, opens a timed
        /// collect UI. It uses the MiscCfg text and Para1 seconds, and passes a DTO rebuilt from
        /// the box's ID and RespawnId.
        /// </summary>
        protected virtual void PlayerMoveEnd_Handler(object param)
        {
            int playerId = (int)param;
            if (actorClicked != null && actorClicked.ActorType == QActorType.FALLEN_WALFARE_BOX && 
                QYPlayerInfoData.Instance.IsSelf(playerId))
            {
                // Para1 is parsed with the invariant culture, so the config must use '.' as its
                // decimal separator.
                MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(QEventTips.MapSceneCollectBox);
                string str = QLanguage.GetLang(LangConfig.MISC_DESC1, miscCfg.Id);
                float collectTime = float.Parse(miscCfg.Para1, CultureInfo.InvariantCulture);

                // The DTO identifies the box by type and slot, matching what
                // RemoveFallenWareBox_Handler compares.
                var param1 = new ProtoBuf.FallenWelfareBoxDto()
                {
                    typeid = actorClicked.ID,
                    position = actorClicked.RespawnId,
                };
                
                QCommon.CreateCollectUI(str, OnCollectFallenWareBox,
                                        param1, collectTime);
            }
        }

        /// <summary>
        /// Reacts when auto-pathing reaches its goal. A treasure map opens a collect UI if treasure
        /// maps are usable, a guild camp fire opens its UI, and other kinds do nothing.
        /// </summary>
        protected virtual void PlayerAutoMoveEnd_Handler(object param)
        {
            QCommonFindPathController.AutoFindPathType autoPathType = (QCommonFindPathController.AutoFindPathType)(int)param;
            switch (autoPathType)
            {
                // The treasure map usability is checked here and again in OnTriggerTreasureMap,
                // after the collect time has run.
                case QCommonFindPathController.AutoFindPathType.TreasureMap:
                    if (QGameModeManager.Instance.CanUseTreasureMap)
                    {
                        MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(QEventTips.MapSceneCollectTreasureMap);
                        string str = QLanguage.GetLang(LangConfig.MISC_DESC1, miscCfg.Id);
                        float collectTime = float.Parse(miscCfg.Para1, CultureInfo.InvariantCulture);

                        QCommon.CreateCollectUI(str, OnTriggerTreasureMap, null, collectTime);
                    }
                    break;
                // The Nian monster type has no action on arrival.
                case QCommonFindPathController.AutoFindPathType.MONSTER_NIAN:
                    break;
                case QCommonFindPathController.AutoFindPathType.GuildCampFire:
                    QUIManager.Instance.CreateUI(QUIManager.UIType.UI_GuildFire);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Collect-UI callback. It opens the treasure map tips if treasure maps are still usable.
        /// </summary>
        void OnTriggerTreasureMap(object param)
        {
            if (QGameModeManager.Instance.CanUseTreasureMap)
            {
                QBagData.Instance.CreateTreasureMapTipsUI();
            }
        }

        /// <summary>
        /// Reapplies camera culling after a quality change.
        /// </summary>
        void ChangeQuality_Handler(object param)
        {
            QGfxManager.Instance.SetCameraCulling(Camera.main, QGfxManager.CameraType.SceneCamera);
        }

        /// <summary>
        /// After a reconnect, asks to re-enter the current map at the hero model's current world
        /// position.
        /// </summary>
        protected virtual void ReEnterGameSuccess_Handler(object param)
        {
            mapData.RequestEnterScene(QYGlobalData.Instance.CurrentMapId, player.actorBase.Instance.transform.position);
        }

        /// <summary>
        /// Creates rare monsters from an appear push. Only the combat and idle states produce
        /// actors.
        /// </summary>
        void NewCreateRareMonsterState_Handler(object param)
        {
            ProtoBuf.NewRareMonsterStatePush push = (ProtoBuf.NewRareMonsterStatePush)param;
            CreateRareMonsters(push.monsters);
        }

        /// <summary>
        /// Destroys and unlists the first rare monster with the given id. Its head info is reset to
        /// None first.
        /// </summary>
        void DeleteRareMonsterState_Handler(object param)
        {
            int rareMonsterID = (int)param;
            for (int i = 0; i < listRareMonster.Count; ++i)
            {
                // Indexes the entry before its null check, so entries are expected to be non-null.
                if (listRareMonster[i].ID == rareMonsterID)
                {
                    var actor = listRareMonster[i];
                    if (null != actor)
                    {
                        actor.HeadInfo.ChangeState(QActorHeadInfo.ActorState.None);
                        GameObject.Destroy(actor.gameObject);
                        listRareMonster.Remove(actor);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Applies a rare-monster state push. Combat and idle change the head-info state, and any
        /// other state removes and destroys the monster.
        /// </summary>
        void UpdateRareMonsterState_Handler(object param)
        {
            ProtoBuf.ChangeRareMonsterStatePush push = (ProtoBuf.ChangeRareMonsterStatePush)param;
            for (int i = 0; i < listRareMonster.Count; ++i)
            {
                if (push.rare_monster_id == listRareMonster[i].ID)
                {
                    // The push's MonsterState maps onto the head-info states RARE_MONSTER_BATTLE
                    // and RARE_MONSTER_FREE.
                    if (push.new_state == ProtoBuf.MonsterState.LM_STATE_COMBAT)
                    {
                        listRareMonster[i].HeadInfo.ChangeState(QActorHeadInfo.ActorState.RARE_MONSTER_BATTLE);
                    }
                    else if (push.new_state == ProtoBuf.MonsterState.LM_STATE_NONE)
                    {
                        listRareMonster[i].HeadInfo.ChangeState(QActorHeadInfo.ActorState.RARE_MONSTER_FREE);
                    }
                    else
                    {
                        // Head info is reset before the actor is destroyed, as in
                        // DeleteRareMonsterState_Handler.
                        QRareMonsterController actor = listRareMonster[i];
                        actor.HeadInfo.ChangeState(QActorHeadInfo.ActorState.None);
                        listRareMonster.Remove(actor);
                        GameObject.Destroy(actor.gameObject);
                    }
                }
            }
        }

        /// <summary>
        /// Creates rare monsters for DTOs in the combat or idle state, at the config's PositionId,
        /// with a survival time from expiration_time. A missing config returns from the method, so
        /// later DTOs are not created.
        /// </summary>
        void CreateRareMonsters(List<ProtoBuf.RareMonsterDto> monsters)
        {
            if (null != monsters)
            {
                for (int i = 0; i < monsters.Count; ++i)
                {
                    ProtoBuf.RareMonsterDto dto = monsters[i];
                    // DTOs in any other state are skipped.
                    if (dto.state == (int)ProtoBuf.MonsterState.LM_STATE_COMBAT || dto.state ==  (int)ProtoBuf.MonsterState.LM_STATE_NONE)
                    {
                        RareMonsterCfg rareMonsterCfg = CfgManager.GetConfigById<RareMonsterCfg>(dto.cfg_id);
                        if (null == rareMonsterCfg)
                        {
                            return;
                        }

                        MonsterDescCfg monsterCfg = CfgManager.GetConfigById<MonsterDescCfg>(rareMonsterCfg.MonsterDescId);
                        if (null == monsterCfg)
                        {
                            return;
                        }
                        AnimationCfg animCfg = CfgManager.GetConfigById<AnimationCfg>(monsterCfg.Model);
                        if (null == animCfg)
                        {
                            return;
                        }
                        string name = QLanguage.GetLang(LangConfig.MONSTERDESC_NAME, monsterCfg.Id);
                        var actor = QRareMonsterController.Create(monsterCfg.Id, QActorType.RAREMONSTER, monsterCfg, animCfg, name);
                        actor.SetSurvivalTime(dto.expiration_time);
                        listRareMonster.Add(actor);
                        actor.gameObject.tag = GameConfig.TAG_Monster;
                        // ID is replaced with the rare-monster config id after Create used the
                        // description id. The delete and state pushes match on this value.
                        actor.ID = dto.cfg_id;
                        actor.transform.parent = transMonsterRoot;
                        // The rare-monster config, not the DTO, decides the respawn point.
                        SetPosition(actor, rareMonsterCfg.PositionId);
                        if (dto.state == (int)ProtoBuf.MonsterState.LM_STATE_COMBAT)
                        {
                            actor.InitActor(transHeadInfoRoot, transComponent, QActorHeadInfo.ActorState.RARE_MONSTER_BATTLE, true);
                        }
                        else if (dto.state == (int)ProtoBuf.MonsterState.LM_STATE_NONE)
                        {
                            actor.InitActor(transHeadInfoRoot, transComponent, QActorHeadInfo.ActorState.RARE_MONSTER_FREE, true);
                        }
                    }
                }
            }
        }
        #endregion

        #region Touch Player
        /// <summary>
        /// True when the other player is in the local player's team: the other follows the local
        /// player, the local player follows the other, or both share the same positive leader.
        /// Example: local LeaderId 7 and dto leader_id 7 gives true.
        /// </summary>
        bool IsMyTeamMember(ProtoBuf.OtherPlayerDto otherPlayerDto)
        {
            return otherPlayerDto.leader_id == player.ID || player.LeaderId == otherPlayerDto.public_info.id
                || (player.LeaderId == otherPlayerDto.leader_id && player.LeaderId > 0);
        }

        /// <summary>
        /// True when the other player's leader is already spawned, meaning it belongs to a team
        /// that is on the map.
        /// </summary>
        bool IsOtherTeamMember(ProtoBuf.OtherPlayerDto otherPlayerDto)
        {
            return null != FindOtherPlayer(otherPlayerDto.leader_id);
        }

        /// <summary>
        /// Spawns newly arrived players. Once mapPlayerNumber players are listed, only guild-fight
        /// scenes, local team members, members of spawned teams and married players are still
        /// admitted. Each new player is linked to its leader, team following is rebuilt, and local
        /// team members are forced visible.
        /// </summary>
        void OtherPlayerEnter_Handler(object param)
        {
            List<ProtoBuf.OtherPlayerDto> otherPlayerList = (List<ProtoBuf.OtherPlayerDto>)param;
            for (int i = 0; i < otherPlayerList.Count; ++i)
            {
                ProtoBuf.OtherPlayerDto playerDto = otherPlayerList[i];
                if (null == playerDto)
                {
                    continue;
                }
                int otherId = playerDto.public_info.id;
                bool isMyTeam = IsMyTeamMember(playerDto);
                bool isMarryPlayer = QYGlobalData.Instance.CheckIsMarryPlayer(playerDto.public_info.id);
                // The cap keeps the number of spawned players bounded, while team members and
                // married players are always admitted.
                if (listOtherPlayer.Count < mapData.mapPlayerNumber ||       
                    QYGlobalData.Instance.IsInGuildFightScene ||
                    isMyTeam || IsOtherTeamMember(playerDto) || isMarryPlayer)
                {
                    // The local player and ids already listed are skipped, which keeps
                    // SortedList.Add from throwing.
                    if (player.ID == otherId || null != FindOtherPlayer(otherId))
                    {
                        continue;
                    }
                    var other = CreateOtherPlayer(playerDto);
                    if (null == other)
                    {
                        continue;
                    }
                    // A player following the local player takes the next slot behind it. Otherwise
                    // it follows its spawned leader when that leader is someone else.
                    if (other.LeaderId == player.ID)
                    {
                        AddActorFollowTarget(other, player, ++player.MemberCount);
                    }
                    else
                    {
                        QActorController leader = FindOtherPlayer(other.LeaderId);
                        if (null != leader && leader.ID != other.ID)
                        {
                            AddActorFollowTarget(other, leader, ++leader.MemberCount);
                        }
                    }
                    // Runs once per admitted player, so team slots are rebuilt after every
                    // addition.
                    AddTeamFollowTarget();
                    // Team members are shown at once instead of waiting for distance culling.
                    if (isMyTeam)
                    {
                        UpdateActorActive(other);
                    }
                }
            }
        }

        /// <summary>
        /// Removes a departing player by id.
        /// </summary>
        void OtherPlayerExit_Handler(object param)
        {
            int player_id = (int)param;
            RemoveOtherPlayer(player_id);
        }

        /// <summary>
        /// Disables map touch during a cutscene by sending the touch event.
        /// </summary>
        void OnEnterCutscene_Handler(object param)
        {
            QEventCenter.Instance.SendEvent(QEventId.ENABLE_SCREEN_TOUCH_MAP, false);
        }

        /// <summary>
        /// After a cutscene it re-enables touch, moves the listener back to the player, shows the
        /// weapon, returns to idle, restores the default field of view and force-refreshes
        /// visibility.
        /// </summary>
        void OnExitCutscene_Handler(object param)
        {
            QEventCenter.Instance.SendEvent(QEventId.ENABLE_SCREEN_TOUCH_MAP, true);
            if (null != player)
            {
                QSoundManager.Instance.MoveListenerTo(player.transform);
                player.SetWeaponActive(true);
                player.EnterState(FSMState.Idle, true);
            }
            // Resets the field of view to GameConfig.DefaultCameraFOV.
            if (null != Camera.main)
            {
                Camera.main.fieldOfView = GameConfig.DefaultCameraFOV;
            }
            // A forced pass, so actors the cutscene hid come back whatever their distance.
            UpdateAllActorActive(true);
        }

        /// <summary>
        /// Shows or hides other characters according to the bool payload.
        /// </summary>
        void SetShowOtherCharacter_Handler(object param)
        {
            bool show = (bool)param;
            if (show)
            {
                ShowAllActor();
            }
            else
            {
                HiddenAllActor();
            }
        }

        /// <summary>
        /// Cleanup on returning from a battle. It announces that the result screen closed, then
        /// restores map states unless the combat type says otherwise. Treasure-map combat arms
        /// isEnterFromTreasureMapBattle for the FOV handler.
        /// </summary>
        void OnLeaveBattle()
        {
            // Sends the combat type so listeners can tell which result closed.
            QEventCenter.Instance.SendEvent(QEventId.COMBAT_RESULT_CLOSED, QYGlobalData.Instance.CombatInfo.combatType);

            bool restoreStates = true;
            // World boss never restores states. City ruins and guild battle restore only after a
            // win, and every other type restores.
            switch (QYGlobalData.Instance.CombatInfo.combatType)
            {
                case ProtoBuf.CombatType.COMBAT_WORLD_BOSS:
                    restoreStates = false;
                    break;
                case ProtoBuf.CombatType.COMBAT_CITY_RUINS:
                case ProtoBuf.CombatType.COMBAT_GUILD_BATTLE:
                    restoreStates = QYGlobalData.Instance.ActivityCombatWin;
                    break;
                case ProtoBuf.CombatType.COMBAT_TREASURE_MAP:
                    // Arms the follow-up only for participants, not for the WATCH join type.
                    isEnterFromTreasureMapBattle = (QYGlobalData.Instance.CombatInfo.joinCombatType != ProtoBuf.JoinCombatType.WATCH);
                    break;
                default:
                    break;
            }

            // RestoreStates lives in QMapData.
            if (restoreStates)
            {
                mapData.RestoreStates();
            }
        }

        /// <summary>
        /// Set in OnLeaveBattle and consumed in MapSceneEnterFovDone_Handler, so the treasure-map
        /// follow-up runs once per battle.
        /// </summary>
        bool isEnterFromTreasureMapBattle = false;
        /// <summary>
        /// Runs when the scene's entry field-of-view step is done. After a treasure-map battle, a
        /// win requests the next floor. A loss returns to free mode, refreshes buttons and shows a
        /// failure popup with a single OK button.
        /// </summary>
        void MapSceneEnterFovDone_Handler(object param)
        {
            // The flag is cleared before branching, so a second FOV event does nothing.
            if (isEnterFromTreasureMapBattle)
            {
                isEnterFromTreasureMapBattle = false;
                if (QResultData.Instance.IsWin)
                {
                    QEventCenter.Instance.SendEvent(QEventId.REQUEST_NEXT_TREASURE_FLOOR, null);
                }
                else
                {
                    QGameModeManager.Instance.ChangeGameMode(QGameMode.FREE_MODE, false);
                    QEventCenter.Instance.SendEvent(QEventId.REFRESH_MAPSCENE_BUTTON_STATE, null);

                    string ContentStr = QLanguage.GetLangCustom("AutoTreasueMap_CombatFail_Tips");
                    List<string> buttonText = new List<string>() { QLanguage.GetLangCustom("Common_OK") };
                    List<QCommonPopupUIController.Callback> buttonCallback = new List<QCommonPopupUIController.Callback>() { null };
                    QCommon.CreateCommonPopup(ContentStr, buttonText, buttonCallback);
                }
            }
        }

        /// <summary>
        /// Per-frame work. When touch is allowed it handles tap begin (and announces the actor
        /// choice) and tap end, then advances sparks. All of it stops once PreDestroy has run.
        /// </summary>
        protected virtual void Update()
        {
            // After PreDestroy the actors are torn down, so no input or spark work may touch them.
            if (HasPreDestroyed)
            {
                return;
            }
            // Both the game-mode permission and the local touch gate must allow touch.
            if (gameModeMgr.CanTouchMap && canTouchScene)
            {
                if (QCommon.IsTouchBegin())
                {
                    OnTouchBegin();
                    QEventCenter.Instance.SendEvent(QEventId.MAP_CHOOSED_ACTOR);
                }
                if (QCommon.IsTouchEnd())
                {
                    OnTouchEnd();
                }
            }
            // Sparks advance even while touch is locked.
            UpdateSpark();
        }

        /// <summary>
        /// Advances every spark by unscaled frame time. Each effect waits out stTime, is pooled and
        /// attached to its bone, then is released once its duration runs out. The spark's actor is
        /// destroyed when the spark's own lifetime ends.
        /// </summary>
        void UpdateSpark()
        {
            for (int i = 0; i < listSpark.Count; i++)
            {
                Spark spark = listSpark[i];
                if (null != spark)
                {
                    // Unscaled time keeps the spark timing independent of the game time scale.
                    float time = Time.unscaledDeltaTime;
                    for (int j = 0; j < spark._fxList.Count; j++)
                    {
                        SparkFxInfo info = spark._fxList[j];
                        if (null != info)
                        {
                            // Example: stTime 0.5, duration 2. The effect starts about 0.5 s after
                            // creation and is released about 2 s later.
                            if (!info.isPlaying)
                            {
                                info.stTime -= time;
                                // The start happens on the frame the delay crosses zero, so the
                                // start time can run late by up to one frame.
                                if (info.stTime <= 0)
                                {
                                    info.isPlaying = true;
                                    EffectDisplayCfg displayCfg = CfgManager.GetConfigById<EffectDisplayCfg>(info.effectDisplayID);
                                    info.fxInfo = QFxManager.Instance.CreateFxWithPool(displayCfg.EffectName);

                                    if (null != info.fxInfo && null != info.fxInfo.fxObject)
                                    {
                                        Vector3 displayPos = new Vector3(displayCfg._Offset[0], displayCfg._Offset[1], displayCfg._Offset[2]);
                                        Quaternion displayRotation = Quaternion.Euler(displayCfg._Rotation[0], displayCfg._Rotation[1], displayCfg._Rotation[2]);
                                        // The effect hangs on the bone named by the display
                                        // config, with the config's local offset and rotation.
                                        Transform parent = spark._actor.GetBoneTransform(displayCfg._HangPoint);
                                        Transform fxTrans = info.fxInfo.fxObject.transform;
                                        fxTrans.parent = parent;
                                        fxTrans.localPosition = displayPos;
                                        fxTrans.localRotation = displayRotation;
                                    }
                                }
                            }
                            // Also checked on the frame the effect starts, so that frame's time
                            // already counts against its duration.
                            if (info.isPlaying)
                            {
                                info.duration -= time;
                                if (info.duration <= 0)
                                {
                                    // The entry leaves the list before its effect is released.
                                    // Effects with no object are only dropped.
                                    spark._fxList.RemoveAt(j);
                                    if (null != info.fxInfo && null != info.fxInfo.fxObject)
                                    {
                                        QFxManager.Instance.ReleaseFx(info.fxInfo);
                                    }
                                }
                            }
                        }
                    }
                    // Lifetime counts down whether or not effects remain. At zero the actor is
                    // destroyed.
                    spark._duration -= time;
                    if (spark._duration <= 0)
                    {
                        listSpark.RemoveAt(i);
                        if (null != spark._actor)
                        {
                            GameObject.Destroy(spark._actor.gameObject);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fixed-step work. It updates exploring mode, culls by distance unless everything is
        /// hidden, runs drag steering while the finger is down, and checks the compare-notes
        /// reminder. It stops after PreDestroy.
        /// </summary>
        protected virtual void FixedUpdate()
        {
            if (HasPreDestroyed)
            {
                return;
            }
            // Exploring data only ticks in exploring mode.
            if (gameModeMgr.IsInExploringMode)
            {
                exploreData.FixedUpdate();
            }
            // When everything has been hidden, culling is skipped so it cannot bring actors back.
            if (!isHiddenAllActor)
            {
                UpdateAllActorActive();
            }
            // Drag steering runs only while a touch is held and touch is allowed.
            if (gameModeMgr.CanTouchMap && canTouchScene && QCommon.IsTouching())
            {
                OnTouching();
            }

            // The reminder check runs every fixed step.
            QCommonData.Instance.CheckCompareNotesRemind();

        }

        /// <summary>
        /// Handles a tap. If the camera is focused, the tap only unfocuses it. Taps over UI are
        /// ignored. Otherwise the tap is raycast against the actor layer first, then against player
        /// and navigation; if both miss, a stop sign is shown and drag mode starts.
        /// </summary>
        protected virtual void OnTouchBegin()
        {
            // The focus check comes before everything else, so the tap that leaves camera focus
            // does not also move the player.
            if (null != sceneCamera && sceneCamera.IsFocus())
            {
                sceneCamera.ChangeFoucs(false);
                return;
            }
            // UICamera.isOverUI filters taps that land on UI elements.
            if (!UICamera.isOverUI)
            {
                // Any world tap cancels task auto-pathfinding.
                QTaskManager.Instance.m_IsAutoPathFinding = false;
                Ray ray = Camera.main.ScreenPointToRay(QCommon.GetTouchPos());
                RaycastHit hitInfo;
                // The first raycast only hits actor-layer colliders. The local player's model sits
                // on the player layer and is not hit here.
                if (Physics.Raycast(ray, out hitInfo, Mathf.Infinity, 1 << GameConfig.LAYER_Actor))
                {
                    // A collider named "CampPoint" opens the guild fire UI instead of the normal
                    // actor handling.
                    if (hitInfo.collider.gameObject.name == "CampPoint")
                    {
                        QUIManager.Instance.CreateUI(QUIManager.UIType.UI_GuildFire);
                        return;
                    }
                    // Clearing these first means a tap on a non-interactive actor still cancels
                    // NPC talk and auto hunt.
                    globalData.IsTalkingToNpc = false;
                    QHuntData.Instance.m_AutoHunt = false;
                    int layer = hitInfo.collider.gameObject.layer;
                    if (layer == GameConfig.LAYER_Actor)
                    {
                        // The previous highlight is removed before a new actor is chosen.
                        if (null != actorClicked)
                        {
                            QGfxManager.Instance.RemoveHLEffect(actorClicked.transBase);
                            actorClicked = null;
                        }
                        // The collider must sit on the controller's GameObject. Otherwise
                        // actorClicked becomes null and nothing else happens.
                        actorClicked = hitInfo.collider.gameObject.GetComponent<QActorController>();
                        if (null != actorClicked)
                        {
                            switch (actorClicked.ActorType)
                            {
                                case QActorType.NPC:
                                case QActorType.PATROLNPC:
                                case QActorType.RAREMONSTER:
                                case QActorType.CITY_RUINS_MONSTER:
                                case QActorType.CITY_RUINS_BOX:
                                case QActorType.FALLEN_WALFARE_BOX:
                                case QActorType.MONSTER_NIAN:
                                    // Interactive actor types react only when the game mode allows
                                    // NPC talk.
                                    if (gameModeMgr.CanTalkToNpc)
                                    {
                                        globalData.IsTalkingToNpc = true;

                                        // foundByCustom marks a tap that is already handled, which
                                        // stops the walk-and-highlight fallback below.
                                        bool foundByCustom = false;
                                        switch (actorClicked.ActorType)
                                        {
                                            // NPC and Nian taps set the dialog target, passing the
                                            // respawn as ID and the NpcCfg id, and both are
                                            // recorded as type NPC. The player then walks to them.
                                            case QActorType.NPC:
                                            case QActorType.MONSTER_NIAN:
                                                //set the info of the target npc to the info of clicked one
                                                QDialogData.Instance.SetTargetNpcInfo(globalData.CurrentMapId, actorClicked.ID, actorClicked.ConfigId, QActorType.NPC);
                                                break;
                                            case QActorType.RAREMONSTER:
                                                // Rare monsters in battle show a "fighting" tip.
                                                // Idle ones set the dialog target using the monster
                                                // id twice. When challenges are forbidden, the
                                                // forbidden tip is shown and no walk happens.
                                                if (QGameModeManager.Instance.CanChallegeRefreshMonster)
                                                {
                                                    if (actorClicked.HeadInfo.getActorState() == QActorHeadInfo.ActorState.RARE_MONSTER_BATTLE)
                                                    {
                                                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("Is_fighting"), 3);
                                                        foundByCustom = true;
                                                    }
                                                    else
                                                    {
                                                        QDialogData.Instance.SetTargetNpcInfo(globalData.CurrentMapId, actorClicked.ID, actorClicked.ID, QActorType.RAREMONSTER);
                                                    }
                                                }
                                                else
                                                {
                                                    QGameModeManager.Instance.ShowForbiddenTips();
                                                    foundByCustom = true;
                                                }
                                                break;
                                            // A patrol NPC that has react entries reacts in place.
                                            // Otherwise its dialog target is set with respawn -1,
                                            // which GetNpcTransform treats as a patrol NPC lookup.
                                            case QActorType.PATROLNPC:
                                                PatrolNpcCfg patrolNpcCfg = CfgManager.GetConfigById<PatrolNpcCfg>(actorClicked.ConfigId);
                                                // PatrolNpcCfg must exist for a clicked patrol NPC,
                                                // because its field is read directly.
                                                if (null != patrolNpcCfg.mNpcReactStructList)
                                                {
                                                    ((QPatrolNpcController)actorClicked).DoReact();
                                                    foundByCustom = true;
                                                }
                                                else
                                                {
                                                    QDialogData.Instance.SetTargetNpcInfo(globalData.CurrentMapId, -1, patrolNpcCfg.Npcid, QActorType.PATROLNPC);
                                                }
                                                break;
                                            default:
                                                break;
                                        }

                                        // Subclasses can claim the tap through ClickNpcHandler.
                                        // The default returns false.
                                        if (!foundByCustom)
                                        {
                                            foundByCustom = ClickNpcHandler(actorClicked);
                                        }

                                        // The fallback walks to the actor with adjustment and
                                        // highlights it.
                                        if (!foundByCustom && null != actorClicked.transform)
                                        {
                                            StartMove(actorClicked.transform.position, true);
                                            QGfxManager.Instance.AddHLEffect(actorClicked.transBase);
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    //remove HL effect of the last clicked actor
                    if (null != actorClicked)
                    {
                        QGfxManager.Instance.RemoveHLEffect(actorClicked.transBase);
                        actorClicked = null;
                    }
                    // Shift binds tighter than |, so the mask has two bits set: the player layer
                    // and the navigation layer.
                    if (Physics.Raycast(ray, out hitInfo, Mathf.Infinity, 1 << GameConfig.LAYER_Player | 1 << GameConfig.LAYER_Navigation))
                    {
                        globalData.IsTalkingToNpc = false;
                        QHuntData.Instance.m_AutoHunt = false;
                        int layer = hitInfo.collider.gameObject.layer;
                        QActorController player1 = hitInfo.collider.gameObject.GetComponent<QActorController>();
                        // A hit on the player layer with a controller opens interaction through
                        // ClickOtherPlayerHandler.
                        if (layer == GameConfig.LAYER_Player && null != player1)
                        {
                            ClickOtherPlayerHandler(player1);
                        }
                        else if (layer == GameConfig.LAYER_Navigation)
                        {
                            // On the boss map, ground taps are ignored until
                            // QWorldBossData.NextEnterTime has passed.
                            if (globalData.CurrentMapId == GameConfig.BossMapId)
                            {
                                int now = QYGlobalData.Instance.GetCurrTime();
                                if (now < QWorldBossData.Instance.NextEnterTime)
                                {
                                    return;
                                }
                            }

                            // Plays the tap sound, then starts a straight move to the hit point
                            // with no adjustment.
                            QSoundManager.Instance.PlaySfx(11001);
                            StartMove(hitInfo.point, false);
                        }
                        // During NPC collecting, a player or ground tap closes the current loading
                        // UI.
                        if (QCollectionNpcData.Instance.isNpcCollecting)
                            QCommonLoadUIController.CloseCurrentUi();
                    }
                    else
                    {
                        // Nothing was hit, so drag steering starts from zero hold time, with a
                        // stop sign at the touch point.
                        startFingerMove = true;
                        fingerTouchTime = 0.0f;
                        if (uiController)
                        {
                            uiController.ShowStopSign(QCommon.GetTouchPos());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hook for subclasses to handle an NPC tap. Returning true stops the default walk and
        /// highlight.
        /// </summary>
        protected virtual bool ClickNpcHandler(QActorController actorClicked)
        {
            return false;
        }

        /// <summary>
        /// Default reaction to tapping another player: open the interactive UI for it.
        /// </summary>
        protected virtual void ClickOtherPlayerHandler(QActorController actorClicked)
        {
            ShowInteractiveUi(actorClicked);
        }

        /// <summary>
        /// Opens the interactive UI and passes it the chosen actor. The UI's root must carry
        /// QInteractiveUIController.
        /// </summary>
        [ExportToLua]
        public void ShowInteractiveUi(QActorController actorClicked)
        {
            var ui = QUIManager.Instance.CreateUI(QUIManager.UIType.UI_Interactive);
            QInteractiveUIController interactiveUI = ui.objRoot.GetComponent<QInteractiveUIController>();
            interactiveUI.SetParam(actorClicked);
        }

        /// <summary>
        /// Finds an NPC controller. A normal respawn id matches listNpc by config and respawn. A
        /// respawn of -1 searches patrol NPCs by their config's Npcid. The last match wins, and
        /// null means none.
        /// </summary>
        public QActorController GetNpcTransform(int npcId, int respawnId)
        {
            QActorController actorNpc = null;
            // -1 is the same marker OnTouchBegin passes for patrol NPC dialog targets.
            if(respawnId != -1)
            {
                for (int i = 0; i < listNpc.Count; ++i)
                {
                    QActorController actor = listNpc[i];
                    if (npcId == actor.ConfigId && respawnId == actor.ID)
                    {
                        actorNpc = actor;
                    }
                }
            }
            else
            {
                // Each patrol NPC's config is looked up again to compare its Npcid.
                for (int i = 0; i < listPatrolNpc.Count; ++i)
                {
                    QActorController actor = listPatrolNpc[i];
                    PatrolNpcCfg patrolNpcCfg = CfgManager.GetConfigById<PatrolNpcCfg>(actor.ConfigId);                   
                    if (npcId == patrolNpcCfg.Npcid)
                    {
                        actorNpc = actor;
                    }
                }
            }
            return actorNpc;
        }

        /// <summary>
        /// Starts moving the local player and shows a target marker at the destination. It also
        /// arms drag mode, so keeping the finger down after the tap turns into steering.
        /// </summary>
        protected void StartMove(Vector3 destPos, bool withAdjust)
        {
            startFingerMove = true;
            fingerTouchTime = 0.0f;

            // Adjusted movement is used for actor targets and a plain MoveTo for ground taps.
            if (withAdjust)
            {
                player.MoveToWithAdjust(destPos);
            }
            else
            {
                player.MoveTo(destPos);
            }

            // The marker is pooled under effectRoot and then moved to the destination in world
            // space.
            QFxManager.FxInfo fxInfo = QFxManager.Instance.CreateFxWithPool("8_mubiao_01",
                1, effectRoot, Vector3.zero, Quaternion.identity, true, 1f);
            if (null != fxInfo && null != fxInfo.fxObject)
            {
                fxInfo.fxObject.transform.position = destPos;
            }
        }

        /// <summary>
        /// Called every fixed step while the finger is down. After the hold threshold it steers the
        /// player toward the point under the finger at the player's height. Whenever hold time
        /// passes the scene's stamp, it sends the position to the server.
        /// </summary>
        protected void OnTouching()
        {
            // Without an armed drag, for example after a tap over UI, holding does nothing.
            if (startFingerMove)
            {
                fingerTouchTime += Time.deltaTime;
                Ray ray = Camera.main.ScreenPointToRay(QCommon.GetTouchPos());
                // Rays with a nearly flat y direction are skipped, because the division below
                // would send the point very far away.
                if (System.Math.Abs(ray.direction.y) > 0.01)  // 摄像机看正方向，z轴负方向，因此直线肯定在y上
                {
                    // Ray-plane intersection at the player's height: t = (playerY − originY) /
                    // dirY. For example origin y 20, dir y −0.5 and player y 0 give t = 40.
                    Vector3 destPos = ray.GetPoint((cachedPlayerTrans.position.y - ray.origin.y) / ray.direction.y);
                    // Shorter holds leave the tap's own move running.
                    if (fingerTouchTime >= FINGER_TOUCH_TIME)
                    {
                        globalData.IsTalkingToNpc = false;
                        QHuntData.Instance.m_AutoHunt = false;
                        if (null != player)
                        {
                            player.MoveTowards(destPos);
                        }
                    }
                    // Sync interval in seconds: MoveStampTime2 in city-ruins and guild-fight
                    // scenes, MoveStampTime1 elsewhere.
                    float stamp;
                    if(QYGlobalData.Instance.IsInCityRuinsScene || QYGlobalData.Instance.IsInGuildFightScene)
                    {
                        stamp = GameConfig.MoveStampTime2;
                    }
                    else
                    {
                        stamp = GameConfig.MoveStampTime1;
                    }
                    // Example with a stamp of 1.0: the first sync happens after 1.0 s of holding,
                    // then the timer resets to 0.3. Later syncs follow every 0.7 s.
                    if (fingerTouchTime > stamp)
                    {
                        if (null != player)
                        {
                            mapData.RequestRoleMove(cachedPlayerTrans.position, false);
                        }
                        // Resetting to the threshold instead of 0 keeps steering active between
                        // syncs.
                        fingerTouchTime = FINGER_TOUCH_TIME;
                    }
                }
            }
        }

        /// <summary>
        /// Ends a touch. Only a real drag (held at least the threshold) stops the player and sends
        /// its position. A quick tap lets the move started by OnTouchBegin continue.
        /// </summary>
        protected void OnTouchEnd()
        {
            // The hold time is only reset when a drag ends.
            if (startFingerMove && (fingerTouchTime >= FINGER_TOUCH_TIME))
            {
                if (null != player)
                {
                    player.StopMove();
                    mapData.RequestRoleMove(cachedPlayerTrans.position, false);
                }
                fingerTouchTime = 0.0f;
            }
            // Always cleared, so the next touch must arm drag mode again.
            startFingerMove = false;
        }

        /// <summary>
        /// Shows or hides one actor by its squared distance from the player. Beyond the limit, head
        /// info and body are hidden, but team members keep their body. Within it, both are shown
        /// and the shadow follows its own shorter limit. Returns true only when an other player's
        /// body was newly shown, so callers can stop after revealing one.
        /// </summary>
        [ExportToLua]
        public bool UpdateActorActive(QActorController actor, QActorType actorType)
        {
            bool judgeForNext = false;
            // Distances are squared so they can be compared with the squared limits set in
            // PreInit.
            float sq = Vector3.SqrMagnitude(cachedPlayerTrans.position - actor.transform.position);
            // At exactly the limit neither branch runs, and the actor keeps its current state.
            if (sq > DistanceNormalActorSq)
            {
                if (actor.IsHeadInfoActive)
                {
                    actor.SetHeadInfoActive(false);
                }
                // Team members are never hidden by distance.
                if (actor.IsBaseActive && !listTeamPlayer.Contains(actor))
                {
                    // HideBase gets 1 for other players and 0 for every other actor.
                    actor.HideBase(actor.IsOtherPlayer ? 1 : 0);
                }
            }
            else if(sq < DistanceNormalActorSq)
            {
                if (!actor.IsHeadInfoActive)
                {
                    actor.SetHeadInfoActive(true);
                }
                // Only other players report a new reveal, which UpdateAllActorActive uses to
                // spread reveals across passes.
                if (actorType == QActorType.OTHER_PLAYER)
                {
                    if (!actor.IsBaseActive)
                    {
                        actor.ShowActorBase();
                        judgeForNext = true;
                    }
                }
                else
                {
                    if (!actor.IsBaseActive)
                    {
                        actor.ShowActorBase();
                    }
                }
                // Example with a shadow limit of 576 (24²): at 625 the shadow goes, at 400 it
                // comes back.
                if (sq > DistanceNormalShadowSq && actor.IsShadowActive)
                {
                    actor.HideShadow();
                }
                else if (sq < DistanceNormalShadowSq && !actor.IsShadowActive)
                {
                    actor.ShowShadow();
                }
            }
            // Stays false whenever the actor was already visible, was hidden, or is not an other
            // player.
            return judgeForNext;
        }

        /// <summary>
        /// Clears the hidden flag only. Actors reappear through later culling passes in
        /// FixedUpdate.
        /// </summary>
        private void ShowAllActor()
        {
            isHiddenAllActor = false;
        }

        /// <summary>
        /// Hides the body of every tracked NPC, monster, rare monster, box and other player, then
        /// sets the hidden flag so culling stops. Head info is not touched.
        /// </summary>
        protected virtual void HiddenAllActor()
        {
            for (int i = 0; i < listNpc.Count; ++i)
            {
                if (null != listNpc[i] && listNpc[i].IsBaseActive)
                {
                    listNpc[i].HideBase(0);
                }
            }
            for (int i = 0; i < listPatrolNpc.Count; ++i)
            {
                if (null != listPatrolNpc[i] && listPatrolNpc[i].IsBaseActive)
                {
                    listPatrolNpc[i].HideBase(0);
                }
            }
            for (int i = 0; i < listMonster.Count; ++i)
            {
                if (null != listMonster[i] && listMonster[i].IsBaseActive)
                {
                    listMonster[i].HideBase(0);
                }
            }
            for (int i = 0; i < listRareMonster.Count; ++i)
            {
                if (null != listRareMonster[i] && listRareMonster[i].IsBaseActive)
                {
                    listRareMonster[i].HideBase(0);
                }
            }
            for (int i = 0; i < listFallenWalfareBox.Count; ++i)
            {
                if (null != listFallenWalfareBox[i] && listFallenWalfareBox[i].IsBaseActive)
                {
                    listFallenWalfareBox[i].HideBase(0);
                }
            }
            // Enumerating the SortedList gives key/value pairs, and only the value is used.
            foreach (var other in listOtherPlayer)
            {
                QActorController actor = other.Value;
                if (null != actor && actor.IsBaseActive)
                {
                    actor.HideBase(0);
                }
            }
            // Set last, so FixedUpdate stops culling only after everything is hidden.
            isHiddenAllActor = true;
        }

        /// <summary>
        /// Forces an actor fully visible (head info, body and shadow) regardless of distance. A
        /// null actor is ignored.
        /// </summary>
        private void UpdateActorActive(QActorController actor)
        {
            if (null != actor)
            {
                actor.SetHeadInfoActive(true);
                actor.ShowActorBase();
                actor.ShowShadow();
            }
        }

        /// <summary>
        /// Real time of the last throttled other-player pass.
        /// </summary>
        float lastUpdateTime = 0f;

        /// <summary>
        /// Distance culling for all actors. NPCs, monsters, rare monsters and boxes update only
        /// when the player moved or force is set. Patrol NPCs update on every call because they
        /// move. Other players are all updated when forced; otherwise at most every 0.3 s real
        /// time, from a random start index, and the pass stops at the first newly shown player.
        /// </summary>
        public void UpdateAllActorActive(bool force = false)
        {
            // && binds tighter than ||, so this means (player exists and moved) or force.
            if (null != player && player.IsMoved || force)
            {
                for (int i = 0; i < listNpc.Count; ++i)
                {
                    if (null != listNpc[i])
                    {
                        UpdateActorActive(listNpc[i], QActorType.NPC);
                    }
                }
                if (listMonster.Count > 0)
                {
                    for (int i = 0; i < listMonster.Count; ++i)
                    {
                        if (null != listMonster[i])
                        {
                            UpdateActorActive(listMonster[i], QActorType.MONSTER);
                        }
                    }
                }
                if (listRareMonster.Count > 0)
                {
                    for (int i = 0; i < listRareMonster.Count; ++i)
                    {
                        if (null != listRareMonster[i])
                        {
                            UpdateActorActive(listRareMonster[i], QActorType.RAREMONSTER);
                        }
                    }
                }
                if (listFallenWalfareBox.Count > 0)
                {
                    for (int i = 0; i < listFallenWalfareBox.Count; ++i)
                    {
                        if (null != listFallenWalfareBox[i])
                        {
                            UpdateActorActive(listFallenWalfareBox[i], QActorType.FALLEN_WALFARE_BOX);
                        }
                    }
                }
                // Subclass hook, called only inside the moved-or-forced branch.
                UpdateAllActorActiveBase();
            }
            // Patrol NPCs move without the player moving, so they skip the moved check.
            if (listPatrolNpc.Count > 0)
            {
                for (int i = 0; i < listPatrolNpc.Count; ++i)
                {
                    if (null != listPatrolNpc[i])
                    {
                        UpdateActorActive(listPatrolNpc[i], QActorType.PATROLNPC);
                    }
                }
            }
            if (null != player)
            {
                // A forced pass covers every other player with no throttle and no early stop.
                if (force)
                {
                    foreach (var other in listOtherPlayer)
                    {
                        QActorController actor = other.Value;
                        if (null != actor)
                        {
                            UpdateActorActive(actor, QActorType.OTHER_PLAYER);
                        }
                    }
                }
                else if (Time.realtimeSinceStartup - lastUpdateTime > FINGER_TOUCH_TIME)
                {
                    // In the wedding scene, married and guest players are refreshed on every
                    // throttled pass, before the random scan.
                    if(QYGlobalData.Instance.IsInWeddingScene)
                    {
                        foreach (var other in listOtherPlayer)
                        {
                            QActorController actor = other.Value;
                            if (null != actor)
                            {
                                if (QYGlobalData.Instance.CheckIsMarryPlayer(actor.ID) || QYGlobalData.Instance.CheckIsGuestPlayer(actor.ID))
                                {
                                    UpdateActorActive(actor, QActorType.OTHER_PLAYER);
                                }
                            }
                        }
                    }
                    // The timestamp is taken before the scan, so the next pass waits the full
                    // interval.
                    lastUpdateTime = Time.realtimeSinceStartup;
                    // The integer Random.Range excludes its max. With 5 players, start is 0–3, so
                    // the scan always reaches the last entry.
                    int start = UnityEngine.Random.Range(0, listOtherPlayer.Count - 1);
                    // The scan runs from start to the end and does not wrap, so entries before
                    // start wait for a later pass.
                    for (int i = start; i < listOtherPlayer.Values.Count; ++i)
                    {
                        QActorController actor = listOtherPlayer.Values[i];
                        if (null != actor)
                        {
                            // A pair where neither side moved keeps its visibility.
                            if (actor.IsMoved || player.IsMoved)
                            {
                                bool judgeForNext = UpdateActorActive(actor, QActorType.OTHER_PLAYER);
                                // The early stop spreads new reveals across passes, one per pass.
                                if (judgeForNext)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empty by default. Subclasses can add their own actors to the moved-or-forced culling
        /// pass.
        /// </summary>
        protected virtual void UpdateAllActorActiveBase()
        {
        }

        /// <summary>
        /// Returns the live list, so changes made by callers affect this controller.
        /// </summary>
        public SortedList<int, QActorController> GetOtherPlayerList()
        {
            return listOtherPlayer;
        }

        /// <summary>
        /// Linear scan by ID, returning the first match or null. For players listed under their id
        /// this gives the same result as FindOtherPlayer.
        /// </summary>
        [ExportToLua]
        public QActorController GetOtherPlayerActorById(int player_id)
        {
            foreach (var other in listOtherPlayer.Values)
            {
                if (other.ID == player_id)
                {
                    return other;
                }
            }
            return null;
        }
       
        /// <summary>
        /// Starts a map jump. It is ignored if a jump is already running. It locks touch, stops the
        /// player and plays a teleport effect at the player, then changes scene after a 2 s timer
        /// while the screen fades out and the loading flag is set.
        /// </summary>
        public void JumpToMap(int mapID)
        {
            // The flag is never reset here, so this controller handles only one jump.
            if (IsJumpingToMap)
            {
                return;
            }
            IsJumpingToMap = true;
            // Touch is disabled through the event, which reaches EnableTouch_Handler.
            QEventCenter.Instance.SendEvent(QEventId.ENABLE_SCREEN_TOUCH_MAP, false);
            player.StopMove();

            // The teleport effect is placed in world space at the player's position.
            QFxManager.FxInfo info = QFxManager.Instance.CreateFx("2_ChuanSongJueSe_01_fx", 2);
            if (null != info && null != info.fxObject)
            {
                Transform trans = info.fxObject.transform;
                trans.position = player.transform.position;
            }

            // The timer hands mapID to ChangeScene after 2 seconds.
            QEventCenter.Instance.SendTimerHandlerEvent(QEventId.JUMP_TO_MAP, ChangeScene, mapID, (float)2.0);
            // The loading flag is set before the fade starts.
            QYGlobalData.Instance.IsInLoading = true;
            QUIManager.Instance.FadeScreen(QUIManager.FadeType.FadeOut, 0.5f, 1, false);
        }

        /// <summary>
        /// Timer callback. It loads SCENE_MIN with the target map id, passing -1 as the middle
        /// argument.
        /// </summary>
        void ChangeScene(object param)
        {
            int mapID = (int)param;
            // Unboxes the map id from the timer parameter.
            QSceneManager.Instance.ChangeScene((int)QYGlobalData.SceneId.SCENE_MIN, -1, mapID);
        }

        /// <summary>
        /// Zeroes the static counters of visible other players, pets and wings.
        /// </summary>
        void ClearModelGlobalCounts()
        {
            QActorController.globalVisibleOtherPlayerCount = 0;
            QActorController.globalVisiblePetCount = 0;
            QActorController.globalVisibleWingCount = 0;
        }

        /// <summary>
        /// Replaces the titles of the local player or the last listed player with that id. The
        /// existing list is modified in place, and the head title refreshes only if head info is
        /// active.
        /// </summary>
        public void ChangePlayerTitle(int playerID, List<int> titles)
        {
            QActorController actor = null;
            if (playerID != QYPlayerInfoData.Instance.PlayerId)
            {
                foreach (var other in listOtherPlayer.Values)
                {
                    if (null != other && playerID == other.ID)
                    {
                        actor = other;
                    }
                }
            }
            else
            {
                actor = player;
            }
            if (null != actor)
            {
                // Clear and AddRange keep the same list object, so any other holder of it sees the
                // new titles.
                actor.TitleList.Clear();
                actor.TitleList.AddRange(titles);
                // Hidden head info picks up the titles the next time it is shown.
                if (actor.IsHeadInfoActive)
                {
                    actor.HeadInfo.UpdataHeadTitleState();
                }
            }
        }

        /// <summary>
        /// Applies a guild rename push. If it is the local player's guild, the stored guild name
        /// changes and the head info refreshes. Every other player in that guild gets the new name
        /// and refresh.
        /// </summary>
        void RenameGuild_Handler(object param)
        {
            ProtoBuf.RenameGuildPush push = (ProtoBuf.RenameGuildPush)param;
            // Only the player info data is updated for the local player. Its head info is expected
            // to read the name from there.
            if (push.guild_id == player.GuildId)
            {
                QYPlayerInfoData.Instance.PlayerInfo.public_info.guild_name = push.guild_new_name;
                player.HeadInfo.UpdateHeadInfo();
            }
            // Every player in the renamed guild is updated.
            foreach (var other in listOtherPlayer.Values)
            {
                if (other.GuildId == push.guild_id)
                {
                    other.GuildName = push.guild_new_name;
                    other.HeadInfo.UpdateHeadInfo();
                }
            }
        }

        /// <summary>
        /// Forwards a big-expression push to the map UI when the UI exists.
        /// </summary>
        void ShowBigExpression_Handler(object param)
        {
            ProtoBuf.SendBigExpressionPush push = (ProtoBuf.SendBigExpressionPush)param;
            if (null != uiController)
            {
                uiController.ShowBigExpression(push.expression_id, push.player_id);
            }
        }

        /// <summary>
        /// Makes the player mount or dismount according to the stored mount state, but only on maps
        /// where mounts can be used.
        /// </summary>
        void PlayerChangeMount_Handler(object param)
        {
            // MountCanUseState is cast to int, which selects a different overload of
            // ContainsMountState than the MountState checks below.
            if (globalData.ContainsMountState((int)QYGlobalData.MountCanUseState.CanUse))
            {
                if (globalData.ContainsMountState(QYGlobalData.MountState.CanRide))
                {
                    player.RideOnMount(QYPlayerInfoData.Instance.PlayerInfo.public_info.mount_cfg_id);
                }
                else if (globalData.ContainsMountState(QYGlobalData.MountState.CanNotRide))
                {
                    player.GetDownMount();
                }
            }
        }

        /// <summary>
        /// Ride logic for the local player with a mount configured. Automatic mode (isManual false)
        /// only mounts, and only when the map allows it and the state is CanRide. Manual mode
        /// toggles: a mount skill in progress or CanNotRide dismounts, CanRide mounts. Each change
        /// is reported with RequestRideMount.
        /// </summary>
        void DoMountOpration(bool isManual)
        {
            int mountId = QYPlayerInfoData.Instance.PlayerInfo.public_info.mount_cfg_id;
            if (mountId > 0)
            {
                // Called this way from PostInit, so entering a map can mount the player
                // automatically.
                if (false == isManual)
                {
                    if (globalData.ContainsMountState((int)QYGlobalData.MountCanUseState.CanUse) &&
                        globalData.ContainsMountState(QYGlobalData.MountState.CanRide))
                    {
                        player.RideOnMount(mountId);
                        QMapData.Instance.RequestRideMount(true);
                    }
                }
                else if (globalData.ContainsMountState((int)QYGlobalData.MountCanUseState.CanUse))
                {
                    // An active mount skill takes priority and makes the player dismount.
                    if (globalData.ContainsMountState(QYGlobalData.MountState.MountSkilling))
                    {
                        player.GetDownMount();
                        QMapData.Instance.RequestRideMount(false);
                    }
                    else if (globalData.ContainsMountState(QYGlobalData.MountState.CanRide))
                    {
                        player.RideOnMount(mountId, true);
                        QMapData.Instance.RequestRideMount(true);
                    }
                    else if (globalData.ContainsMountState(QYGlobalData.MountState.CanNotRide))
                    {
                        player.GetDownMount();
                        QMapData.Instance.RequestRideMount(false);
                    }
                }
            }
        }

        /// <summary>
        /// A manual mount request from the UI goes through the toggle logic.
        /// </summary>
        void MountOperation_Handler(object param)
        {
            DoMountOpration(true);
        }

        /// <summary>
        /// Applies another player's ride push: mount when is_ride is set, dismount otherwise.
        /// Unknown players are ignored.
        /// </summary>
        void RideMountPush_Handler(QProtoMessage msg)
        {
            ProtoBuf.RideMountPush push = (ProtoBuf.RideMountPush)msg.Msg;
            // Every matching entry is updated, because the loop does not break.
            foreach (var other in listOtherPlayer.Values)
            {
                if (null != other && other.ID == push.player_id)
                {
                    if (push.is_ride)
                    {
                        other.RideOnMount(push.mount_cfg_id);
                    }
                    else
                    {
                        other.GetDownMount();
                    }
                }
            }
        }

        /// <summary>
        /// Applies a transformation push. Maps that disallow transformation ignore it. For the
        /// local player, becoming transformed while able to ride first forces a dismount, then the
        /// transformation is applied. For another player it is applied only when the config id
        /// changes.
        /// </summary>
        void TransformationPush_Handler(object param)
        {
            ProtoBuf.TransformationPush push = (ProtoBuf.TransformationPush)param;

            bool isTransformer = false;
            MapCfg cfg = CfgManager.GetConfigById<MapCfg>(QYGlobalData.Instance.CurrentMapId);
            if (cfg != null)
            {
                isTransformer = !(cfg.IsTransformation == 0);
            }

            // The map's IsTransformation must be non-zero for any transformation change to happen
            // here.
            if (isTransformer == false)
            {
                return;
            }

            // The local player is checked first, because it is not in listOtherPlayer.
            if (null != player && player.ID == push.player_id)
            {
                // Switching to CanNotRide before DoMountOpration(true) makes the manual toggle
                // take the dismount branch.
                if (push.now_statues.transfer_cfg_id > 0 &&
                    globalData.ContainsMountState((int)QYGlobalData.MountCanUseState.CanUse) &&
                    globalData.ContainsMountState(QYGlobalData.MountState.CanRide))
                {
                    globalData.SetMountState(QYGlobalData.MountState.CanNotRide);
                    DoMountOpration(true);
                }
                // Applied even when the new id is 0, so the push can also end a transformation.
                player.SetTransformation(push.now_statues.transfer_cfg_id);
            }
            else
            {
                // Only the first matching other player is changed.
                foreach (var other in listOtherPlayer.Values)
                {
                    if (null != other && other.ID == push.player_id)
                    {
                        // An unchanged id returns early, so the model is not rebuilt.
                        if (other.ActorTransferCfgId == push.now_statues.transfer_cfg_id)
                        {
                            return;
                        }
                        other.SetTransformation(push.now_statues.transfer_cfg_id);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// In the wedding scene, turns on the wedding VIP marker for every guest of the coming
        /// marriage order, whether that is the local player or a listed other player.
        /// </summary>
        void UpdateMarryGuestHeadInfo_Handler(object param)
        {
            // All three must be present: the wedding scene, an order and its guest list.
            if (globalData.IsInWeddingScene && globalData.ComingMarryOrder != null && globalData.ComingMarryOrder.guest != null)
            {
                for (int i = 0; i < globalData.ComingMarryOrder.guest.Count; i++)
                {
                    ProtoBuf.MarryPlayerDto marry = globalData.ComingMarryOrder.guest[i];
                    // The local player is matched with IsSelf. Other players are matched by ID,
                    // and the loop stops at the first match.
                    if (QYPlayerInfoData.Instance.IsSelf(marry.player_id))
                    {
                        player.HeadInfo.SetWeddingVipSprite(true);
                    }
                    foreach (var other in listOtherPlayer.Values)
                    {
                        if (other.ID == globalData.ComingMarryOrder.guest[i].player_id)
                        {
                            other.HeadInfo.SetWeddingVipSprite(true);
                            break;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
