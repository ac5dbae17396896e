/*
 * Reply that wraps a single required MagicLevelDto at tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMagicLevelResponse")]
  public class GetMagicLevelResponse : global::ProtoBuf.IExtensible
  {
    public GetMagicLevelResponse() {}
    
    /// <summary>
    /// Starts as null until it is set or read; the nested message is encoded as a length-prefixed
    /// sub-message under DataFormat.Default.
    /// </summary>
    private MagicLevelDto _level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MagicLevelDto level
    {
      get { return _level; }
      set { _level = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
