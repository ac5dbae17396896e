using System;namespace MELVERIX{public class CombatTimeLimitCfg:CfgBase{public String AvailableCombatitem;}}
