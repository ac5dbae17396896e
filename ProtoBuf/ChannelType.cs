/*
 * Protobuf enum that lays four families of names over one small range. The values 1 to 8 each
 * carry at least three names, and 9 has only CHANNEL_FRIEND. Because the names share values,
 * aliases compare as equal: for 1, Map, CHANNEL_TYPE_CURRENT, ChannelCurrent and CHANNEL_MAP are
 * all the same value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ChannelType")]
  public enum ChannelType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Map", Value=1)]
    Map = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Guild", Value=2)]
    Guild = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"World", Value=3)]
    World = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"Private", Value=4)]
    Private = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"Campaign", Value=5)]
    Campaign = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"Company", Value=6)]
    Company = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"Team", Value=7)]
    Team = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"Hero", Value=8)]
    Hero = 8,

    /// <summary>
    /// Starts a second naming of 1 to 8; a switch cannot use both Map and CHANNEL_TYPE_CURRENT as
    /// case labels, because equal constants are a compile error.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_TYPE_CURRENT", Value=1)]
    CHANNEL_TYPE_CURRENT = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_TYPE_TEAM", Value=2)]
    CHANNEL_TYPE_TEAM = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_TYPE_GUILD", Value=3)]
    CHANNEL_TYPE_GUILD = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_TYPE_TRUMPET", Value=4)]
    CHANNEL_TYPE_TRUMPET = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_TYPE_PERSON", Value=5)]
    CHANNEL_TYPE_PERSON = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_TYPE_FACTION", Value=6)]
    CHANNEL_TYPE_FACTION = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_TYPE_CITY", Value=7)]
    CHANNEL_TYPE_CITY = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_TYPE_BATTLEGROUND", Value=8)]
    CHANNEL_TYPE_BATTLEGROUND = 8,

    /// <summary>
    /// Third naming of 1 to 8; a number decoded from the wire matches whichever alias the code
    /// compares it against.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ChannelCurrent", Value=1)]
    ChannelCurrent = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ChannelWorld", Value=2)]
    ChannelWorld = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ChannelGroup", Value=3)]
    ChannelGroup = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ChannelMap", Value=4)]
    ChannelMap = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"ChannelSystem", Value=5)]
    ChannelSystem = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"ChannelReward", Value=6)]
    ChannelReward = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"ChannelUnion", Value=7)]
    ChannelUnion = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"ChannelGameNotice", Value=8)]
    ChannelGameNotice = 8,

    /// <summary>
    /// Fourth naming, out of ascending order and skipping 6 and 8; CHANNEL_SYSTEM is 5, so it
    /// equals Campaign, CHANNEL_TYPE_PERSON and ChannelSystem.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_PRIVATE", Value=4)]
    CHANNEL_PRIVATE = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_SYSTEM", Value=5)]
    CHANNEL_SYSTEM = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_WORLD", Value=3)]
    CHANNEL_WORLD = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_TEAM", Value=7)]
    CHANNEL_TEAM = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_GUILD", Value=2)]
    CHANNEL_GUILD = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_MAP", Value=1)]
    CHANNEL_MAP = 1,

    /// <summary>
    /// 9 is the only value with a single name, so ToString on 9 gives CHANNEL_FRIEND, while for 1
    /// to 8 the language does not fix which alias is returned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_FRIEND", Value=9)]
    CHANNEL_FRIEND = 9
  }
}
