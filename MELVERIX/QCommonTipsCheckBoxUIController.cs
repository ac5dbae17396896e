using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// A confirmation with a "don't ask again" box. Ticking it stores localKey, so the question
    /// is answered by the first button next time. Set through a dictionary: content,
    /// btn_callback (cancel, confirm) and localKey.
    /// </summary>
    public class QCommonTipsCheckBoxUIController : QBaseController
    {
        public delegate void Callback();

        private UILabel content;
        private UIToggle checkBox;
        private List<Callback> callbacks;
        private string localKey;

        protected override void PreInit()
        {
            content = transform.Find("Root/Content").GetComponent<UILabel>();
            checkBox = transform.Find("Root/CheckBox").GetComponent<UIToggle>();
            UIEventListener.Get(transform.Find("Root/BtnCancel").gameObject).onClick = go => OnClick(0);
            UIEventListener.Get(transform.Find("Root/BtnOk").gameObject).onClick = go => OnClick(1);
        }

        public void SetParam(Dictionary<string, object> param)
        {
            content.text = (string)param["content"];
            callbacks = (List<Callback>)param["btn_callback"];
            localKey = (string)param["localKey"];
        }

        private void OnClick(int index)
        {
            if (checkBox.value && !string.IsNullOrEmpty(localKey))
            {
                QYSerializeData.SetInt(localKey, 1);
                QYSerializeData.SaveData();
            }
            QUIManager.Instance.RemoveUIByName("UI_CommonTipsCheckBox");
            if (callbacks != null && index < callbacks.Count && callbacks[index] != null) callbacks[index]();
        }
    }
}
