namespace MELVERIX
{
    /// <summary>Tabs of the activity screen.</summary>
    public enum FunctionEnum
    {
        dailyactivity = 1,
        money_tree = 2,
    }
}
