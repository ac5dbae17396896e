using System;namespace MELVERIX{public class EquipmentCfg:CfgBase{public Int16 EquipType;public Int16 Icon;public Int16 QualityIcon;public Int16 RefineType;}}
