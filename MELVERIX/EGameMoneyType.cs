namespace MELVERIX
{
    /// <summary>Money kind the pet deposit costs (attribute id).</summary>
    public enum EGameMoneyType
    {
        MONEY_TYPE_FUSE = (int)QAttributeType.CFG_ID_ESSENCE,
    }
}
