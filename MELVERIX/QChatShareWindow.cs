namespace MELVERIX
{
    /// <summary>The chat's share window; what is picked goes into the chat input it was opened from.</summary>
    public class QChatShareWindow : QBaseController
    {
        public UIInput chatInput;
    }
}
