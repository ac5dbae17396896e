/*
 * Message wrapping one SelfTitleInfoDto as required field 1, written as a nested length-prefixed
 * message; the setter keeps the reference passed in.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GetSelfTitleInfoResponse")]
  public class GetSelfTitleInfoResponse : global::ProtoBuf.IExtensible
  {    
    /// <summary>
    /// Has no initializer, so it is null on a freshly constructed instance until it is set or
    /// decoded.
    /// </summary>
    private ProtoBuf.SelfTitleInfoDto _self_title;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"self_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoBuf.SelfTitleInfoDto self_title
    {
      get { return _self_title; }
      set { _self_title = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
