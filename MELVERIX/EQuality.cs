namespace MELVERIX
{
    /// <summary>Item qualities (QualityType values).</summary>
    public enum EQuality
    {
        QUALITY_COMMON = (int)QualityType.WHITE,
    }
}
