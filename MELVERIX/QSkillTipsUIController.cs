/*
 * Wraps the shared skill tips panel. InitUI loads UI_CommonSkillTips, reparents it under Root as
 * "Panel" and keeps its QSkillCommonTipsUIController. SetParam forwards the skill id to that
 * controller, so InitUI must run first.
 */
using UnityEngine;

namespace MELVERIX
{
    public class QSkillTipsUIController : QBaseController
    {
        private Transform maskBg;
        private QSkillCommonTipsUIController uiController;

        protected override void PreInit()
        {
            InitUI();
        }

        protected override void PostInit()
        {
        }

        protected override void RegisterEvent()
        {
            //do nothing
        }

        protected override void UnregisterEvent()
        {
            //do nothing
        }

        private void InitUI()
        {
            Transform rootTrans = this.transform.Find("Root");
            maskBg = rootTrans.Find("MaskBg");
            UIEventListener.Get(maskBg.gameObject).onClick = OnClick_BtnClose;
            Transform panelTrans = QUIManager.Instance.LoadUI("UI_CommonSkillTips").transform;
            panelTrans.gameObject.SetActive(true);
            panelTrans.name = "Panel";
            // Parenting under Root places the loaded panel beside MaskBg, which closes this
            // wrapper when clicked.
            panelTrans.parent = rootTrans;
            panelTrans.LocalNormalize();
            uiController = panelTrans.GetComponent<QSkillCommonTipsUIController>();
        }

        public void SetParam(int skillId)
        {
            uiController.SetParam(skillId);
        }

        void OnClick_BtnClose(GameObject obj)
        {
            QUIManager.Instance.RemoveUIByName("UI_SkillTips");
        }
    }
}
