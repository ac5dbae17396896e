/*
 * Returns the snow activity state as a nested SnowActivityDto together with a required self_score.
 * Any undeclared field from the wire is kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContributeSnowResponse")]
  public class ContributeSnowResponse : global::ProtoBuf.IExtensible
  {
    public ContributeSnowResponse() {}
    
    /// <summary>
    /// Optional and null by default. A reply without field 1 leaves it null after reading, so
    /// readers have to check it before use.
    /// </summary>
    private SnowActivityDto _snow_activity_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"snow_activity_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SnowActivityDto snow_activity_info
    {
      get { return _snow_activity_info; }
      set { _snow_activity_info = value; }
    }
    private int _self_score;
    /// <summary>
    /// Required, so a score of 0 is still sent explicitly, as the field-2 tag plus a single zero
    /// byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"self_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int self_score
    {
      get { return _self_score; }
      set { _self_score = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
