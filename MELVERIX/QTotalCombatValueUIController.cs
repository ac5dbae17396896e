namespace MELVERIX
{
    /// <summary>Shows the change of the player's total combat value (old to new).</summary>
    public class QTotalCombatValueUIController : QBaseController
    {
        public void SetParam(int oldValue, int newValue)
        {
            transform.Find("Root/Value").GetComponent<UILabel>().text = newValue.ToString();
            int diff = newValue - oldValue;
            transform.Find("Root/Change").GetComponent<UILabel>().text = (diff >= 0 ? "+" : "") + diff;
        }
    }
}
