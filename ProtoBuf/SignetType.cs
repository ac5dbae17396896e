/*
 * Three signet kinds numbered 1 to 3. No member has the value 0, so a default-initialized value of
 * this type matches none of them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::ProtoBuf.ProtoContract(Name=@"SignetType")]
  public enum SignetType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"TaiSui", Value=1)]
    TaiSui = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"TuTeng", Value=2)]
    TuTeng = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"SangMen", Value=3)]
    SangMen = 3
  }
}
