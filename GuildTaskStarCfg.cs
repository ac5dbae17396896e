using System;namespace MELVERIX{public class GuildTaskStarCfg:CfgBase{public Int32 StarReward;public Int32 Multiple1;public Int32 Multiple2;}}
