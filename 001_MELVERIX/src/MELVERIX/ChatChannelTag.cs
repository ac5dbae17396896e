namespace MELVERIX
{
    /// <summary>ChatChannelCfg.ChannelTag of the chat channels.</summary>
    public enum ChatChannelTag
    {
        World = 1,
        Team = 2,
        Guild = 3,
    }
}
