using System;namespace MELVERIX{public class SignetLevelUpCfg:CfgBase{public Int16 LoadMax;public Int16 LevelLimit;public Int32 LevelupExp;public Int32 AttributeNum;public Int32 LevelupPrice;}}
