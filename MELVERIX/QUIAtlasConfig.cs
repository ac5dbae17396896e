/*
 * Atlas names, loaded by QUIManager.GetUIAtlas from NGUI/Atlas/ under Resources.
 */
namespace MELVERIX
{
    /// <summary>Atlas names (QUIManager.GetUIAtlas).</summary>
    public static class QUIAtlasConfig
    {
        public const string ATLAS_ROLE_ICON = "atlas_role_icon";
    }
}
