/*
 * Message with one required bool, ok, as field 1; being required, false is still written as a
 * varint 0 rather than omitted, so the field is always present.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ResellTradeItemResponse")]
  public class ResellTradeItemResponse : global::ProtoBuf.IExtensible
  {    
    private bool _ok;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ok", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ok
    {
      get { return _ok; }
      set { _ok = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
