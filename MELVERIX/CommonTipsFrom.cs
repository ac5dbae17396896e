namespace MELVERIX
{
    /// <summary>Where a goods tip was opened from (the from argument of QUIManager.CreateCommonGoodsTips).</summary>
    public enum CommonTipsFrom
    {
        Form_PetList = 1,
        Form_Popup = 2,
    }
}
