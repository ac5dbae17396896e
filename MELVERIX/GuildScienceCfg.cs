/*
 * A CfgBase row with Int16 level and property values and two Int32 spend amounts.
 */
using System;
namespace MELVERIX
{
    public class GuildScienceCfg:CfgBase
    {
        public Int16 Level;
        public Int16 AddPropertyValue;
        public Int32 SpendGuildGold;
        public Int32 SpendContribution;
    }
}
