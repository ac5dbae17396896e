namespace MELVERIX
{
    /// <summary>How a tip flies (the flyType argument of QCommon.CreateAutoTips).</summary>
    public static class TipsBoardFrame
    {
        public const int SOURCE_RIGHT = 1;
    }
}
