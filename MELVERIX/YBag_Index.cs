namespace MELVERIX
{
    /// <summary>Bag pages (the page a bag event names).</summary>
    public enum YBag_Index
    {
        EQUIPMENT = (int)QBagType.EQUIPMENT,
        MATERIAL = (int)QBagType.MATERIAL,
        SKILLBOOK = (int)QBagType.SKILLBOOK,
        FASHION = 5,
    }
}
