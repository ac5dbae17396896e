using ProtoBuf;

namespace MELVERIX
{
    /// <summary>Chat filters of the chat screen, one per channel (ChannelType values).</summary>
    public enum ChatType
    {
        CHAT_TYPE_WORLD = (int)ChannelType.CHANNEL_WORLD,
        CHAT_TYPE_PRIVATE = (int)ChannelType.CHANNEL_PRIVATE,
        CHAT_TYPE_MAP = (int)ChannelType.CHANNEL_MAP,
        CHAT_TYPE_GUILD_CHAT = (int)ChannelType.CHANNEL_GUILD,
        CHAT_TYPE_TEAM = (int)ChannelType.CHANNEL_TEAM,
        CHAT_TYPE_FRIEND = (int)ChannelType.CHANNEL_FRIEND,
        CHAT_TYPE_SYS = (int)ChannelType.CHANNEL_SYSTEM,
    }
}
