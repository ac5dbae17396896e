/*
 * Carries one required bool under tag 1, so every request states the flag as 0 or 1.
 * StartVirtualBattleMatchPush uses the same name and tag for its own flag.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartVirtualBattleMatchRequest")]
  public class StartVirtualBattleMatchRequest : global::ProtoBuf.IExtensible
  {
    public StartVirtualBattleMatchRequest() {}
    
    private bool _match;
    /// <summary>
    /// Encodes true as 0x08 0x01 and false as 0x08 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool match
    {
      get { return _match; }
      set { _match = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
