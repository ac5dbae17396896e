/*
 * Returns the result of selling an item as a single optional PlayerChangeDto.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SellItemResponse")]
  public class SellItemResponse : global::ProtoBuf.IExtensible
  {
    public SellItemResponse() {}
    
    private PlayerChangeDto _change = null;
    /// <summary>
    /// Null until set. A null change writes no tag 1 and the reader then also holds null, so code
    /// reading it has to check for null first.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"change", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerChangeDto change
    {
      get { return _change; }
      set { _change = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
