namespace MELVERIX
{
    /// <summary>Tip kind of the friend messages (type argument of QCommon.CreateAutoTips: the plain tip).</summary>
    public static class QConstant
    {
        public const int HINTBOXTYPE_GARBLERSHOW = 3;
    }
}
