using System;namespace MELVERIX{public class ActivitySummaryCfg:CfgBase{public Int32 MiscId;}}
