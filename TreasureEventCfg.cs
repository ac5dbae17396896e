using System;namespace MELVERIX{public class TreasureEventCfg:CfgBase{public String Map;public String Position;}}
