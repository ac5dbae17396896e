using System;namespace MELVERIX{public class EquipmentTotalStarCfg:CfgBase{}}
