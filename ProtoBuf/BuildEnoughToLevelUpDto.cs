/*
 * Protobuf message holding one required int32, new_level, as field 1, plus an extension store that
 * protobuf-net fills with any fields this class does not define.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildEnoughToLevelUpDto")]
  public class BuildEnoughToLevelUpDto : global::ProtoBuf.IExtensible
  {
    public BuildEnoughToLevelUpDto() {}
    
    private int _new_level;
    /// <summary>
    /// IsRequired makes it written even when 0; a level of 5 encodes as 0x08 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"new_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_level
    {
      get { return _new_level; }
      set { _new_level = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
