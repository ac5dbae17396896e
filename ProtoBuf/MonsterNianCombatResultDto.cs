/*
 * Carries one required boolean, is_Win, as protobuf field 1, along with the protobuf-net extension
 * storage that holds data not mapped to a declared member.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonsterNianCombatResultDto")]
  public class MonsterNianCombatResultDto : global::ProtoBuf.IExtensible
  {
    public MonsterNianCombatResultDto() {}
    
    private bool _is_Win;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it is false; a bool goes on the
    /// wire as a varint 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_Win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_Win
    {
      get { return _is_Win; }
      set { _is_Win = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
