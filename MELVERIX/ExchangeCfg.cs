/*
 * A CfgBase row of seven Int32 fields, including a StartLv and EndLv pair, and two strings,
 * CostItem and GetItem.
 */
using System;
namespace MELVERIX
{
    public class ExchangeCfg:CfgBase
    {
        public Int32 Group;
        public Int32 StartLv;
        public Int32 EndLv;
        public Int32 LimitType;
        public Int32 LimitNum;
        public Int32 Serial;
        public Int32 Confirm;
        public String CostItem;
        public String GetItem;
    }
}
