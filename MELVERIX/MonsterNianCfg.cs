/*
 * A CfgBase row with Int16 Map and Location and three strings: StartTime, EndTime and Reward.
 */
using System;
namespace MELVERIX
{
    public class MonsterNianCfg:CfgBase
    {
        public Int16 Map;
        public Int16 Location;
        public String StartTime;
        public String EndTime;
        public String Reward;
    }
}
