/*
 * Wraps a list of TitleInfoDto entries as repeated tag 1 for protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelfTitleInfoDto")]
  public class SelfTitleInfoDto : global::ProtoBuf.IExtensible
  {
    public SelfTitleInfoDto() {}
    
    /// <summary>
    /// Readonly and getter-only: protobuf-net adds decoded entries to this existing list, so a
    /// reader starts from an empty list, and an empty list writes no bytes at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TitleInfoDto> _title_info = new global::System.Collections.Generic.List<TitleInfoDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"title_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TitleInfoDto> title_info
    {
      get { return _title_info; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
