namespace MELVERIX
{
    /// <summary>The daily activity screen; SetParam picks the tab (FunctionEnum) it opens on.</summary>
    public class QActivityUIController : QBaseController
    {
        public int selectedTab;

        public void SetParam(int tab)
        {
            selectedTab = tab;
        }
    }
}
