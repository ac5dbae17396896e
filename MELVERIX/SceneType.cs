namespace MELVERIX
{
    /// <summary>Scene types (QSceneManager.GetCurrentSceneType): the battle scene.</summary>
    public static class SceneType
    {
        public const int FIGHT = (int)EScene.Battle;
    }
}
