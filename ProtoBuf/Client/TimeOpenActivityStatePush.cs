/*
 * Message with a required int activity_type as field 1 and a required bool is_opened as field 2.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"TimeOpenActivityStatePush")]
  public class TimeOpenActivityStatePush : global::ProtoBuf.IExtensible
  {    
    /// <summary>
    /// activity_type is sent as a varint, and a negative value takes ten bytes.
    /// </summary>
    private int _activity_type;
    private bool _is_opened;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"activity_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_type
    {
      get { return _activity_type; }
      set { _activity_type = value; }
    }
    /// <summary>
    /// Because it is required, an is_opened of false is written explicitly rather than being left
    /// out as a default.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"is_opened", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_opened
    {
      get { return _is_opened; }
      set { _is_opened = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
