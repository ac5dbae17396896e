/*
 * Returns exchange information as repeated RareMonsterExchangeInfoDto items under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetExchangeItemInfoResponse")]
  public class GetExchangeItemInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetExchangeItemInfoResponse() {}
    
    /// <summary>
    /// Getter-only readonly list filled by appending during deserialization. An empty list is sent
    /// as nothing and decodes back to empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RareMonsterExchangeInfoDto> _exchange_infos = new global::System.Collections.Generic.List<RareMonsterExchangeInfoDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"exchange_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RareMonsterExchangeInfoDto> exchange_infos
    {
      get { return _exchange_infos; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
