namespace MELVERIX
{
    using UnityEngine;

    /// <summary>
    /// The notice QLoginScene opens on the first entry of a session (UI_Notice). It covers the
    /// login screen, which sleeps below it (its Start button hidden), until it is closed.
    /// </summary>
    public class QNoticeUIController : QBaseController
    {
        protected override void PreInit()
        {
            Transform btnClose = base.transform.Find("Root/Panel/BtnClose");
            UIEventListener.Get(btnClose.gameObject).onClick = this.OnClick_Close;
        }

        private void OnClick_Close(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_Notice");
        }
    }
}
