/*
 * Response carrying the bag as one optional nested ItemBagDto, tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetBagResponse")]
  public class GetBagResponse : global::ProtoBuf.IExtensible
  {
    public GetBagResponse() {}
    
    /// <summary>
    /// Stays null until assigned or read; a null bag writes no bytes and decodes as null, so
    /// callers must check for null.
    /// </summary>
    private ItemBagDto _bag = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ItemBagDto bag
    {
      get { return _bag; }
      set { _bag = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
