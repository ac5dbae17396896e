/*
 * Lists the guild fight states, numbered 1 to 6 on the wire; no member is 0, so a
 * default-initialized value of this type matches no name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"GuildFightStateType")]
  public enum GuildFightStateType
  {
    /// <summary>
    /// Each ProtoEnum Value is kept equal to its C# constant.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GFST_Prepare", Value=1)]
    GFST_Prepare = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GFST_Start", Value=2)]
    GFST_Start = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"GFST_MatchSelf", Value=3)]
    GFST_MatchSelf = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"GFST_Battle", Value=4)]
    GFST_Battle = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"GFST_Ending", Value=5)]
    GFST_Ending = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"GFST_Idie", Value=6)]
    GFST_Idie = 6
  }
}
