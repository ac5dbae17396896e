using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The tutorial overlay: shows the current guide step's dialogue (or, in the first battle,
    /// the given step) and hides when the step is dropped. A click on the overlay moves the guide
    /// on; a change of screens re-shows the step once its target screen is up.
    /// </summary>
    public class QNewbieGuideUIController : QBaseController
    {
        private Transform root;
        private UILabel dialogue;
        private NewbieGuideDetailCfg shownDetail;

        protected override void PreInit()
        {
            root = transform.Find("Root");
            dialogue = root.Find("Dialogue").GetComponent<UILabel>();
            UIEventListener.Get(root.Find("Mask").gameObject).onClick = OnClick_Mask;
        }

        public void ShowContent()
        {
            Show(QNewbieGuideData.Instance.GetCurrentGuideDetail());
        }

        /// <summary>The first battle's guide names its step directly.</summary>
        public void ShowFirstCombatContent(int guideDetailId)
        {
            Show(CfgManager.GetConfigById<NewbieGuideDetailCfg>(guideDetailId));
        }

        public void DropContent()
        {
            shownDetail = null;
            root.gameObject.SetActive(false);
        }

        /// <summary>A screen opened or closed: the step is shown again if it waits for that screen.</summary>
        public void InformUIChanged(string uiName)
        {
            if (shownDetail != null && !string.IsNullOrEmpty(shownDetail.TargetUiPath) && shownDetail.TargetUiPath.StartsWith(uiName))
            {
                Show(shownDetail);
            }
        }

        private void Show(NewbieGuideDetailCfg detail)
        {
            shownDetail = detail;
            root.gameObject.SetActive(detail != null);
            if (detail != null) dialogue.text = QLanguage.GetLang(LangConfig.NEWBIEGUIDEDETAIL_DIALOGUE, detail.Id);
        }

        private void OnClick_Mask(GameObject go)
        {
            if (shownDetail != null) QNewbieGuideData.Instance.ForceForward();
        }
    }
}
