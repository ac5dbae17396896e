/*
 * Pairs a required TeamMatchConditionType with a list of int values, as fields 1 and 2. The type
 * is always written. The list is created with the object, has no setter, and is filled in place
 * while decoding, one tagged varint per element.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamMatchConditionDto")]
  public class TeamMatchConditionDto : global::ProtoBuf.IExtensible
  {
    public TeamMatchConditionDto() {}
    
    private TeamMatchConditionType _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public TeamMatchConditionType type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Nothing here checks how many values a condition holds; an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _value = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> value
    {
      get { return _value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
