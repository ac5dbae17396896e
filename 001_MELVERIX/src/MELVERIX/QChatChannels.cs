using ProtoBuf;

namespace MELVERIX
{
    /// <summary>Chat filters opened from the interaction menu (QChatLogic filter types).</summary>
    public enum QChatChannels
    {
        PERSONAL = (int)ChannelType.CHANNEL_PRIVATE,
    }
}
