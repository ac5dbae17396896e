namespace MELVERIX
{
    /// <summary>Resource kinds: UIEFFECT is the effect layer of screen effects (QFxManager.CreateFx), DIAMOND the diamond attribute id.</summary>
    public static class ResourceType
    {
        public const int UIEFFECT = 3;
        public const int DIAMOND = (int)QAttributeType.CFG_ID_RED_DIAMOND;
    }
}
