/*
 * Replies to a material use with an optional id and an optional RenameResult, both in a
 * protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UseMaterialResponse")]
  public class UseMaterialResponse : global::ProtoBuf.IExtensible
  {
    public UseMaterialResponse() {}
    
    /// <summary>
    /// Optional with a default of 0, so a reply without tag 1 decodes as id 0.
    /// </summary>
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Defaults to default(RenameResult), the numeric 0, and is skipped when equal to it, so a
    /// reply lacking tag 2 decodes to 0. TwosComplement sends the enum number as a varint.
    /// </summary>
    private RenameResult _rename_result = default(RenameResult);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rename_result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(RenameResult))]
    public RenameResult rename_result
    {
      get { return _rename_result; }
      set { _rename_result = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
