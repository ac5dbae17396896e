namespace MELVERIX
{
    /// <summary>Scenes the result screen returns to (QSceneManager.ChangeScene): the map, with the main screen or the sub HUD.</summary>
    public static class EUIType
    {
        public const int MAIN_UI = (int)EScene.Map;
        public const int SUB_HUD = (int)EScene.Map;
    }
}
