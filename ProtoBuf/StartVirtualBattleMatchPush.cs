/*
 * Pushes a match flag, an int error value and a repeated list of names. The flag and the error are
 * always written, and the names are sent as one entry per string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartVirtualBattleMatchPush")]
  public class StartVirtualBattleMatchPush : global::ProtoBuf.IExtensible
  {
    public StartVirtualBattleMatchPush() {}
    
    private bool _match;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool match
    {
      get { return _match; }
      set { _match = value; }
    }
    private int _error;
    /// <summary>
    /// Required, so a 0 is sent explicitly rather than omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int error
    {
      get { return _error; }
      set { _error = value; }
    }
    /// <summary>
    /// Get-only and never null. Each string is written as a UTF-8 length-prefixed entry with key
    /// byte 0x1A, and an empty list writes nothing, so an empty list and a missing one decode the
    /// same.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _names = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"names", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> names
    {
      get { return _names; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
