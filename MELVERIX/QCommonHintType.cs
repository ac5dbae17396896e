namespace MELVERIX
{
    /// <summary>Tip kinds of the guild screens (the type argument of QCommon.CreateAutoTips; 3 is the plain tip).</summary>
    public enum QCommonHintType
    {
        eTipsDelayTime = 3,
    }
}
