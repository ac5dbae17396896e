/*
 * A CfgBase row that holds an Int16 Group and an Int32 CurrencyNum.
 */
using System;
namespace MELVERIX
{
    public class CreditShopCfg:CfgBase
    {
        public Int16 Group;
        public Int32 CurrencyNum;
    }
}
