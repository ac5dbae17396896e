/*
 * Carries the boss open-state reply as a protobuf-net contract: a required time left open and boss
 * level, and an optional combat time left. The three values travel as tags 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetBossOpenInfoResponse")]
  public class GetBossOpenInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetBossOpenInfoResponse() {}
    
    private int _open_time_left;
    /// <summary>
    /// IsRequired makes protobuf-net write tag 1 on every serialize, even when the value is 0, so a
    /// reader always finds it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"open_time_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int open_time_left
    {
      get { return _open_time_left; }
      set { _open_time_left = value; }
    }
    private int _boss_level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"boss_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int boss_level
    {
      get { return _boss_level; }
      set { _boss_level = value; }
    }
    private int _combat_time_left = default(int);
    /// <summary>
    /// Optional with DefaultValue 0, so protobuf-net leaves a 0 off the wire and a message without
    /// tag 3 reads back as 0. A receiver cannot tell "sent as zero" from "not sent".
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"combat_time_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int combat_time_left
    {
      get { return _combat_time_left; }
      set { _combat_time_left = value; }
    }

    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject when createIfMissing is true. It holds any
    /// incoming fields whose numbers are not declared here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
