/*
 * Defines a protobuf-net message combining an optional SnowActivityDto, an optional int self_score
 * and two required members, the bool isOpen and the int type.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetSnowResponse")]
  public class GetSnowResponse : global::ProtoBuf.IExtensible
  {
    public GetSnowResponse() {}
    
    /// <summary>
    /// Null by default and omitted while null, so a reply can report isOpen and type without any
    /// activity details.
    /// </summary>
    private SnowActivityDto _snow_activity_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"snow_activity_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SnowActivityDto snow_activity_info
    {
      get { return _snow_activity_info; }
      set { _snow_activity_info = value; }
    }
    /// <summary>
    /// Has a DefaultValue of 0, so a score of 0 is not written and the receiver reads the same 0
    /// back.
    /// </summary>
    private int _self_score = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"self_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int self_score
    {
      get { return _self_score; }
      set { _self_score = value; }
    }
    /// <summary>
    /// isOpen and type are required and written even when false or 0, so both always reach the
    /// receiver.
    /// </summary>
    private bool _isOpen;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isOpen
    {
      get { return _isOpen; }
      set { _isOpen = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
