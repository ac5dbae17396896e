using System;namespace MELVERIX{public class WingCfg:CfgBase{public Int16 TimeType;public String LastTime;}}
