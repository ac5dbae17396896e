/*
 * Keeps a tips window on screen until EVENT_COMMON_RESIDENT_TIPS_CLOSE arrives, then removes
 * UI_CommonResidentTips; it has no click handlers of its own.
 */
using UnityEngine;

namespace MELVERIX
{
    public class QCommonResidentTipsUIController : QBaseController
    {
        protected override void PreInit()
        {

        }

        protected override void RegisterEvent()
        {
            // The event parameter is ignored, so any sender of this event closes the window.
            QEventCenter.Instance.RegisterEvent(EGameEvent.EVENT_COMMON_RESIDENT_TIPS_CLOSE, new QEventCenter.Event_Handler(CloseResidentTips_handler));
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(EGameEvent.EVENT_COMMON_RESIDENT_TIPS_CLOSE, new QEventCenter.Event_Handler(CloseResidentTips_handler));
        }

        private void CloseResidentTips_handler(object param)
        {
            CloseResidentTips();
        }

        private void CloseResidentTips()
        {
            QUIManager.Instance.RemoveUIByName("UI_CommonResidentTips");
        }

    }
}
