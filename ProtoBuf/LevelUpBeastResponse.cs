/*
 * The reply to LevelUpBeastRequest, with two required integers: new_soul_value under field 1 and
 * new_soul_level under field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelUpBeastResponse")]
  public class LevelUpBeastResponse : global::ProtoBuf.IExtensible
  {
    public LevelUpBeastResponse() {}
    
    private int _new_soul_value;
    /// <summary>
    /// Required, so the sender always writes it, even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"new_soul_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_soul_value
    {
      get { return _new_soul_value; }
      set { _new_soul_value = value; }
    }
    private int _new_soul_level;
    /// <summary>
    /// Treated the same as new_soul_value; both are written in every reply.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"new_soul_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_soul_level
    {
      get { return _new_soul_level; }
      set { _new_soul_level = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
