/*
 * A CfgBase row of seven Int32 type, group and diamond fields, a Single ChargeMoney, and strings
 * for icon, product id, percent, symbol and currency code.
 */
using System;
namespace MELVERIX
{
    public class RechargeCfg:CfgBase
    {
        public Int32 ChargeType;
        public Int32 Group;
        public Int32 LastType;
        public Int32 BasicDiamond;
        public Int32 ExtraDiamond;
        public Int32 FirstChargeDiamond;
        public Int32 VipExp;
        public Single ChargeMoney;
        public String Icon;
        public String ProductId;
        public String Percent;
        public String Symbol;
        public String CurrencyCode;
    }
}
