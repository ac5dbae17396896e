/*
 * Message pairing a required int playerId as field 1 with a repeated int list titleIds as field 2.
 */
using System;
using System.Collections.Generic;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ChangeTitlePush")]
  public class ChangeTitlePush : global::ProtoBuf.IExtensible
  {    
    private int _playerId;
    /// <summary>
    /// Readonly and created up front, so the list is never null; protobuf-net fills it through the
    /// getter while decoding. An empty list writes no field 2 at all, and ints go one tag per
    /// element because the list is not packed.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _titleIds = new global::System.Collections.Generic.List<int>();

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"titleIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> titleIds
    {
      get { return _titleIds; }
    }
  
        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
