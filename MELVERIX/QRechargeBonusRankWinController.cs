/*
 * Shows a recharge activity's rank panel: ShowContent registers for the rank event and requests
 * the ranking, and each arriving event rewrites the player's own rank label until the panel is
 * destroyed.
 */
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The rank panel of a recharge activity: asks for the ranking when shown and writes the
    /// player's own rank once the list arrives.
    /// </summary>
    public class QRechargeBonusRankWinController : MonoBehaviour
    {
        private QRechargeBonusController owner;
        private int activityId;

        public void ShowContent(QRechargeBonusController owner, int activityId)
        {
            this.owner = owner;
            this.activityId = activityId;
            // Registered before the request so that a reply raised during the request still
            // reaches the handler.
            QEventCenter.Instance.RegisterEvent(EventID.GET_RECHARGE_RANK_INFO, RankInfo_Handler);
            if (QRechargeBonusData.Instance.internalData != null)
            {
                QRechargeBonusData.Instance.internalData.RequestRechargeRankList(activityId);
            }
        }

        private void RankInfo_Handler(object param)
        {
            if (QRechargeBonusData.Instance.internalData == null) return;
            int rank = QRechargeBonusData.Instance.internalData.GetMyRankByActivityID(activityId);
            UILabel myRank = transform.Find("MyRank").GetComponent<UILabel>();
            // A rank of 0 or below counts as not ranked and shows the language text instead; rank
            // 3, for example, shows "3".
            myRank.text = rank > 0 ? rank.ToString() : QLanguage.GetLangCustom("Rank_NotInRank");
        }

        void OnDestroy()
        {
            // Pairs with the registration in ShowContent so the event no longer calls into a
            // destroyed panel.
            QEventCenter.Instance.UnregisterEvent(EventID.GET_RECHARGE_RANK_INFO, RankInfo_Handler);
        }
    }
}
