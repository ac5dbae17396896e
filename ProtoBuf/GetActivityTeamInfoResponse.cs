/*
 * Response listing ActivityTeamInfoDto entries under repeated tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetActivityTeamInfoResponse")]
  public class GetActivityTeamInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetActivityTeamInfoResponse() {}
    
    /// <summary>
    /// The readonly list exists from construction and is never null; each incoming element is
    /// appended in wire order, so merging into a reused instance adds to what is already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityTeamInfoDto> _activity_info = new global::System.Collections.Generic.List<ActivityTeamInfoDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"activity_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityTeamInfoDto> activity_info
    {
      get { return _activity_info; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
