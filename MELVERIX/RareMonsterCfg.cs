/*
 * A CfgBase row with an Int16 Dialogue and three Int32 id and limit fields.
 */
using System;
namespace MELVERIX
{
    public class RareMonsterCfg:CfgBase
    {
        public Int16 Dialogue;
        public Int32 MonsterDescId;
        public Int32 PositionId;
        public Int32 LevelLimit;
    }
}
