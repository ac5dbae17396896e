/*
 * A CfgBase row of twelve numbered values where even-numbered ones are Int16 and odd-numbered ones
 * are Int32, so the declarations are grouped by type rather than by number.
 */
using System;
namespace MELVERIX
{
    public class EquipmentEnhancePropertyCfg:CfgBase
    {
        public Int16 Value2;
        public Int16 Value4;
        public Int16 Value6;
        public Int16 Value8;
        public Int16 Value10;
        public Int16 Value12;
        public Int32 Value1;
        public Int32 Value3;
        public Int32 Value5;
        public Int32 Value7;
        public Int32 Value9;
        public Int32 Value11;
    }
}
