using System;namespace MELVERIX{public class AdvancePvpRankCfg:CfgBase{public Int16 RankType;public Int16 InitRank;public Int16 EndRank;public Int16 Reward;}}
