namespace MELVERIX
{
    /// <summary>Scenes a fight returns to (QSceneManager.ChangeScene).</summary>
    public static class EClientSceneType
    {
        public const int MainCity = (int)EScene.Map;
        public const int AdvancedPVP = (int)EScene.AdvancePVP;
    }
}
