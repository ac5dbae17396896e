/*
 * Holds one gift entry's id, a progress count and a claimed flag as three required protobuf-net
 * fields, so all three are written even when they are 0 or false. Unrecognised fields go to the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VirtualBattleGiftDto")]
  public class VirtualBattleGiftDto : global::ProtoBuf.IExtensible
  {
    public VirtualBattleGiftDto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _progress;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int progress
    {
      get { return _progress; }
      set { _progress = value; }
    }
    /// <summary>
    /// The Name in the attribute carries the same camelCase text as the property; renaming the C#
    /// property does not change the binary tag 3.
    /// </summary>
    private bool _isClaim;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isClaim", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isClaim
    {
      get { return _isClaim; }
      set { _isClaim = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
