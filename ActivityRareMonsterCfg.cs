using System;namespace MELVERIX{public class ActivityRareMonsterCfg:CfgBase{public Int32 Group;public String OpenTime;}}
