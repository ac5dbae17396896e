/*
 * A CfgBase row of three Int32 fields and one string reward field.
 */
using System;
namespace MELVERIX
{
    public class MarryGiftCfg:CfgBase
    {
        public Int32 Icon;
        public Int32 CostType;
        public Int32 Price;
        public String RewardForNewlyweds;
    }
}
