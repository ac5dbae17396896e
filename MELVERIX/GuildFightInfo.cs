namespace MELVERIX
{
    /// <summary>Guild fight ids: which top-guild list to ask for, and the state a guild fight starts in.</summary>
    namespace GuildFightInfo
    {
        public enum GuildFightInfo
        {
            IS_RIVAL = 1,
        }

        public enum GuildFightState
        {
            PREPARE_FOR_NORMAL_BATTLE = 1,
        }
    }
}
