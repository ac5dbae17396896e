namespace MELVERIX
{
    /// <summary>How the interaction menu's tip flies (flyType argument of QCommon.CreateAutoTips).</summary>
    public enum TipsLevel
    {
        EINFO1 = 1,
    }
}
