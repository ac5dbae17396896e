using System;namespace MELVERIX{public class LadderCreditsCfg:CfgBase{public Int16 RewardCredits;public Int32 StartRank;}}
