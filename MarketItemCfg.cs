using System;using ProtoBuf;using System.Collections.Generic;namespace MELVERIX{public class MarketItemCfg:CfgBase{public Int16 Group;public Int16 Type;public Int32 DailyLimit;}}
