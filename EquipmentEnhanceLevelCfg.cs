using System;namespace MELVERIX{public class EquipmentEnhanceLevelCfg:CfgBase{public Int16 Progress;public Int32 CostGold;public Int32 CostEssence;}}
