/*
 * A CfgBase row with Int16 display and price fields, an Int32 Type and a string GainWay.
 */
using System;
namespace MELVERIX
{
    public class CombatItemCfg:CfgBase
    {
        public Int16 Icon;
        public Int16 Quality;
        public Int16 Price;
        public Int32 Type;
        public String GainWay;
    }
}
