/*
 * A CfgBase row of nine Int16 fields, mostly Num and Price values, so each value must fit within
 * -32768 to 32767.
 */
using System;
namespace MELVERIX
{
    public class QuickBuyCfg:CfgBase
    {
        public Int16 PhysicalPowerNum;
        public Int16 PhysicalPowerPrice;
        public Int16 NormalLevelNum;
        public Int16 NormalLevelPrice;
        public Int16 HardLevelNum;
        public Int16 HardLevelPrice;
        public Int16 GuardKey;
        public Int16 TokenPrice;
        public Int16 TokenNum;
    }
}
