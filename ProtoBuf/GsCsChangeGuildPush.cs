/*
 * Protobuf-net push message with three required fields: a player id, a guild id, and an operation
 * chosen from the nested OperateType enum. All three are always written, including zero values.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GsCsChangeGuildPush")]
  public class GsCsChangeGuildPush : global::ProtoBuf.IExtensible
  {
    public GsCsChangeGuildPush() {}
    
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private int _guild_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
    private OperateType _operate_type;
    /// <summary>
    /// The enum is written as its number in a plain varint. A new instance holds 0, which is
    /// neither JOIN nor QUIT, and that 0 is still written because the field is required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"operate_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public OperateType operate_type
    {
      get { return _operate_type; }
      set { _operate_type = value; }
    }

    /// <summary>
    /// Nested enum, so outside this class it is named GsCsChangeGuildPush.OperateType. JOIN is 1
    /// and QUIT is 2 on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"OperateType")]
    public enum OperateType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"JOIN", Value=1)]
      JOIN = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"QUIT", Value=2)]
      QUIT = 2
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
