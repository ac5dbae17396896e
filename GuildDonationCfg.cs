using System;namespace MELVERIX{public class GuildDonationCfg:CfgBase{public Int16 ItemNum;public Int16 ContributionReward;public Int16 BuildDegreeReward;}}
