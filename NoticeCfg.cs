using System;namespace MELVERIX{public class NoticeCfg:CfgBase{public Int16 Type;}}
