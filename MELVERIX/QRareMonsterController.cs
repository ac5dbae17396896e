namespace MELVERIX
{
    /// <summary>A rare monster on the map; it stays until its expiration time (server seconds).</summary>
    public class QRareMonsterController : QActorController
    {
        public int ExpirationTime;

        public static new QRareMonsterController Create(int id, QActorType type, CfgBase config, AnimationCfg animCfg, string name)
        {
            UnityEngine.GameObject go = new UnityEngine.GameObject(name);
            QRareMonsterController actor = go.AddComponent<QRareMonsterController>();
            actor.Init(id, type, config, animCfg, name, QPatrolNpcController.CreateModel(type, config, animCfg));
            // What a tap hits, as for the other actors.
            go.layer = GameConfig.LAYER_Actor;
            UnityEngine.BoxCollider box = go.AddComponent<UnityEngine.BoxCollider>();
            box.center = new UnityEngine.Vector3(0, 1, 0);
            box.size = new UnityEngine.Vector3(1, 2, 1);
            return actor;
        }

        public void SetSurvivalTime(int expirationTime)
        {
            ExpirationTime = expirationTime;
        }
    }
}
