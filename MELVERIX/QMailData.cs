/*
 * Asks the server how many mails wait and keeps that count and the last mail id from the reply,
 * which also updates the mail reminder. RequestMailInfo sends the request, and the reply only
 * lands once RegisterMsgHandler has hooked up the handler.
 */
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>Singleton for mail: how many mails wait (the mail entry turns red at 99).</summary>
    public class QMailData : QBaseData
    {
        private static QMailData instance;
        public static QMailData Instance
        {
            get
            {
                // Created lazily on first access, without a lock.
                if (instance == null) instance = new QMailData();
                return instance;
            }
        }

        public int totalMailCount;
        public int lastMailId;

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_MAIL_NUM, GetMailNumResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_MAIL_NUM, GetMailNumResponse_Handler);
        }

        /// <summary>
        /// The reply carries no request state, so each call just overwrites both fields when it
        /// arrives.
        /// </summary>
        public void RequestMailInfo()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_MAIL_NUM, new GetMailNumRequest());
        }

        private void GetMailNumResponse_Handler(QProtoMessage msg)
        {
            GetMailNumResponse response = (GetMailNumResponse)msg.Msg;
            totalMailCount = response.num;
            lastMailId = response.last_id;
            // hasNew is true for any count above zero, so 3 waiting mails gives true and 0 gives
            // false.
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam { type = QRemindType.MAIL, hasNew = totalMailCount > 0 });
        }
    }
}
