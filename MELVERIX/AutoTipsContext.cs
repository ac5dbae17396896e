namespace MELVERIX
{
    /// <summary>How the login tips fly (the flyType argument of QCommon.CreateAutoTips).</summary>
    public static class AutoTipsContext
    {
        public const int NormalTips = 1;
    }
}
