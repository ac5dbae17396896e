/*
 * Holds the prefab name string that opens the activity summary screen.
 */
namespace MELVERIX
{
    /// <summary>Screen (prefab) names.</summary>
    public static class EUIID
    {
        public const string UI_ACTIVITYSUMMARY = "UI_ActivitySummary";
    }
}
