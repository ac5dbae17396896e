namespace MELVERIX
{
    /// <summary>Effect layers by lifetime (QFxManager.CreateFx).</summary>
    public enum EFxLifetime
    {
        UI_1_Sec = 3,
    }
}
