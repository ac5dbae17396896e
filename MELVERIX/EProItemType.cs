namespace MELVERIX
{
    /// <summary>Money kind the exploration reward multiplier costs (attribute id).</summary>
    public enum EProItemType
    {
        WINGAMOUNT = (int)QAttributeType.CFG_ID_BLUE_DIAMOND,
    }
}
