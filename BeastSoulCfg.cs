using System;namespace MELVERIX{public class BeastSoulCfg:CfgBase{public Int16 NextLevelSoul;public Int16 ItemNum;public Int16 AttackRate;public Int16 DefenceRate;public Int32 ItemId;}}
