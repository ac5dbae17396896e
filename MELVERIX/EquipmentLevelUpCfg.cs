/*
 * A CfgBase row with four numbered material id and count fields, a gold cost and an exchange item
 * id.
 */
using System;
namespace MELVERIX
{
    public class EquipmentLevelUpCfg:CfgBase
    {
        public Int16 MaterialNum1;
        public Int16 MaterialNum3;
        public Int16 MaterialNum4;
        public Int32 MaterialId1;
        public Int32 MaterialId2;
        public Int32 MaterialNum2;
        public Int32 MaterialId3;
        public Int32 MaterialId4;
        public Int32 GoldCost;
        public Int32 ExchangeItemId;
    }
}
