using ProtoBuf;

namespace MELVERIX
{
    /// <summary>Quick purchases offered when something runs short (QCommon.CheckBuyType).</summary>
    public enum BuyType
    {
        GuardianItem = (int)QuicklyBuyType.QUICKLY_BUY_SPECIALKEY,
        PHYSICAL_POWER = (int)QuicklyBuyType.QUICKLY_BUY_PHYSICAL_POWER,
    }
}
