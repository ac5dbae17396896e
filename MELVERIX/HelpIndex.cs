namespace MELVERIX
{
    /// <summary>HelpLibCfg ids of the help pages (QUIManager.CreateHelpUi).</summary>
    public enum HelpIndex
    {
        TEAM = (int)HelpJump.Team,
    }
}
