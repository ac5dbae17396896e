/*
 * Defines a protobuf-net message describing marriage status with eight tagged members: one
 * required int, optional ints and a bool, an optional nested MarryPlayerDto and a repeated
 * MarryPlayerDto list. The optional scalar members carry DefaultValue attributes of zero or false,
 * so protobuf-net skips writing them while they hold that default and a reader gets the same
 * default back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMyMarryInfoResponse")]
  public class GetMyMarryInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetMyMarryInfoResponse() {}
    
    /// <summary>
    /// Required, so protobuf-net writes it even when it is 0; its numeric codes are not defined in
    /// this type.
    /// </summary>
    private int _marry_state;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"marry_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int marry_state
    {
      get { return _marry_state; }
      set { _marry_state = value; }
    }
    private int _marry_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"marry_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int marry_id
    {
      get { return _marry_id; }
      set { _marry_id = value; }
    }
    /// <summary>
    /// This and divorce_time are plain ints with no unit or epoch fixed here; because 0 is skipped
    /// on write, a 0 is indistinguishable from a value that was never set.
    /// </summary>
    private int _engage_time = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"engage_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int engage_time
    {
      get { return _engage_time; }
      set { _engage_time = value; }
    }
    private int _marry_scope = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"marry_scope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int marry_scope
    {
      get { return _marry_scope; }
      set { _marry_scope = value; }
    }
    /// <summary>
    /// Null by default and left out of the output while null, so a reader must null-check
    /// other_info before use.
    /// </summary>
    private MarryPlayerDto _other_info = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"other_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MarryPlayerDto other_info
    {
      get { return _other_info; }
      set { _other_info = value; }
    }
    /// <summary>
    /// Readonly and getter-only: protobuf-net fills this existing list while reading, and merging
    /// into an already populated instance appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MarryPlayerDto> _invite_list = new global::System.Collections.Generic.List<MarryPlayerDto>();
    [global::ProtoBuf.ProtoMember(6, Name=@"invite_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MarryPlayerDto> invite_list
    {
      get { return _invite_list; }
    }
    private int _divorce_time = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"divorce_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int divorce_time
    {
      get { return _divorce_time; }
      set { _divorce_time = value; }
    }
    private bool _is_main_player = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"is_main_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_main_player
    {
      get { return _is_main_player; }
      set { _is_main_player = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
