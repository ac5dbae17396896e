/*
 * Describes a team with a required leader id, a required hunt_lib_id, an optional tag string and a
 * list of TeamRowDto rows, as fields 1 to 4. The required ints are always written, while tag is
 * written only when it is not null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamDto")]
  public class TeamDto : global::ProtoBuf.IExtensible
  {
    public TeamDto() {}
    
    private int _leader_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"leader_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leader_id
    {
      get { return _leader_id; }
      set { _leader_id = value; }
    }
    /// <summary>
    /// Null when absent on the wire; an empty string, unlike null, is written as a zero-length
    /// field.
    /// </summary>
    private string _tag = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tag
    {
      get { return _tag; }
      set { _tag = value; }
    }
    private int _hunt_lib_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"hunt_lib_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hunt_lib_id
    {
      get { return _hunt_lib_id; }
      set { _hunt_lib_id = value; }
    }
    /// <summary>
    /// Created with the object and never replaced; decoding appends each TeamRowDto in the order
    /// received, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TeamRowDto> _row = new global::System.Collections.Generic.List<TeamRowDto>();
    [global::ProtoBuf.ProtoMember(4, Name=@"row", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TeamRowDto> row
    {
      get { return _row; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
