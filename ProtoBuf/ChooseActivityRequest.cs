/*
 * Protobuf-net message with two required varint ints at tags 1 and 2; with activity_id 7 and
 * difficulty 2 it encodes as the four bytes 08 07 10 02.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChooseActivityRequest")]
  public class ChooseActivityRequest : global::ProtoBuf.IExtensible
  {
    public ChooseActivityRequest() {}
    
    private int _activity_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }
    private int _difficulty;
    /// <summary>
    /// Required, so a difficulty of 0 is still encoded, as the two bytes 10 00, instead of being
    /// left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty
    {
      get { return _difficulty; }
      set { _difficulty = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
