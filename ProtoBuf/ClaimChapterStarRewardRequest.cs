/*
 * Protobuf-net message with two required varint ints at tags 1 and 2, both written on every
 * serialization; chapter_cfg_id uses key byte 08.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimChapterStarRewardRequest")]
  public class ClaimChapterStarRewardRequest : global::ProtoBuf.IExtensible
  {
    public ClaimChapterStarRewardRequest() {}
    
    private int _chapter_cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chapter_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chapter_cfg_id
    {
      get { return _chapter_cfg_id; }
      set { _chapter_cfg_id = value; }
    }
    /// <summary>
    /// Tag 2 encodes with key byte 10, so a star value of 3 adds the bytes 10 03; the class accepts
    /// any int here.
    /// </summary>
    private int _star;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star
    {
      get { return _star; }
      set { _star = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
