namespace MELVERIX
{
    /// <summary>Activities the server opens by time (TimeOpenActivityStatePush.activity_type).</summary>
    public enum TimeOpenActivityType
    {
        GUILDRIVALBATTLE = 1,
    }
}
