namespace MELVERIX
{
    /// <summary>GuildTaskCfg.Type of the guild tasks (QGuildData: 3 and 4 fight at the NPC's position, 6 gathers a CollectionNpcCfg, 7 talks).</summary>
    public enum GuildTaskDefine
    {
        BATTLE = 3,
        BATTLE_BEAT_BOSS = 4,
        COLLECT_NPC = 6,
        NPC_DIALOG = 7,
        COLLECT_ITEM = 1,
        CALL_PET = 2,
        QUICK_BATTLE = 5,
    }
}
