/*
 * A CfgBase row with an Int16 CurrencyType and three Int32 count and reward fields.
 */
using System;
namespace MELVERIX
{
    public class GuildBlessingCfg:CfgBase
    {
        public Int16 CurrencyType;
        public Int32 CurrencyCount;
        public Int32 ContributionReward;
        public Int32 GuildGoldReward;
    }
}
