/*
 * Message holding a single required flag, is_win, sent as field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DefaultCombatResultDto")]
  public class DefaultCombatResultDto : global::ProtoBuf.IExtensible
  {
    public DefaultCombatResultDto() {}
    
    private bool _is_win;
    /// <summary>
    /// Because the field is required, false is still written as a varint 0 rather than being
    /// omitted; DataFormat.Default encodes the bool as 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
