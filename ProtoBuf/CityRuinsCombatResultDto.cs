/*
 * Protobuf-net message with a required bool at tag 1, followed by optional fields at tags 2 to 4
 * that default to 0 or false. Optional values equal to their default are left out when writing,
 * and absent ones keep their initializer value when reading.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CityRuinsCombatResultDto")]
  public class CityRuinsCombatResultDto : global::ProtoBuf.IExtensible
  {
    public CityRuinsCombatResultDto() {}
    
    private bool _is_win;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }
    private int _change_key = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"change_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int change_key
    {
      get { return _change_key; }
      set { _change_key = value; }
    }
    /// <summary>
    /// Optional bool: only true is ever written, as the two bytes 18 01, because false equals the
    /// DefaultValue and is skipped.
    /// </summary>
    private bool _should_go_down = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"should_go_down", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool should_go_down
    {
      get { return _should_go_down; }
      set { _should_go_down = value; }
    }
    /// <summary>
    /// Holds whatever int is assigned; a 0 cannot be told apart on the wire from the field being
    /// absent.
    /// </summary>
    private int _left_hp_percent = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"left_hp_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int left_hp_percent
    {
      get { return _left_hp_percent; }
      set { _left_hp_percent = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
