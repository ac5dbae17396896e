using System;namespace MELVERIX{public class CityruinsMonsterCfg:CfgBase{public Int32 Type;public Int32 MonsterId;public Int32 KeyNum;}}
