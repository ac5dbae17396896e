namespace MELVERIX
{
    /// <summary>NpcCfg.Type of the npcs that carry a mark over their head (QNpcType values).</summary>
    public enum NpcIconType
    {
        Guard = (int)QNpcType.MAP_GUARDIAN,
        Guild = (int)QNpcType.GUILD,
        Collect = (int)QNpcType.COLLECTION,
        TaskTarget = (int)QNpcType.GUILDTASK,
        SoulExchange = (int)QNpcType.PET_SOUL_EXCHANGE,
        PetDeposit = (int)QNpcType.PET_DEPOSIT,
        MarryNPC = (int)QNpcType.MARRIAGE,
    }
}
