namespace MELVERIX
{
    /// <summary>GuildTaskCfg.Type of the guild tasks.</summary>
    public enum GuildTaskDefine
    {
        BATTLE = 1,
        BATTLE_BEAT_BOSS = 2,
        COLLECT_NPC = 3,
        NPC_DIALOG = 4,
        COLLECT_ITEM = 5,
        CALL_PET = 6,
        QUICK_BATTLE = 7,
    }
}
