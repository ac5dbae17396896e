/*
 * Holds a matching progress update, the matched count and whether matching succeeded, both
 * required fields that protobuf-net reads and writes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RealPvpMatchPush")]
  public class RealPvpMatchPush : global::ProtoBuf.IExtensible
  {
    public RealPvpMatchPush() {}
    
    private int _matched_count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"matched_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int matched_count
    {
      get { return _matched_count; }
      set { _matched_count = value; }
    }
    /// <summary>
    /// Required boolean, encoded as a one-byte varint of 0 or 1 and always present on the wire, so
    /// false is sent explicitly.
    /// </summary>
    private bool _is_match_success;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_match_success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_match_success
    {
      get { return _is_match_success; }
      set { _is_match_success = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
