using System;namespace MELVERIX{public class MysteryShopItemCfg:CfgBase{public Int16 CurrencyType;public Int32 ItemId;public Int32 ItemNum;public Int32 Price;}}
