/*
 * Combat result message: is_win is required and always written, while star and process are
 * optional with a default of 0. protobuf-net omits an optional field equal to its DefaultValue, so
 * a 0 star or process is not sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MapGuardianCombatResultDto")]
  public class MapGuardianCombatResultDto : global::ProtoBuf.IExtensible
  {
    public MapGuardianCombatResultDto() {}
    
    private bool _is_win;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }
    private int _star = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int star
    {
      get { return _star; }
      set { _star = value; }
    }
    private int _process = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int process
    {
      get { return _process; }
      set { _process = value; }
    }

    /// <summary>
    /// Holds undeclared fields read from a message; the explicit GetExtensionObject creates it only
    /// when createIfMissing is true, which lets unknown data survive a read and rewrite.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
