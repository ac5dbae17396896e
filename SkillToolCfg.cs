using System;namespace MELVERIX{public class SkillToolCfg:CfgBase{public Int32 RoleId;public Int32 RoleType;public Int32 InitHp;}}
