namespace MELVERIX
{
    /// <summary>Materials some replies are checked for (MaterialCfg ids).</summary>
    public enum MaterialID
    {
        MATERIAL_SKILLBOOK_DEBRIS = 200301,
        MATERIAL_PET_SPIRIT = 200302,
    }
}
