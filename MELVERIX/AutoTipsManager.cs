namespace MELVERIX
{
    /// <summary>Tip kinds (the type argument of QCommon.CreateAutoTips).</summary>
    public static class AutoTipsManager
    {
        public static class AutoTipsType
        {
            public const int ONE_LINE_LAYER_4 = 2;
        }
    }
}
