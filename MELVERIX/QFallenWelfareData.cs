/*
 * Keeps the welfare hall's map boxes and passes on the server's experience drops. Requests go out
 * through QMessageService, and the replies come back only while the handlers are registered. A box
 * reply replaces BoxList as a whole and broadcasts it with a remove-all flag, so the map rebuilds
 * every box from it. An experience reply is only forwarded as an event with its drop. Opening a
 * box sends a request but leaves BoxList as it is; only a later box reply changes it.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the welfare hall: the experience handed out while the player stays in some
    /// screens, and the boxes on the map that anyone may open.
    /// </summary>
    public class QFallenWelfareData : QBaseData
    {
        private static QFallenWelfareData instance;
        public static QFallenWelfareData Instance
        {
            get
            {
                if (instance == null) instance = new QFallenWelfareData();
                return instance;
            }
        }

        /// <summary>Set by screens during which experience may still be collected.</summary>
        public bool CanGetExpInSomeUI;
        /// <summary>
        /// Starts empty before the first box reply, then is swapped for each reply's list rather
        /// than merged with it.
        /// </summary>
        public List<FallenWelfareBoxDto> BoxList = new List<FallenWelfareBoxDto>();

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_FALLEN_WELFARE_BOX, GetFallenWelfareBoxResponse_Handler);
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_FALLEN_WELFARE_EXP, GetFallenWelfareExpResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_FALLEN_WELFARE_BOX, GetFallenWelfareBoxResponse_Handler);
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_FALLEN_WELFARE_EXP, GetFallenWelfareExpResponse_Handler);
        }

        public void GetFallenWelfareBox()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_FALLEN_WELFARE_BOX, new GetFallenWelfareBoxRequest());
        }

        /// <summary>The map replaces all its boxes with these.</summary>
        private void GetFallenWelfareBoxResponse_Handler(QProtoMessage msg)
        {
            // The reply's list is stored as is, so BoxList and the event's box_list below are the
            // same list object.
            BoxList = ((GetFallenWelfareBoxResponse)msg.Msg).dto;
            Dictionary<string, object> param = new Dictionary<string, object>();
            param["box_list"] = BoxList;
            // True tells listeners to clear the boxes they already show before creating these, so
            // boxes dropped by the server disappear.
            param["remove_all"] = true;
            QEventCenter.Instance.SendEvent(QEventId.FALLEN_WALFARE_BOX_CREATE, param);
        }

        public void RequestGetFallenWelfareExp()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_FALLEN_WELFARE_EXP, new GetFallenWelfareExpRequest());
        }

        private void GetFallenWelfareExpResponse_Handler(QProtoMessage msg)
        {
            // Only the drop is passed on; this class keeps nothing from the experience reply.
            QEventCenter.Instance.SendEvent(QEventType.EVENT_FALLENWELFARE_GET_EXP, ((GetFallenWelfareExpResponse)msg.Msg).drop);
        }

        public void OpenFallenWalfareBox(FallenWelfareBoxDto dto)
        {
            // The box is identified to the server by its typeid and map position alone.
            QMessageService.Instance.SendLogicMsg(QDataMsgId.OPEN_FALLEN_WELFARE_BOX, new OpenFallenWelfareBoxRequest { typeid = dto.typeid, position = dto.position });
        }
    }
}
