using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// An npc that walks between the respawn points of its map; a click makes it stop and react
    /// (one of its PatrolNpcCfg reactions, in turn).
    /// </summary>
    public class QPatrolNpcController : QActorController
    {
        private Dictionary<int, Transform> transRespawn;
        private int reactIndex;

        public static new QPatrolNpcController Create(int id, QActorType type, CfgBase config, AnimationCfg animCfg, string name)
        {
            GameObject go = new GameObject(name);
            QPatrolNpcController actor = go.AddComponent<QPatrolNpcController>();
            actor.Init(id, type, config, animCfg, name, CreateModel(type, config, animCfg));
            return actor;
        }

        /// <summary>The model as QActorController.Create makes it.</summary>
        internal static ActorBase CreateModel(QActorType type, CfgBase config, AnimationCfg animCfg)
        {
            ActorBase model = new ActorBase();
            model.ActorType = (int)type;
            model.Config = config;
            model.AnimConfig = animCfg;
            model.Instance = QResourceManager.LoadResource(QActorManager.CharacterPath + ((null != animCfg) ? animCfg.Id : 0)) ?? new GameObject("Base");
            return model;
        }

        /// <summary>The map's respawn points by id, among which it walks.</summary>
        public void SetPatrolNpcId(Dictionary<int, Transform> transRespawn)
        {
            this.transRespawn = transRespawn;
        }

        public void DoReact()
        {
            StopMove();
            PatrolNpcCfg cfg = Config as PatrolNpcCfg;
            if (cfg == null || cfg.mNpcReactStructList == null || cfg.mNpcReactStructList.Count == 0) return;
            NpcReactStruct react = cfg.mNpcReactStructList[reactIndex++ % cfg.mNpcReactStructList.Count];
            if (!string.IsNullOrEmpty(react.Action)) QCommon.PlayAnimation(actorBase, react.Action, false, -1f, false);
        }
    }
}
