using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// The task screens' names for GuildStatus values.
  /// </summary>
  public static class PlayerGuildStatus
  {
    public const GuildStatus WAITING_FOR_ADD = GuildStatus.GUILD_STATUS_REQUESTING;
    public const GuildStatus WAITING_FOR_AGREE_APPLICATION = GuildStatus.GUILD_STATUS_SIGN_IN;
  }
}
