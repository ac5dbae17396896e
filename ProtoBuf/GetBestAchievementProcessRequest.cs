/*
 * Request asking for the progress of one achievement category, given by a required integer
 * achievement_type.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetBestAchievementProcessRequest")]
  public class GetBestAchievementProcessRequest : global::ProtoBuf.IExtensible
  {
    public GetBestAchievementProcessRequest() {}
    
    /// <summary>
    /// IsRequired forces achievement_type onto the wire even when 0, so the category is always
    /// explicit in the encoded request.
    /// </summary>
    private int _achievement_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"achievement_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int achievement_type
    {
      get { return _achievement_type; }
      set { _achievement_type = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
