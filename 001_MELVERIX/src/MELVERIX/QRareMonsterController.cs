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
            return actor;
        }

        public void SetSurvivalTime(int expirationTime)
        {
            ExpirationTime = expirationTime;
        }
    }
}
