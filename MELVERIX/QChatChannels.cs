namespace MELVERIX
{
    /// <summary>Chat tabs opened from the interaction menu (QChatLogic.FilterType ids).</summary>
    public enum QChatChannels
    {
        PERSONAL = QChatLogic.FilterType.Private,
    }
}
