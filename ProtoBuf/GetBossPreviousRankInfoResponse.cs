/*
 * Returns a list of WorldBossRankDto entries under tag 1, and keeps unknown fields through the
 * IExtensible extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetBossPreviousRankInfoResponse")]
  public class GetBossPreviousRankInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetBossPreviousRankInfoResponse() {}
    
    /// <summary>
    /// Readonly with only a getter, so protobuf-net adds decoded items to this existing list rather
    /// than replacing it. An empty list writes nothing and reads back as an empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WorldBossRankDto> _previous_rank = new global::System.Collections.Generic.List<WorldBossRankDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"previous_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WorldBossRankDto> previous_rank
    {
      get { return _previous_rank; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
