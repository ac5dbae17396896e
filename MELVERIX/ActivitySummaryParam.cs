namespace MELVERIX
{
    /// <summary>Unlock and open state of one activity function (QActivitySummaryData.FindParam2ByFunctionId).</summary>
    public class ActivitySummaryParam
    {
        public bool isUnlock;
        public bool isRealOpen;
    }
}
