using ProtoBuf;

namespace MELVERIX
{
    /// <summary>Guild states compared with the player's (GuildStatus values).</summary>
    public static class PlayerGuildStatus
    {
        public const GuildStatus WAITING_FOR_ADD = GuildStatus.WAITING_FOR_ADD;
        public const GuildStatus WAITING_FOR_AGREE_APPLICATION = GuildStatus.WAITING_FOR_AGREE_APPLICATION;
    }
}
