namespace MELVERIX
{
    /// <summary>Kinds of the common goods tip (the last argument of QUIManager.CreateCommonGoodsTips).</summary>
    public static class QCommonTips
    {
        public enum QCommonTipsTypes
        {
            Normal = 0,
            SkillTips = 1,
        }
    }
}
