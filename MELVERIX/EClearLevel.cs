namespace MELVERIX
{
    /// <summary>How a tip is cleared (the flyType argument of QCommon.CreateAutoTips).</summary>
    public static class EClearLevel
    {
        public const int NONE = 1;
    }
}
