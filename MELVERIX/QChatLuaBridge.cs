/*
 * Lets Lua reload the auto-play voice channels from the saved setting, through the chat service's
 * logic object.
 */
namespace MELVERIX
{
    [ExportToLua]
    public class QChatLuaBridge
    {
        [ExportToLua]
        public static void ChangeAutoVoiceSetting()
        {
            QChatService.Instance.localControl.ChangeAutoPlayVoiceSetting();
        }
    }
}
