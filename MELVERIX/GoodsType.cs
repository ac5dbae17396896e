namespace MELVERIX
{
    /// <summary>EquipmentDto.type of the equipment slots (QEquipmentType values).</summary>
    public enum GoodsType
    {
        GOODS_TYPE_WEAPON = (int)QEquipmentType.WUQI,
    }
}
