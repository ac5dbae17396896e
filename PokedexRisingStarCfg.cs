using System;namespace MELVERIX{public class PokedexRisingStarCfg:CfgBase{public Int32 PetCost;public Int32 GoldCost;public Int32 Item1Id;public Int32 Item1Num;}}
