namespace MELVERIX
{
    /// <summary>Tip kind of the donation screen (type argument of QCommon.CreateAutoTips).</summary>
    public enum TipsDialogLevel
    {
        TIPSDIALOGLEVEL_INFORMATION = 3,
    }
}
