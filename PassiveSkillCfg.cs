using System;namespace MELVERIX{public class PassiveSkillCfg:CfgBase{public Int16 SkillLevel;public Int16 Icon;public Int32 EffectId;}}
