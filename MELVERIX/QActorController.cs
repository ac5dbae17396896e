using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// An actor on the map (the hero, other players, NPCs, monsters, boxes): its identity and
    /// guild/team facts, its model (actorBase under transBase), its head info, and walking. A move
    /// goes straight to the destination at Speed units per second (there is no nav mesh); IsMoving
    /// is true on the way and IsMoved is set once the actor has moved since it was last looked at.
    /// An actor made by Create carries a box collider on its layer, which a tap on the map hits.
    /// </summary>
    public class QActorController : MonoBehaviour
    {
        public static int globalVisibleOtherPlayerCount;
        public static int globalVisiblePetCount;
        public static int globalVisibleWingCount;

        public int ID;
        public string Name;
        public int ConfigId;
        public QActorType ActorType;
        public CfgBase Config;
        public AnimationCfg AnimConfig;
        public ActorBase actorBase;
        public Transform transBase;
        public QActorHeadInfo HeadInfo;

        public int Level;
        public int VipLevel;
        public int GuildId;
        public string GuildName = string.Empty;
        public int GuildPosition;
        public int GuildStatus;
        public int LeaderId;
        public int MemberCount;
        public int LeftHpRate;
        public int RespawnId;
        public int ActorTransferCfgId;
        public int TransferBeforeProfessionId;
        public int rideMountCfgId;
        public List<int> TitleList = new List<int>();
        public MarryPlayerDto SpouseInfo;
        public EquipmentCfg clothesConfig;
        public EquipmentCfg weaponConfig;

        public int playerState;
        public FSMState State = FSMState.Idle;
        public float Speed = 5f;

        public QActorNavAgent navAgent;
        public QActorFindPath findPath = new QActorFindPath();

        public bool IsMoving { get; private set; }
        public bool IsMoved;
        public bool IsBaseActive { get; private set; }
        public bool IsHeadInfoActive { get; private set; }
        public bool IsShadowActive { get; private set; }

        private Vector3 destination;
        private ActorBase wingBase;
        private ActorBase auxPetBase;
        private bool preDestroyed;

        public bool IsPlayer
        {
            get { return ActorType == QActorType.PLAYER; }
        }

        public bool IsOtherPlayer
        {
            get { return ActorType == QActorType.OTHER_PLAYER; }
        }

        /// <summary>Height of the head info above the feet, from the model's AnimationCfg.</summary>
        public float Height
        {
            get { return (null != AnimConfig) ? AnimConfig.Height : 0f; }
        }

        /// <summary>A new actor object named after the actor, with its model made for it.</summary>
        public static QActorController Create(int id, QActorType type, CfgBase config, AnimationCfg animCfg, string name)
        {
            GameObject go = new GameObject(name);
            QActorController actor = go.AddComponent<QActorController>();
            ActorBase model = new ActorBase();
            model.ActorType = (int)type;
            model.Config = config;
            model.AnimConfig = animCfg;
            model.Instance = QResourceManager.LoadResource(QActorManager.CharacterPath + ((null != animCfg) ? animCfg.Id : 0));
            if (null == model.Instance)
            {
                model.Instance = new GameObject("Base");
            }
            actor.Init(id, type, config, animCfg, name, model);
            // What a tap hits: other players on the Player layer, every other actor on the Actor layer.
            go.layer = (type == QActorType.OTHER_PLAYER) ? GameConfig.LAYER_Player : GameConfig.LAYER_Actor;
            BoxCollider box = go.AddComponent<BoxCollider>();
            box.center = new Vector3(0, 1, 0);
            box.size = new Vector3(1, 2, 1);
            return actor;
        }

        private void Awake()
        {
            navAgent = gameObject.AddComponent<QActorNavAgent>();
        }

        public void Init(int id, QActorType type, CfgBase config, AnimationCfg animCfg, string name, ActorBase model)
        {
            ID = id;
            ActorType = type;
            Config = config;
            ConfigId = (null != config) ? config.Id : 0;
            AnimConfig = animCfg;
            Name = name;
            actorBase = model;
            if (null != model && null != model.Instance)
            {
                transBase = model.Instance.transform;
                transBase.parent = transform;
                transBase.LocalNormalize();
            }
            IsBaseActive = true;
        }

        /// <summary>Makes the head info (name, title, state) under the head-info root.</summary>
        public void InitActor(Transform transHeadInfoRoot, Transform transComponent, QActorHeadInfo.ActorState state, bool showShadow)
        {
            HeadInfo = QActorHeadInfo.Create(transHeadInfoRoot, transComponent, transform, this);
            HeadInfo.ChangeState(state);
            IsHeadInfoActive = true;
            IsShadowActive = showShadow;
        }

        public Vector3 GetActorPosition()
        {
            return transform.position;
        }

        public void SetPosition(Vector3 position)
        {
            transform.position = position;
            destination = position;
            IsMoving = false;
            IsMoved = true;
        }

        public void SpawnToPosition(Transform point)
        {
            SetPosition(point.position);
            transform.rotation = point.rotation;
        }

        /// <summary>The hero's move goes to the server, which shows it to the other players in the scene.</summary>
        public void MoveTo(Vector3 dest)
        {
            destination = dest;
            IsMoving = true;
            EnterState(FSMState.Run, false);
            if (IsPlayer)
            {
                QMapData.Instance.RequestRoleMove(dest, false);
            }
        }

        /// <summary>A move whose end point may be put right (there is no nav mesh, so it is taken as it is).</summary>
        public void MoveToWithAdjust(Vector3 dest, bool adjust = true)
        {
            MoveTo(dest);
        }

        /// <summary>Walks one frame's step towards the point.</summary>
        public void MoveTowards(Vector3 dest)
        {
            Step(dest, Speed * Time.deltaTime);
        }

        public void StopMove()
        {
            destination = transform.position;
            IsMoving = false;
            EnterState(FSMState.Idle, false);
        }

        private void Update()
        {
            if (IsMoving && navAgent.enabled)
            {
                Step(destination, Speed * Time.deltaTime);
                if ((transform.position - destination).sqrMagnitude < 1e-6f)
                {
                    StopMove();
                    if (IsPlayer)
                    {
                        QEventCenter.Instance.SendEvent(QEventId.ROLE_MOVE_END, ID);
                        QEventCenter.Instance.SendEvent(QEventId.OnRoleAutoMoveEnd, ID);
                    }
                }
            }
        }

        private void Step(Vector3 dest, float maxDistance)
        {
            Vector3 delta = dest - transform.position;
            float distance = delta.magnitude;
            transform.position = (distance <= maxDistance || distance <= 0f) ? dest : transform.position + delta * (maxDistance / distance);
            IsMoved = true;
            // The model turns to face its way, as the nav agent turns it.
            if (null != transBase && (delta.x != 0f || delta.z != 0f))
            {
                transBase.rotation = Quaternion.LookRotation(new Vector3(delta.x, 0f, delta.z));
            }
        }

        public void EnterState(FSMState state, bool force)
        {
            if (State == state && !force)
            {
                return;
            }
            State = state;
        }

        /// <summary>The server's player state (free, fighting, ...) shows on the head info.</summary>
        public void ChangeActorState(PlayerState state)
        {
            playerState = (int)state;
            if (null != HeadInfo)
            {
                HeadInfo.ChangeState(HeadInfo.SetActorStateByPlayerState(state));
            }
        }

        /// <summary>A monster's state (free, fighting, ...) shows on the head info.</summary>
        public void ChangeActorState(MonsterState state)
        {
            if (null != HeadInfo)
            {
                HeadInfo.ChangeState(HeadInfo.SetActorStateByMonsterState(state));
            }
        }

        public void SetHeadInfoActive(bool active)
        {
            IsHeadInfoActive = active;
            if (null != HeadInfo)
            {
                HeadInfo.SetActive(active);
            }
        }

        /// <summary>Hides the model (mode 1 also hides the head info, for other players).</summary>
        public void HideBase(int mode)
        {
            IsBaseActive = false;
            if (null != transBase)
            {
                transBase.gameObject.SetActive(false);
            }
            if (mode == 1)
            {
                SetHeadInfoActive(false);
            }
        }

        public void ShowActorBase()
        {
            IsBaseActive = true;
            if (null != transBase)
            {
                transBase.gameObject.SetActive(true);
            }
        }

        public void ShowShadow()
        {
            IsShadowActive = true;
        }

        public void HideShadow()
        {
            IsShadowActive = false;
        }

        public void SetWeaponActive(bool active)
        {
            if (null != actorBase)
            {
                actorBase.SetWeaponVisible(active);
            }
        }

        public Transform GetBoneTransform(string boneName)
        {
            if (null == transBase || string.IsNullOrEmpty(boneName))
            {
                return transform;
            }
            Transform bone = transBase.Find(boneName);
            return (null != bone) ? bone : transform;
        }

        public void RideOnMount(int mountCfgId, bool force = false)
        {
            rideMountCfgId = mountCfgId;
            EnterState(FSMState.Mount_Relax_Run, force);
        }

        public void GetDownMount()
        {
            rideMountCfgId = 0;
            EnterState(FSMState.Idle, true);
        }

        /// <summary>Takes on a transformation's model (0 turns back).</summary>
        public void SetTransformation(int transferCfgId)
        {
            ActorTransferCfgId = transferCfgId;
        }

        public void CreateWing(int wingCfgId)
        {
            ReleaseWing(true);
            if (wingCfgId > 0)
            {
                wingBase = QActorManager.Instance.CreateActor((int)QActorType.NONE, wingCfgId, AnimationCullingType.BasedOnRenderers);
                Attach(wingBase);
                globalVisibleWingCount++;
            }
        }

        public void ShowWing(bool show)
        {
            if (null != wingBase && null != wingBase.Instance)
            {
                wingBase.Instance.SetActive(show);
            }
        }

        public void ReleaseWing(bool immediately)
        {
            if (null != wingBase)
            {
                QActorManager.Instance.ReleaseActor(wingBase, immediately);
                wingBase = null;
                globalVisibleWingCount--;
            }
        }

        public void CreateAuxPet(int petCfgId)
        {
            ReleaseAuxPet(true);
            PetCfg petCfg = (petCfgId > 0) ? CfgManager.GetConfigById<PetCfg>(petCfgId, true) : null;
            if (null != petCfg)
            {
                auxPetBase = QActorManager.Instance.CreatePet(petCfg, null, false, false);
                Attach(auxPetBase);
                globalVisiblePetCount++;
            }
        }

        public void ShowAuxPet(bool show)
        {
            if (null != auxPetBase && null != auxPetBase.Instance)
            {
                auxPetBase.Instance.SetActive(show);
            }
        }

        public void ReleaseAuxPet(bool immediately)
        {
            if (null != auxPetBase)
            {
                QActorManager.Instance.ReleaseActor(auxPetBase, immediately);
                auxPetBase = null;
                globalVisiblePetCount--;
            }
        }

        private void Attach(ActorBase part)
        {
            if (null != part && null != part.Instance)
            {
                part.Instance.transform.parent = transform;
                part.Instance.transform.LocalNormalize();
            }
        }

        /// <summary>Lets go of the model, wing, pet and head info before the object goes.</summary>
        public virtual void PreDestroy()
        {
            if (preDestroyed)
            {
                return;
            }
            preDestroyed = true;
            ReleaseWing(true);
            ReleaseAuxPet(true);
            if (null != HeadInfo)
            {
                HeadInfo.Destory();
                HeadInfo = null;
            }
            if (null != actorBase)
            {
                QActorManager.Instance.ReleaseActor(actorBase, true);
            }
        }

        private void OnDestroy()
        {
            PreDestroy();
        }
    }

    /// <summary>Whether the actor walks by itself (QActorController moves only while it is enabled).</summary>
    public class QActorNavAgent : MonoBehaviour
    {
    }

    /// <summary>Path finding on the map. There is no nav mesh, so every point can be reached.</summary>
    public class QActorFindPath
    {
        public bool CalculatePath(Vector3 destination)
        {
            return true;
        }
    }
}
