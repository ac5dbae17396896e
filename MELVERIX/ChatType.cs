namespace MELVERIX
{
    /// <summary>The chat screen's filter buttons, one per channel (QChatLogic.FilterType ids).</summary>
    public enum ChatType
    {
        CHAT_TYPE_WORLD = QChatLogic.FilterType.World,
        CHAT_TYPE_PRIVATE = QChatLogic.FilterType.Private,
        CHAT_TYPE_MAP = QChatLogic.FilterType.Map,
        CHAT_TYPE_GUILD_CHAT = QChatLogic.FilterType.Guild,
        CHAT_TYPE_TEAM = QChatLogic.FilterType.Team,
        CHAT_TYPE_FRIEND = QChatLogic.FilterType.Friend,
        CHAT_TYPE_SYS = QChatLogic.FilterType.System,
    }
}
