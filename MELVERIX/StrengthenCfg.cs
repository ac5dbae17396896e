/*
 * A CfgBase row of three Int32 fields: Group, Star and ShortCut.
 */
using System;
namespace MELVERIX
{
    public class StrengthenCfg:CfgBase
    {
        public Int32 Group;
        public Int32 Star;
        public Int32 ShortCut;
    }
}
