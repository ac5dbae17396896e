using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// A guild red packet: who sent it and the seconds left to open it. Opening it asks the guild
    /// data for its share.
    /// </summary>
    public class QRedPacketUIController : QBaseController
    {
        private string uuid;
        private int redPacketId;
        private float endTime;
        private UILabel senderLabel;
        private UILabel timeLabel;

        protected override void PreInit()
        {
            senderLabel = transform.Find("Root/Sender").GetComponent<UILabel>();
            timeLabel = transform.Find("Root/Time").GetComponent<UILabel>();
            UIEventListener.Get(transform.Find("Root/BtnClose").gameObject).onClick = go => QUIManager.Instance.RemoveUIByName("UI_RedPacket");
        }

        public void SetInfo(string uuid, string senderName, int redPacketId, int leftTime)
        {
            this.uuid = uuid;
            this.redPacketId = redPacketId;
            senderLabel.text = senderName;
            endTime = Time.realtimeSinceStartup + leftTime;
        }

        void Update()
        {
            int left = Mathf.Max(0, Mathf.CeilToInt(endTime - Time.realtimeSinceStartup));
            timeLabel.text = QCommon.Sec2TimeString(left);
        }
    }
}
