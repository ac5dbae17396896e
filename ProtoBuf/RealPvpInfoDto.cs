/*
 * Holds three required values sent together under tags 1 to 3: a pet id, a front-position flag and
 * a remaining match count.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RealPvpInfoDto")]
  public class RealPvpInfoDto : global::ProtoBuf.IExtensible
  {
    public RealPvpInfoDto() {}
    
    private int _pet_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pet_id
    {
      get { return _pet_id; }
      set { _pet_id = value; }
    }
    private bool _is_in_front;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_in_front", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_in_front
    {
      get { return _is_in_front; }
      set { _is_in_front = value; }
    }
    /// <summary>
    /// Required, so a count of zero is still written and reads back as 0 rather than being absent;
    /// a negative count would encode as a ten-byte varint.
    /// </summary>
    private int _left_match_count;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"left_match_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int left_match_count
    {
      get { return _left_match_count; }
      set { _left_match_count = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
