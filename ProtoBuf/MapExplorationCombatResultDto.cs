/*
 * Combat result message with a win flag and a left_time count, both required, so protobuf-net
 * writes them even at false or 0. Fields this class does not declare are kept in extensionObject
 * and written back out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MapExplorationCombatResultDto")]
  public class MapExplorationCombatResultDto : global::ProtoBuf.IExtensible
  {
    public MapExplorationCombatResultDto() {}
    
    private bool _is_win;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }
    private int _left_time;
    /// <summary>
    /// TwosComplement sends left_time as a plain varint: 0 to 127 take one byte, while any negative
    /// value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"left_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int left_time
    {
      get { return _left_time; }
      set { _left_time = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
