/*
 * A CfgBase row with two Int32 fields, Next and RequireLevel, plus eight strings for tower,
 * background and gate resources.
 */
using System;
namespace MELVERIX
{
    public class EternalTowerResourceCfg:CfgBase
    {
        public Int32 Next;
        public Int32 RequireLevel;
        public String TowerTop;
        public String TowerMiddle;
        public String TowerBase;
        public String Background;
        public String GateOpen;
        public String GateClose;
        public String BossgateOpen;
        public String BossgateClose;
    }
}
