/*
 * A CfgBase row of seven Int32 fields covering experience, promotion values, a group id, models
 * and an NPC.
 */
using System;
namespace MELVERIX
{
    public class SnowManCfg:CfgBase
    {
        public Int32 LevelExp;
        public Int32 AutoExpId;
        public Int32 ExpPromote;
        public Int32 FallenwelfareGroupId;
        public Int32 TreasurePromote;
        public Int32 SnowmanModels;
        public Int32 SnowmanNpc;
    }
}
