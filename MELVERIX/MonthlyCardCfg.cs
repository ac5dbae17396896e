/*
 * A CfgBase row with Int32 Group and Icon and two string fields, DailyItem and Para.
 */
using System;
namespace MELVERIX
{
    public class MonthlyCardCfg:CfgBase
    {
        public Int32 Group;
        public Int32 Icon;
        public String DailyItem;
        public String Para;
    }
}
