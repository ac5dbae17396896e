namespace MELVERIX
{
    /// <summary>ChatChannelCfg.ChannelTag of the chat channels: the ProtoBuf.ChannelType a message carries.</summary>
    public enum ChatChannelTag
    {
        World = (int)ProtoBuf.ChannelType.CHANNEL_WORLD,
        Team = (int)ProtoBuf.ChannelType.CHANNEL_TEAM,
        Guild = (int)ProtoBuf.ChannelType.CHANNEL_GUILD,
    }
}
