/*
 * Response returning achievements as a repeated AchievementDto field under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAchievementInfoResponse")]
  public class GetAchievementInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetAchievementInfoResponse() {}
    
    /// <summary>
    /// Created once and readonly, so callers fill it with Add rather than assigning;
    /// deserialization appends, and an empty list puts nothing on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AchievementDto> _achievement = new global::System.Collections.Generic.List<AchievementDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"achievement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AchievementDto> achievement
    {
      get { return _achievement; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
