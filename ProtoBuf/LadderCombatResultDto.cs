/*
 * The outcome of one ladder fight: whether it was won, the rank after it and the best rank, as
 * three required fields numbered 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LadderCombatResultDto")]
  public class LadderCombatResultDto : global::ProtoBuf.IExtensible
  {
    public LadderCombatResultDto() {}
    
    private bool _is_win;
    /// <summary>
    /// Required, so a loss is sent explicitly as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }
    private int _new_rank;
    /// <summary>
    /// Always written, 0 included. No check here keeps it consistent with best_rank; any relation
    /// between the two comes from the sender.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"new_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_rank
    {
      get { return _new_rank; }
      set { _new_rank = value; }
    }
    private int _best_rank;
    /// <summary>
    /// Required like new_rank, so a DTO built without setting it sends 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"best_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int best_rank
    {
      get { return _best_rank; }
      set { _best_rank = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
