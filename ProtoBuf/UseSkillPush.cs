/*
 * Pushes a skill use as a protobuf-net message of two required ints: position_id under tag 1 and
 * skill_id under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UseSkillPush")]
  public class UseSkillPush : global::ProtoBuf.IExtensible
  {
    public UseSkillPush() {}
    
    /// <summary>
    /// Both fields are required, so each is written even at 0. A negative value takes ten bytes as
    /// a TwosComplement varint.
    /// </summary>
    private int _position_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"position_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int position_id
    {
      get { return _position_id; }
      set { _position_id = value; }
    }
    private int _skill_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skill_id
    {
      get { return _skill_id; }
      set { _skill_id = value; }
    }

    /// <summary>
    /// Stores fields with unknown tags from decoding so that re-encoding keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
