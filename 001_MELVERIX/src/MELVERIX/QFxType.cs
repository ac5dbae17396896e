namespace MELVERIX
{
    /// <summary>Effect layer of the task reward screen (QFxManager.CreateFx).</summary>
    public static class QFxType
    {
        public const int Default = 3;
    }
}
