/*
 * A CfgBase row that pairs an Int32 Gold amount with an Int32 NeedMoney amount.
 */
using System;
namespace MELVERIX
{
    public class BuyGoldCfg:CfgBase
    {
        public Int32 Gold;
        public Int32 NeedMoney;
    }
}
