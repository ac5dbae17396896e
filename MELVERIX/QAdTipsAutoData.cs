/*
 * Queues notice strings that arrive through two event-center events and makes sure the matching
 * auto-tip UI exists to show them. Each handler appends its payload when one is given, then
 * creates its UI only if no instance with that name is open, so a notice that arrives while the UI
 * is up is only appended to the list. ChangScenePlayNotice calls the same handlers with a null
 * payload to re-create the UIs for whatever is still queued. Destroy unregisters the handlers and
 * drops the singleton, so the next Instance access builds a fresh one.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    [ExportToLua]
    public class QAdTipsAutoData : QBaseData
    {       
        /// <summary>
        /// Pending text for the below-tips UI, filled by the PushNotice handler.
        /// </summary>
        [ExportToLua]
        public List<string> queueNotice;
        [ExportToLua]
        public List<string> queueNoticeFly;

        #region singleton instance
        private static QAdTipsAutoData instance;

        [ExportToLua]
        public static QAdTipsAutoData Instance
        {
            // Created lazily on first access; Destroy sets it back to null, so a later access
            // makes a new instance.
            get { return instance ?? (instance = new QAdTipsAutoData()); }
        }
        #endregion

        protected override void DoInit()
        {
            queueNotice = new List<string>();
            queueNoticeFly = new List<string>();
        }
        public override void Cleanup()
        {

        }

        public static void Destroy()
        {
            if (instance != null)
            {
                // The handlers come off the event center before the reference is dropped, so the
                // discarded instance is no longer registered for either event.
                instance.UnregisterMsgHandler();
                instance.Cleanup();
                instance = null;
            }
        }

        protected override void RegisterMsgHandler()
        {
            QEventCenter.Instance.RegisterEvent(QEvent.PushNotice, OnReceivePushNotice_Handler);
            QEventCenter.Instance.RegisterEvent(QEvent.PushNoticeFly, OnReceivePushNoticeFly_Handler);
        }
        protected override void UnregisterMsgHandler()
        {
            QEventCenter.Instance.UnregisterEvent(QEvent.PushNotice, OnReceivePushNotice_Handler);
            QEventCenter.Instance.UnregisterEvent(QEvent.PushNoticeFly, OnReceivePushNoticeFly_Handler);
        }
        public void ChangScenePlayNotice()
        {
            if (queueNoticeFly.Count > 0)
            {
                // A null payload makes the handler skip the append and only create the UI if it is
                // missing, so queued items are not added twice.
                OnReceivePushNoticeFly_Handler(null);
            }

            if (queueNotice.Count > 0)
            {
                OnReceivePushNotice_Handler(null);
            }
        }
        void OnReceivePushNoticeFly_Handler(object param)
        {
            QUIManager.UI_Instance UIInstance = QUIManager.Instance.GetUIByName("UI_AdTipsAutoFly");

            if (null != param)
            {
                queueNoticeFly.Add(param.ToString());
            }

            if (UIInstance == null)
            {
                QUIManager.Instance.CreateUI("UI_AdTipsAutoFly");
            }
           
        }
		void OnReceivePushNotice_Handler(object param)
		{
			QUIManager.UI_Instance UIInstance = QUIManager.Instance.GetUIByName("UI_AdBelowTipsAuto");

            if (null != param)
            {
                queueNotice.Add(param.ToString());
            }

            if (UIInstance == null)
			{
				QUIManager.Instance.CreateUI("UI_AdBelowTipsAuto");
			}
		}
    }
}
