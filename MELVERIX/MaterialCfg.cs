/*
 * A CfgBase row of nine Int16 fields, then Int32 Para1, Para4 and Para5, and strings Para3 and
 * GainWay, so the Para fields are split by type rather than by number.
 */
using System;
namespace MELVERIX
{
    public class MaterialCfg:CfgBase
    {
        public Int16 ItemType;
        public Int16 Quality;
        public Int16 QualityIcon;
        public Int16 Icon;
        public Int16 RequiredPlayerLevel;
        public Int16 SoldType;
        public Int16 Price;
        public Int16 BagSorting;
        public Int16 ShowGainWay;
        public Int32 Para1;
        public Int32 Para4;
        public Int32 Para5;
        public String Para3;
        public String GainWay;
    }
}
