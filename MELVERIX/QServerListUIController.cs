namespace MELVERIX
{
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// The game's own server list (UI_ServerList, opened by SDKManager.CreateSeverUI on the Windows
    /// path): one button a server; a click selects it through the event QLoginUIController listens
    /// to (0x4c9, payload the server id) and closes the list.
    /// </summary>
    public class QServerListUIController : QBaseController
    {
        protected override void PreInit()
        {
            Transform panel = base.transform.Find("Root/Panel");
            Transform grid = panel.Find("Grid");
            List<QLoginData.ServerListItem> list = QLoginData.Instance.GetServerList();
            for (int i = 0; i < list.Count; i++)
            {
                QLoginData.ServerListItem item = list[i];
                Transform btn = grid.Find("Server" + item.id);
                btn.Find("Label").GetComponent<UILabel>().text = item.name + " " + item.name1;
                int id = item.id;
                UIEventListener.Get(btn.gameObject).onClick = delegate (GameObject go) { this.OnClick_Server(id); };
            }
            UIEventListener.Get(panel.Find("BtnClose").gameObject).onClick = this.OnClick_Close;
        }

        private void OnClick_Server(int id)
        {
            QEventCenter.Instance.SendEvent(0x4c9, id);
            QUIManager.Instance.RemoveUIByName("UI_ServerList");
        }

        private void OnClick_Close(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_ServerList");
        }
    }
}
