using System;namespace MELVERIX{public class AdvancePvpTaskCfg:CfgBase{public Int16 TaskType;public Int16 TaskPara;public Int16 TaskScore;}}
