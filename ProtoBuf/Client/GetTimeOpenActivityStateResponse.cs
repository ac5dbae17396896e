/*
 * Message with one repeated int list, open_activity_type, as field 1, with each value written
 * under its own tag as a varint.
 */
using System;
using System.Collections.Generic;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GetTimeOpenActivityStateResponse")]
  public class GetTimeOpenActivityStateResponse : global::ProtoBuf.IExtensible
  {    
    /// <summary>
    /// Readonly and allocated at construction, so it is never null; decoding appends to it, and an
    /// empty list writes no bytes for field 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _open_activity_type = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"open_activity_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> open_activity_type
    {
      get { return _open_activity_type; }
    }
  
        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
