namespace MELVERIX
{
    /// <summary>Money kinds the guild tasks cost (attribute ids for QCommon.IsMoneyEnough).</summary>
    public static class ValuablesDefine
    {
        public const int ValuableType_Gold = (int)QAttributeType.CFG_ID_GOLD;
        public const int ValuableType_BlueDiamond = (int)QAttributeType.CFG_ID_BLUE_DIAMOND;
    }
}
