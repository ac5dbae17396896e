/*
 * Response with an optional WorldBossCombatDto plus a required InspireBossType and a required buff
 * count.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetBossCombatInfoResponse")]
  public class GetBossCombatInfoResponse : global::ProtoBuf.IExtensible
  {
    public GetBossCombatInfoResponse() {}
    
    /// <summary>
    /// A null boss_info is omitted and decodes as null.
    /// </summary>
    private WorldBossCombatDto _boss_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boss_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public WorldBossCombatDto boss_info
    {
      get { return _boss_info; }
      set { _boss_info = value; }
    }
    private InspireBossType _inspire_boss_type;
    /// <summary>
    /// The enum is required, so its value is always written, as a varint of its numeric value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"inspire_boss_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public InspireBossType inspire_boss_type
    {
      get { return _inspire_boss_type; }
      set { _inspire_boss_type = value; }
    }
    private int _inspire_buff_count;
    /// <summary>
    /// Also required: inspire_buff_count is sent even when 0, so both inspire fields appear in
    /// every encoded reply.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"inspire_buff_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int inspire_buff_count
    {
      get { return _inspire_buff_count; }
      set { _inspire_buff_count = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
