/*
 * Defines a protobuf-net message of three required ints, id, star and model_index, at fields 1 to
 * 3. Each is written even when 0, and unknown fields from a sender are kept in the extension
 * object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PokeDexInfoDto")]
  public class PokeDexInfoDto : global::ProtoBuf.IExtensible
  {
    public PokeDexInfoDto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _star;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star
    {
      get { return _star; }
      set { _star = value; }
    }
    private int _model_index;
    /// <summary>
    /// Only the field number and value go on the wire, so renaming model_index keeps old messages
    /// readable, while renumbering it does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"model_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int model_index
    {
      get { return _model_index; }
      set { _model_index = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
