/*
 * A server push that names a player and an InspireBossType. Field 1, player_name, is optional;
 * field 2 is required and uses the same enum as InspireBossRequest.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InspireBossPush")]
  public class InspireBossPush : global::ProtoBuf.IExtensible
  {
    public InspireBossPush() {}
    
    private string _player_name = null;
    /// <summary>
    /// Optional string: it is left out of the stream when null, and an absent field reads back as
    /// null rather than empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player_name
    {
      get { return _player_name; }
      set { _player_name = value; }
    }
    private InspireBossType _inspire_boss_type;
    /// <summary>
    /// Required, so it is written even when unset; the C# default is 0, which matches no declared
    /// InspireBossType member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"inspire_boss_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public InspireBossType inspire_boss_type
    {
      get { return _inspire_boss_type; }
      set { _inspire_boss_type = value; }
    }

    /// <summary>
    /// Holds fields read from the stream that this class does not declare, so they survive a
    /// read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
