namespace MELVERIX
{
    /// <summary>The last star box of a chapter, which shows its items (same as the other boxes, own prefab).</summary>
    public class QSelectLevelFinalTipsUIController : QSelectLevelTipsUIController
    {
        protected override void CloseUI()
        {
            QUIManager.Instance.RemoveUIByName("UI_SelectLevelFinalTips");
        }
    }
}
