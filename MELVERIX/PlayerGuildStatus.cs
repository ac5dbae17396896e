using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// The player's guild states the task tips compare with (QYPlayerInfoData.GuildStatus): still
    /// waiting to be added, and waiting for the application to be agreed (assumed values 1 and 2).
    /// </summary>
    public static class PlayerGuildStatus
    {
        public const GuildStatus WAITING_FOR_ADD = (GuildStatus)1;
        public const GuildStatus WAITING_FOR_AGREE_APPLICATION = (GuildStatus)2;
    }
}
