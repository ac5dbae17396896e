using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// One reward card after a stage: face down ("Back") until turned ("Front"). Clicking a card
    /// picks it: Result_OnPickUpCardStart carries the card's index (its name ends with it).
    /// </summary>
    public class QTurnOverCardController : MonoBehaviour
    {
        public void RegisterEvent()
        {
            UIEventListener.Get(gameObject).onClick = OnClick_Card;
        }

        private void OnClick_Card(GameObject go)
        {
            UIEventListener.Get(gameObject).onClick = null;
            QEventCenter.Instance.SendEvent(EEvent.Result_OnPickUpCardStart, QCommon.GetIntFromStringEnding(gameObject.name));
        }

        /// <summary>Shows the card face down, ready to be picked.</summary>
        public void PlayPreSelectEffect()
        {
            transform.Find("Back").gameObject.SetActive(true);
            transform.Find("Front").gameObject.SetActive(false);
        }

        public void TurnOverCard()
        {
            transform.Find("Back").gameObject.SetActive(false);
            transform.Find("Front").gameObject.SetActive(true);
        }
    }
}
