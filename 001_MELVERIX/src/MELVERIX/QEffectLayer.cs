namespace MELVERIX
{
    /// <summary>Effect layer of the main screen's button effects (QFxManager.CreateFx).</summary>
    public static class QEffectLayer
    {
        public const int UI_Middle = 3;
    }
}
