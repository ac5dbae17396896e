namespace MELVERIX
{
    /// <summary>
    /// The quick team screen: tab 0 lists teams to join, tab 1 players to invite. Opened from a
    /// guardian it carries that guardian (mapGuardinId) and may start matching at once (isClickAuto).
    /// </summary>
    public class QQuickMatchTeamUIController : QBaseController
    {
        public short mapGuardinId;
        public bool isClickAuto;
        public int activeTab;

        public void SetActiveTab(int tab)
        {
            activeTab = tab;
            if (tab == 0) QTeamData.Instance.RequestGetQuickTeamApplicationList();
            else QTeamData.Instance.RequestGetQuickTeamInvitationList();
        }
    }
}
