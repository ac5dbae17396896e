/*
 * Returns the result of a chapter-level sweep plus two optional counters. result is required and
 * always written. physical_power and challenge_left_count are optional with a default of 0, so
 * protobuf-net skips them when they equal 0, and a reader gets 0 when they are absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SweepChapterLevelResponse")]
  public class SweepChapterLevelResponse : global::ProtoBuf.IExtensible
  {
    public SweepChapterLevelResponse() {}
    
    /// <summary>
    /// A new instance holds 0, which is not a SweepResultType member; here SUCCESS is 1, while in
    /// SweepActivityCombatResult it is 4.
    /// </summary>
    private SweepResultType _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SweepResultType result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue attribute are both 0, so a sent 0 and an omitted field
    /// decode to the same value and cannot be told apart.
    /// </summary>
    private int _physical_power = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"physical_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int physical_power
    {
      get { return _physical_power; }
      set { _physical_power = value; }
    }
    private int _challenge_left_count = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"challenge_left_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int challenge_left_count
    {
      get { return _challenge_left_count; }
      set { _challenge_left_count = value; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"SweepResultType")]
    public enum SweepResultType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
      SUCCESS = 1,

      [global::ProtoBuf.ProtoEnum(Name=@"NO_ENOUGH_ITEM", Value=2)]
      NO_ENOUGH_ITEM = 2,

      [global::ProtoBuf.ProtoEnum(Name=@"NO_ENOUGH_PHYSICPOWER", Value=3)]
      NO_ENOUGH_PHYSICPOWER = 3
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
