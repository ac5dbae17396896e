using ProtoBuf;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// A guild red packet: who sent it and the seconds left to open it. Grabbing it asks the server
    /// for a share; the reply's tip shows and the popup closes. Closing (grabbed, dropped or timed
    /// out) raises GUILD_RED_PACKET_DISAPPEAR, which shows the guild data's next queued packet.
    /// </summary>
    public class QRedPacketUIController : QBaseController
    {
        private string uuid;
        private int redPacketId;
        private float endTime;
        private bool closed;
        private UILabel senderLabel;
        private UILabel timeLabel;

        protected override void PreInit()
        {
            senderLabel = transform.Find("Root/Sender").GetComponent<UILabel>();
            timeLabel = transform.Find("Root/Time").GetComponent<UILabel>();
            UIEventListener.Get(transform.Find("Root/BtnGet").gameObject).onClick = OnClick_Get;
            UIEventListener.Get(transform.Find("Root/BtnClose").gameObject).onClick = go => Close(null);
        }

        protected override void RegisterEvent()
        {
            QMessageService.Instance.RegisterMsg(QMessage.GET_RED_PACKET, GetRedPacket_Handler);
        }

        protected override void UnregisterEvent()
        {
            QMessageService.Instance.UnregisterMsg(QMessage.GET_RED_PACKET, GetRedPacket_Handler);
        }

        public void SetInfo(string uuid, string senderName, int redPacketId, int leftTime)
        {
            this.uuid = uuid;
            this.redPacketId = redPacketId;
            senderLabel.text = senderName;
            endTime = Time.realtimeSinceStartup + leftTime;
        }

        private void OnClick_Get(GameObject go)
        {
            QMessageService.Instance.SendLogicMsg(QMessage.GET_RED_PACKET, new GetRedPacketRequest { uuid = uuid });
        }

        private void GetRedPacket_Handler(QProtoMessage msg)
        {
            GetRedPacketResponse rsp = (GetRedPacketResponse)msg.Msg;
            if (rsp.uuid == uuid)
            {
                Close(QLanguage.GetLangCustom("RED_PACKET_GET_" + rsp.result));
            }
        }

        /// <summary>Closes the popup and hands the tip on with the event, which shows it after the next packet.</summary>
        private void Close(string tip)
        {
            if (closed)
            {
                return;
            }
            closed = true;
            QUIManager.Instance.RemoveUIByName("UI_RedPacket");
            QEventCenter.Instance.SendEvent(QEventId.GUILD_RED_PACKET_DISAPPEAR, tip);
        }

        void Update()
        {
            int left = Mathf.Max(0, Mathf.CeilToInt(endTime - Time.realtimeSinceStartup));
            timeLabel.text = QCommon.Sec2TimeString(left);
            if (left == 0 && uuid != null)
            {
                Close(null);
            }
        }
    }
}
