namespace MELVERIX
{
    /// <summary>Marriage states of the player (QYPlayerInfoData.MyMarryState).</summary>
    public enum QMarryStates
    {
        SINGLE = 0,
        ENGAGED = 1,
        MARRIED = 2,
    }
}
