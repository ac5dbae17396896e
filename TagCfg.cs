using System;using System.Collections.Generic;using ProtoBuf;namespace MELVERIX{public class TagCfg:CfgBase{}}
