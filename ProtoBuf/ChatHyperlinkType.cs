/*
 * Protobuf enum in which two sets of names share the values 1 to 5, so each of these numbers has
 * exactly two names.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"ChatHyperlinkType")]
  public enum ChatHyperlinkType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Message", Value=1)]
    Message = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Item", Value=2)]
    Item = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Pet", Value=3)]
    Pet = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"QuickFunction", Value=4)]
    QuickFunction = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"Trade", Value=5)]
    Trade = 5,

    /// <summary>
    /// The second set uses the same numbers as the first, e.g. CHAT_HYPERLINK_PET_SPIRIT is 1 like
    /// Message and CHAT_HYPERLINK_TEAM is 4 like QuickFunction, so code testing either name matches
    /// the same decoded value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_HYPERLINK_PET", Value=3)]
    CHAT_HYPERLINK_PET = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_HYPERLINK_TRADE", Value=5)]
    CHAT_HYPERLINK_TRADE = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_HYPERLINK_PET_SPIRIT", Value=1)]
    CHAT_HYPERLINK_PET_SPIRIT = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_HYPERLINK_SIGNET", Value=2)]
    CHAT_HYPERLINK_SIGNET = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_HYPERLINK_TEAM", Value=4)]
    CHAT_HYPERLINK_TEAM = 4
  }
}
