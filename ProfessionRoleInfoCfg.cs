using System;namespace MELVERIX{public class ProfessionRoleInfoCfg:CfgBase{public Int32 Sound;public String CreateEquip;public String ShowAction;public String FxShowPos0;public String ResultAction;}}
