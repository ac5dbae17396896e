using System;namespace MELVERIX{public class WorldBossLevelCfg:CfgBase{public Int16 ExpParam;public Int16 GoldParam;public Int32 MonsterDescId;}}
