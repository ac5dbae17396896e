/*
 * Requests composing gems, carrying a gem config id and a count as two required int fields
 * numbered 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ComposeGemRequest")]
  public class ComposeGemRequest : global::ProtoBuf.IExtensible
  {
    public ComposeGemRequest() {}
    
    private int _gem_cfg_id;
    /// <summary>
    /// Both members are always written, even at 0, as plain varints. This class puts no bound on
    /// either value, so any int round-trips.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gem_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gem_cfg_id
    {
      get { return _gem_cfg_id; }
      set { _gem_cfg_id = value; }
    }
    private int _compose_num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"compose_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int compose_num
    {
      get { return _compose_num; }
      set { _compose_num = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
