namespace MELVERIX
{
    /// <summary>How the guardian tips fly (flyType argument of QCommon.CreateAutoTips).</summary>
    public enum AutoTipsType
    {
        NoramlText = 1,
    }
}
