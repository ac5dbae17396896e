/*
 * A CfgBase data row with numeric map, level, type, time and NPC fields, while RefreshLocations
 * and TaskId are strings.
 */
using System;
namespace MELVERIX
{
    public class CollectionNpcCfg:CfgBase
    {
        public Int16 MapId;
        public Int16 RequiredLvl;
        public Int16 RequiredTaskType;
        public Int16 CollectionTime;
        public Int32 NpcId;
        public String RefreshLocations;
        public String TaskId;
    }
}
