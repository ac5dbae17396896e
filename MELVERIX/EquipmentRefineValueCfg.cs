/*
 * A CfgBase row with two Int16 fields, PropertyType and PropertyQuality.
 */
using System;
namespace MELVERIX
{
    public class EquipmentRefineValueCfg:CfgBase
    {
        public Int16 PropertyType;
        public Int16 PropertyQuality;
    }
}
