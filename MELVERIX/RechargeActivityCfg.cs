/*
 * A CfgBase row of four Int32 fields and three strings, Icon, Start and Finish, with Start and
 * Finish kept as text.
 */
using System;
namespace MELVERIX
{
    public class RechargeActivityCfg:CfgBase
    {
        public Int32 ActivityType;
        public Int32 Group;
        public Int32 Weight;
        public Int32 Title;
        public String Icon;
        public String Start;
        public String Finish;
    }
}
