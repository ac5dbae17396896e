/*
 * Names guild team reward item types for protobuf-net, with 0 for none.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"GuildTeamRewardType")]
  public enum GuildTeamRewardType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_ITEM_TYPE_NONE", Value=0)]
    GUILD_ITEM_TYPE_NONE = 0,

    /// <summary>
    /// 230021 needs three varint bytes on the wire, where 0 and 1 need one each.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_ITEM_TYPE_ADDITEM", Value=230021)]
    GUILD_ITEM_TYPE_ADDITEM = 230021,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_ITEM_TYPE_REMOVEITEM", Value=230022)]
    GUILD_ITEM_TYPE_REMOVEITEM = 230022,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_ITEM_TYPE_InspireBoss", Value=1)]
    GUILD_ITEM_TYPE_InspireBoss = 1
  }
}
