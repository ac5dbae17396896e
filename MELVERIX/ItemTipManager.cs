namespace MELVERIX
{
    /// <summary>How item tips fly (the flyType argument of QCommon.CreateAutoTips).</summary>
    public static class ItemTipManager
    {
        public static class InfoType
        {
            public const int Normal = 1;
        }
    }
}
