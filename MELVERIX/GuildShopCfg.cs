/*
 * A CfgBase row of guild level, daily limit, item, cost and buyer level numbers, plus a
 * ShowInAdvance string.
 */
using System;
namespace MELVERIX
{
    public class GuildShopCfg:CfgBase
    {
        public Int16 RequireGuildLvl;
        public Int16 DailyBuyCountLimit;
        public Int32 ItemId;
        public Int32 SpendContribution;
        public Int32 BuyerLvLimit;
        public String ShowInAdvance;
    }
}
