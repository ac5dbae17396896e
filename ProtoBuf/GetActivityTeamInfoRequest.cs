/*
 * Request naming one activity by id, for which team info is asked.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetActivityTeamInfoRequest")]
  public class GetActivityTeamInfoRequest : global::ProtoBuf.IExtensible
  {
    public GetActivityTeamInfoRequest() {}
    
    /// <summary>
    /// Required, so activity_id is written even when 0; as a TwosComplement varint, an id like 300
    /// takes two bytes.
    /// </summary>
    private int _activity_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
