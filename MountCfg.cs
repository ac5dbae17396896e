using System;namespace MELVERIX{public class MountCfg:CfgBase{public Int16 Icon;}}
