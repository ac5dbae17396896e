namespace MELVERIX
{
    /// <summary>Tip kind of the chat messages (QCommon.TipsType.COMMON).</summary>
    public enum AUTOTIPS_TYPE
    {
        COMMON = 1,
    }
}
