/*
 * A CfgBase row that holds a single Int32 NeedGold value.
 */
using System;
namespace MELVERIX
{
    public class GuildTaskRefreshCfg:CfgBase
    {
        public Int32 NeedGold;
    }
}
