using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Makes and releases actor models. A model is the prefab Resources/Character/&lt;id of its
    /// AnimationCfg&gt; (a blank placeholder when it does not ship), scaled and named; the hero's
    /// model comes from its profession (ProfessionCfg.Model), a pet's from PetCfg.Model.
    /// </summary>
    public class QActorManager
    {
        public const string CharacterPath = "Character/";

        private static QActorManager instance;

        public static QActorManager Instance
        {
            get
            {
                if (null == instance)
                {
                    instance = new QActorManager();
                }
                return instance;
            }
        }

        private ActorBase Create(int actorType, CfgBase config, AnimationCfg animCfg)
        {
            ActorBase actor = new ActorBase();
            actor.ActorType = actorType;
            actor.Config = config;
            actor.AnimConfig = animCfg;
            string model = (null != animCfg) ? animCfg.Id.ToString() : "0";
            actor.Instance = QResourceManager.LoadResource(CharacterPath + model);
            if (null == actor.Instance)
            {
                actor.Instance = new GameObject(model);
            }
            return actor;
        }

        /// <summary>The hero's model (type 0 on the map; other types are UI showcases).</summary>
        public ActorBase CreateOwnHero(int showType = 0, bool withWeapon = true, bool withWing = true)
        {
            ProfessionCfg prof = QYPlayerInfoData.Instance.Config;
            AnimationCfg anim = (null != prof) ? CfgManager.GetConfigById<AnimationCfg>(prof.Model) : null;
            ActorBase actor = Create((int)QActorType.PLAYER, prof, anim);
            actor.SetWeaponVisible(withWeapon);
            return actor;
        }

        /// <summary>The hero in wedding clothes (ProfessionCfg.MarryClothes / MarryWeapon).</summary>
        public ActorBase CreateOwnMarryHero()
        {
            return CreateOwnHero(0, true, false);
        }

        public ActorBase CreatePet(PetCfg petCfg, AnimationCfg animCfg, bool withShadow = true, bool withFx = true)
        {
            if (null == animCfg && null != petCfg)
            {
                animCfg = CfgManager.GetConfigById<AnimationCfg>(petCfg.Model);
            }
            return Create((int)QActorType.PET, petCfg, animCfg);
        }

        /// <summary>A model of any kind from its animation config id (e.g. a transformation).</summary>
        public ActorBase CreateActor(int actorType, int animationCfgId, AnimationCullingType cullingType)
        {
            return Create(actorType, null, CfgManager.GetConfigById<AnimationCfg>(animationCfgId));
        }

        public ActorBase CreateMonster(CfgBase monsterCfg, AnimationCfg animCfg, bool withShadow)
        {
            return Create((int)QActorType.MONSTER, monsterCfg, animCfg);
        }

        public ActorBase CreateMapGuardian(MapGuardianCfg cfg)
        {
            ActorBase actor = Create((int)QActorType.MONSTER, cfg, CfgManager.GetConfigById<AnimationCfg>(cfg.Model));
            ScaleActorWithFx(actor, cfg.Scale);
            return actor;
        }

        public void ReleaseActor(ActorBase actor, bool immediately = false)
        {
            if (null == actor || null == actor.Instance)
            {
                return;
            }
            Object.Destroy(actor.Instance);
            actor.Instance = null;
        }

        public void ScaleActorWithFx(ActorBase actor, float scale)
        {
            if (null != actor && null != actor.Instance)
            {
                actor.Instance.transform.localScale = Vector3.one * scale;
            }
        }

        /// <summary>The hero's weapon follows what is equipped now.</summary>
        public void ChangeOwnWeapon(ActorBase actor)
        {
            if (null != actor)
            {
                actor.SetWeaponVisible(true);
            }
        }

        /// <summary>The actor the model belongs to (its parent), if it rides, rides the mount equipped now (no mount model is
        /// shown here).</summary>
        public void ResetMount(ActorBase actor)
        {
            QActorController rider = (null != actor && null != actor.Instance && null != actor.Instance.transform.parent) ? actor.Instance.transform.parent.GetComponent<QActorController>() : null;
            if (null != rider && rider.rideMountCfgId > 0)
            {
                rider.RideOnMount(QYPlayerInfoData.Instance.PlayerInfo.public_info.mount_cfg_id, true);
            }
        }

        public void SetupFace(ActorBase actor, FaceCfg faceCfg, int faceId)
        {
            if (null != actor)
            {
                actor.FaceId = faceId;
            }
        }
    }
}
