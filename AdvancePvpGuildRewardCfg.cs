using System;using ProtoBuf;using System.Collections.Generic;using ProtoBuf.Meta;namespace MELVERIX{public class AdvancePvpGuildRewardCfg:CfgBase{public Int32 Reward;}}
