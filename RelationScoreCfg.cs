using System;using ProtoBuf;using System.Collections.Generic;using ProtoBuf.Meta;namespace MELVERIX{public class RelationScoreCfg:CfgBase{public Int32 Level;public Int32 NeedScore;}}
