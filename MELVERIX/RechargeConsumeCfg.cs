/*
 * A CfgBase row with Int32 Group and NeedMoney plus three string reward and icon fields.
 */
using System;
namespace MELVERIX
{
    public class RechargeConsumeCfg:CfgBase
    {
        public Int32 Group;
        public Int32 NeedMoney;
        public String Reward1;
        public String Reward2;
        public String TitleNameIcon;
    }
}
