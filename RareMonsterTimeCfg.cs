using System;namespace MELVERIX{public class RareMonsterTimeCfg:CfgBase{public Int16 RefreshTime;public Int32 StartId;public Int32 Group;}}
