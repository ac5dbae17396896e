namespace MELVERIX
{
    /// <summary>The two talents a player can switch between (PlayerDto.talent).</summary>
    public enum PlayerTalentType
    {
        PlayerTalentType_Type1 = 1,
        PlayerTalentType_Type2 = 2,
    }
}
