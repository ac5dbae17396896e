/*
 * A CfgBase row of two Int32 fields, Icon and Group.
 */
using System;
namespace MELVERIX
{
    public class TradeSelectCfg:CfgBase
    {
        public Int32 Icon;
        public Int32 Group;
    }
}
