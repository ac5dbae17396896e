/*
 * Names an activity and a difficulty, both required ints under tags 1 and 2, and nothing else.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SweepActivityCombatRequest")]
  public class SweepActivityCombatRequest : global::ProtoBuf.IExtensible
  {
    public SweepActivityCombatRequest() {}
    
    private int _activityId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }
    private int _difficulty;
    /// <summary>
    /// Sent even when 0. With an activityId of 2 and a difficulty of 3, the whole message is the
    /// four bytes 0x08 0x02 0x10 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty
    {
      get { return _difficulty; }
      set { _difficulty = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps undeclared fields from a decoded message so that encoding the instance again passes
    /// them on.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
