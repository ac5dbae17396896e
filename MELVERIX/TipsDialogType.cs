namespace MELVERIX
{
    /// <summary>How the donation tips fly (flyType argument of QCommon.CreateAutoTips).</summary>
    public enum TipsDialogType
    {
        TIPSDIALOGTYPE_AUTO = 1,
    }
}
