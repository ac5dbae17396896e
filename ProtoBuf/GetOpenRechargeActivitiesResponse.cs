/*
 * Defines a protobuf-net message whose only content is a repeated list of RechargeActivityDto
 * entries under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOpenRechargeActivitiesResponse")]
  public class GetOpenRechargeActivitiesResponse : global::ProtoBuf.IExtensible
  {
    public GetOpenRechargeActivitiesResponse() {}
    
    /// <summary>
    /// The binary encoding identifies this member by tag 1, not by the name acitivity, so the tag
    /// must stay fixed; the list exists from construction and is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RechargeActivityDto> _acitivity = new global::System.Collections.Generic.List<RechargeActivityDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"acitivity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RechargeActivityDto> acitivity
    {
      get { return _acitivity; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
