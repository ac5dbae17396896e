/*
 * Pushes top-up totals as a protobuf-net message. current_rmb, total_rmb and vip_level are
 * required ints, and today_rmb is optional.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TopUpResultPush")]
  public class TopUpResultPush : global::ProtoBuf.IExtensible
  {
    public TopUpResultPush() {}
    
    /// <summary>
    /// IsRequired forces this field onto the wire even at 0, unlike today_rmb.
    /// </summary>
    private int _current_rmb;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"current_rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int current_rmb
    {
      get { return _current_rmb; }
      set { _current_rmb = value; }
    }
    private int _total_rmb;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"total_rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_rmb
    {
      get { return _total_rmb; }
      set { _total_rmb = value; }
    }
    private int _vip_level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip_level
    {
      get { return _vip_level; }
      set { _vip_level = value; }
    }
    /// <summary>
    /// Optional with a default of 0, so protobuf-net omits it when it is 0, and a message without
    /// tag 4 decodes to 0. A reader therefore sees a zero today and an absent field the same way.
    /// </summary>
    private int _today_rmb = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"today_rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int today_rmb
    {
      get { return _today_rmb; }
      set { _today_rmb = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
