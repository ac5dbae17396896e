/*
 * Two arena scene types, each holding the number of an EScene member.
 */
namespace MELVERIX
{
    /// <summary>Arena scenes (QSceneManager.GetCurrentSceneType values).</summary>
    public enum emSceneType
    {
        ArenaScene = (int)EScene.AdvancePVP,
        ArenaScene2 = (int)EScene.Totem,
    }
}
