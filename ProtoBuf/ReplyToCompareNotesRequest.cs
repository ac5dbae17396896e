/*
 * Carries a reply as a player id and an agreed flag, both required and both written under tags 1
 * and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReplyToCompareNotesRequest")]
  public class ReplyToCompareNotesRequest : global::ProtoBuf.IExtensible
  {
    public ReplyToCompareNotesRequest() {}
    
    private int _player_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private bool _agreed;
    /// <summary>
    /// Required, so false is sent explicitly as a single zero varint rather than by leaving the
    /// field out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"agreed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool agreed
    {
      get { return _agreed; }
      set { _agreed = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
