namespace MELVERIX
{
    /// <summary>Why QMessageService.DisconnectServer closes the links.</summary>
    public enum QDisconnectReason
    {
        ChangeAccount,
    }
}
