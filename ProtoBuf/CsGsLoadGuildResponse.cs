/*
 * Returns a repeated list of GsCsGuildDto entries under field 1, with no other declared fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CsGsLoadGuildResponse")]
  public class CsGsLoadGuildResponse : global::ProtoBuf.IExtensible
  {
    public CsGsLoadGuildResponse() {}
    
    /// <summary>
    /// Getter-only and created empty, so callers add to it. An empty list writes nothing, and
    /// reading appends one entry per field-1 record.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GsCsGuildDto> _guild = new global::System.Collections.Generic.List<GsCsGuildDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GsCsGuildDto> guild
    {
      get { return _guild; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
