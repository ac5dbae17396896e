/*
 * Defines a protobuf-net message carrying two required ints, new_mood_value at field 1 and
 * new_mood_level at field 2, both written even when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PleaseBeastResponse")]
  public class PleaseBeastResponse : global::ProtoBuf.IExtensible
  {
    public PleaseBeastResponse() {}
    
    private int _new_mood_value;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"new_mood_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_mood_value
    {
      get { return _new_mood_value; }
      set { _new_mood_value = value; }
    }
    private int _new_mood_level;
    /// <summary>
    /// The class holds the two numbers independently and derives neither from the other, so
    /// whatever the sender sets for each is what a reader sees.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"new_mood_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int new_mood_level
    {
      get { return _new_mood_level; }
      set { _new_mood_level = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
