namespace MELVERIX
{
    /// <summary>Effect layer of the guild task effects (QFxManager.CreateFx).</summary>
    public static class FxType
    {
        public const int Trail = 3;
    }
}
