/*
 * Shows a three-part text tips window. PreInit finds the title, centre and lower labels under
 * Root/Panel and wires a click on the mask background. SetParam fills the labels, so it needs
 * PreInit to have run first, while the label fields are still null before that.
 */
using UnityEngine;

namespace MELVERIX
{
    public class QCommonGuildTipsUIController : QBaseController
    {
        private UILabel mTitle;
        private UILabel mCenterContent;
        private UILabel mDownContent;

        private Transform mask;
        protected override void PreInit()
        {
            InitUI();
        }

        private void InitUI()
        {
            mask = transform.Find("Root/MaskBg");
            UIEventListener.Get(mask.gameObject).onClick = OnClick_AnyPosition;

            Transform panel = transform.Find("Root/Panel");
            mTitle = panel.Find("LabelTitle").GetComponent<UILabel>();
            mCenterContent = panel.Find("CenterContent").GetComponent<UILabel>();
            mDownContent = panel.Find("DownContent").GetComponent<UILabel>();
        }

        protected override void RegisterEvent()
        {
        }

        /// <summary>
        /// The clicked object is ignored: any click on the mask removes UI_CommonGuildTips by name.
        /// </summary>
        private void OnClick_AnyPosition(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_CommonGuildTips");
        }

        public void SetParam(string Title, string CenterContent, string DownContent)
        {
            mTitle.text = Title;
            mCenterContent.text = CenterContent;
            mDownContent.text = DownContent;
        }
    }
}
