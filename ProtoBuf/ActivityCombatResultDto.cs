/*
 * Combat result sent as a protobuf message: a required win flag and an optional win count, with
 * the extension object keeping any fields this class does not declare.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityCombatResultDto")]
  public class ActivityCombatResultDto : global::ProtoBuf.IExtensible
  {
    public ActivityCombatResultDto() {}
    
    private bool _is_win;
    /// <summary>
    /// Required, so the flag is written on every message, false included.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }
    private int _win_count = default(int);
    /// <summary>
    /// Optional with default 0: a count of 0 is left off the wire, and an absent field reads back
    /// as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int win_count
    {
      get { return _win_count; }
      set { _win_count = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
