/*
 * Request message holding one required PlayerState, written as a varint of its numeric value.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangePlayerStateRequest")]
  public class ChangePlayerStateRequest : global::ProtoBuf.IExtensible
  {
    public ChangePlayerStateRequest() {}
    
    private PlayerState _state;
    /// <summary>
    /// Tag 2 is what identifies this field on the wire; renumbering it breaks compatibility with
    /// peers that read tag 2, while renaming the property does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PlayerState state
    {
      get { return _state; }
      set { _state = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
