using System;namespace MELVERIX{public class GuildTaskComboRewardCfg:CfgBase{public Int16 ComboGoal;public Int32 Reward;}}
