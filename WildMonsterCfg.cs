using System;namespace MELVERIX{public class WildMonsterCfg:CfgBase{public Int16 Model;public Single Scale;}}
