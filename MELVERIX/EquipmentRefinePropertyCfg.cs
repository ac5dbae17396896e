/*
 * A CfgBase row with an EquipType and seven numbered PropertyType fields, all of them Int16.
 */
using System;
namespace MELVERIX
{
    public class EquipmentRefinePropertyCfg:CfgBase
    {
        public Int16 EquipType;
        public Int16 PropertyType1;
        public Int16 PropertyType2;
        public Int16 PropertyType3;
        public Int16 PropertyType4;
        public Int16 PropertyType5;
        public Int16 PropertyType6;
        public Int16 PropertyType7;
    }
}
