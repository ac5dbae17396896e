/*
 * A CfgBase row of Int16 weight, resource and display values, Int32 type and order values, and two
 * style strings.
 */
using System;
namespace MELVERIX
{
    public class TitleStyleCfg:CfgBase
    {
        public Int16 Weight;
        public Int16 ResId;
        public Int16 Display;
        public Int32 AchievementType;
        public Int32 Order;
        public String Effect;
        public String FontStyle;
    }
}
