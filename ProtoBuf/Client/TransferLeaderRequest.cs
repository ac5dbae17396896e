/*
 * Message with one required int, to_player_id, as field 1, encoded as a varint and written even
 * when 0; the class does no checks on the id itself.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"TransferLeaderRequest")]
  public class TransferLeaderRequest : global::ProtoBuf.IExtensible
  {    
    private int _to_player_id;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"to_player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int to_player_id
    {
      get { return _to_player_id; }
      set { _to_player_id = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
