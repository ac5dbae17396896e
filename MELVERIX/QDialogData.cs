namespace MELVERIX
{
    /// <summary>
    /// Singleton holding the npc the player is walking to for a talk: its map, respawn point,
    /// npc id and actor type. m_GuildDialog marks a talk for a guild task.
    /// </summary>
    public class QDialogData : QBaseData
    {
        private static QDialogData instance;
        public static QDialogData Instance
        {
            get
            {
                if (instance == null) instance = new QDialogData();
                return instance;
            }
        }

        public int TargetMapId;
        public int TargetPointId;
        public int TargetNpcId;
        public QActorType TargetActorType = QActorType.NPC;
        public bool m_GuildDialog;

        protected override void DoInit() { }
        public override void Cleanup() { }
        protected override void RegisterMsgHandler() { }
        protected override void UnregisterMsgHandler() { }

        public void SetTargetNpcInfo(int mapId, int pointId, int npcId, QActorType actorType = QActorType.NPC)
        {
            TargetMapId = mapId;
            TargetPointId = pointId;
            TargetNpcId = npcId;
            TargetActorType = actorType;
        }
    }
}
