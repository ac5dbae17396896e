using System;namespace MELVERIX{public class HuntLibCfg:CfgBase{public Int16 MapId;public Int16 TargetId;public Int32 MapPosition;public Int32 NpcId;}}
