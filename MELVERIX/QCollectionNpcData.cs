using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the collectable npcs of a map: where each may stand and when it comes back.
    /// Each change raises COLLECTION_NPC_REFRESH_NPC with a CollectNpcData.
    /// </summary>
    public class QCollectionNpcData : QBaseData
    {
        /// <summary>
        /// One collectable npc: the respawn points it may take (CollectionNpcCfg.RefreshLocations),
        /// the one it has now, and seconds until it is back (0 now, -1 never).
        /// </summary>
        public class CollectNpcData
        {
            public CollectionNpcCfg collectionNpcCfg;
            public List<int> possibleLocation = new List<int>();
            public int respawn;
            public int nextAvailable;
        }

        private static QCollectionNpcData instance;
        public static QCollectionNpcData Instance
        {
            get
            {
                if (instance == null) instance = new QCollectionNpcData();
                return instance;
            }
        }

        /// <summary>True while the player is collecting (the progress bar is up).</summary>
        public bool isNpcCollecting;

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_COLLECTION_NPC_LIST, GetCollectionNpcListResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_COLLECTION_NPC_LIST, GetCollectionNpcListResponse_Handler);
        }

        public void RequestGetCollectionNpcList(int mapId)
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_COLLECTION_NPC_LIST, new GetCollectionNpcListRequest { map_id = mapId });
        }

        private void GetCollectionNpcListResponse_Handler(QProtoMessage msg)
        {
            foreach (CollectionNpcDto dto in ((GetCollectionNpcListResponse)msg.Msg).npc)
            {
                CollectionNpcRefresh(dto);
            }
        }

        public void CollectionNpcRefresh(CollectionNpcDto dto)
        {
            CollectionNpcCfg cfg = CfgManager.GetConfigById<CollectionNpcCfg>(dto.cfg_id);
            if (cfg == null) return;
            CollectNpcData data = new CollectNpcData();
            data.collectionNpcCfg = cfg;
            data.respawn = dto.location;
            data.nextAvailable = dto.next_available;
            if (!string.IsNullOrEmpty(cfg.RefreshLocations))
            {
                foreach (string s in cfg.RefreshLocations.Split(';'))
                {
                    int id;
                    if (int.TryParse(s, out id)) data.possibleLocation.Add(id);
                }
            }
            QEventCenter.Instance.SendEvent(QEventId.COLLECTION_NPC_REFRESH_NPC, data);
        }
    }
}
