namespace MELVERIX
{
    /// <summary>The ladder arena screen; arangeTabID is the tab it opens on.</summary>
    public class QPVPLadderArenaUIController : QBaseController
    {
        public int arangeTabID;
    }
}
