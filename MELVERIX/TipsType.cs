namespace MELVERIX
{
    /// <summary>Tip kind of the interaction menu (type argument of QCommon.CreateAutoTips).</summary>
    public enum TipsType
    {
        EMESSAGE = 3,
    }
}
