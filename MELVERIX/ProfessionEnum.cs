namespace MELVERIX
{
    /// <summary>Profession ids (ProfessionCfg) of the grown-up roles.</summary>
    public enum ProfessionEnum
    {
        WARRIOR = 1,
        WARRIOR2 = 2,
        WIZARD = 3,
        ARCHER = 4,
    }
}
