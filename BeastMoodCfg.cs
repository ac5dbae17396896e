using System;namespace MELVERIX{public class BeastMoodCfg:CfgBase{public Int32 RequiredMood;public Int32 LoseMood;public Single AttackRate;}}
