/*
 * Carries one guild-fight combat result as a protobuf-net message: a win flag, two token counts
 * and a score, each under its own field number. Serialization reads and writes the four properties
 * through their backing fields. Any fields the reader does not recognize are kept in a lazily
 * created extension store, so they survive a round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildFightCombatResultDto")]
  public class GuildFightCombatResultDto : global::ProtoBuf.IExtensible
  {
    public GuildFightCombatResultDto() {}
    
    private bool _is_Win;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it is false, so the receiver always
    /// sees field 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_Win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_Win
    {
      get { return _is_Win; }
      set { _is_Win = value; }
    }
    private int _sys_token_num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sys_token_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sys_token_num
    {
      get { return _sys_token_num; }
      set { _sys_token_num = value; }
    }
    private int _buy_token_num;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buy_token_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy_token_num
    {
      get { return _buy_token_num; }
      set { _buy_token_num = value; }
    }
    private int _score;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
