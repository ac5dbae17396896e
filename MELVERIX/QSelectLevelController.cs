using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The chapter stage scene: opens the stage screen on entering and turns its pages (one
    /// chapter per page) while the screen lets touches through (isReceiveTouch).
    /// </summary>
    public class QSelectLevelController : QBaseController
    {
        /// <summary>Stage slots of one chapter page, normal and hard.</summary>
        public const int MAX_LEVEL = 10;
        public const int MAX_HARDLEVEL = 5;

        public bool isReceiveTouch = true;
        private QSelectLevelUIController ui;
        private int layer = -1;

        protected override void PostInit()
        {
            QUIManager.UI_Instance inst = QUIManager.Instance.CreateUI("UI_SelectLevel");
            ui = inst.objRoot.GetComponent<QSelectLevelUIController>();
            ui.selectLevelController = this;
            layer = QSelectLevelData.Instance.ChapterIndex;
            // The screen shows the chapters when their list comes (event 2001).
            QSelectLevelData.Instance.RequestGetChapterList();
        }

        /// <summary>Shows the next (or the previous) chapter, within the chapters known.</summary>
        public void BeginChangeLayer(bool next)
        {
            if (!isReceiveTouch || ui == null) return;
            int target = layer + (next ? 1 : -1);
            if (target < 0 || target >= QSelectLevelData.Instance.ChapterList.Count) return;
            layer = target;
            ui.UpdateLayer(layer, -1, QSelectLevelData.Instance.isHard);
        }
    }
}
