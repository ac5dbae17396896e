/*
 * Message carrying one required int, title_id, as field 1; because it is required, it is written
 * even when 0.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"AddTitlePush")]
  public class AddTitlePush : global::ProtoBuf.IExtensible
  {    
    private int _title_id;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"title_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int title_id
    {
      get { return _title_id; }
      set { _title_id = value; }
    }

        private IExtension extensionObject;

            /// <summary>
            /// Returns the stored extension object and creates one only when createIfMissing is
            /// true and none exists yet; protobuf-net keeps undeclared fields there, so they
            /// survive a decode and re-encode.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
