using System;namespace MELVERIX{public class ShortcutCfg:CfgBase{public Int16 Type;public Int32 Para;public String Icon;}}
