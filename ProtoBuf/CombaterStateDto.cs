/*
 * Holds one combatant's state for protobuf messages: an optional nested CombaterDto, a required
 * progress number, and two repeated lists of buff ids and skill cooldown entries. Any field read
 * from the wire that this class does not declare is kept in the extension object, so it is written
 * back out when the instance is serialized again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CombaterStateDto")]
  public class CombaterStateDto : global::ProtoBuf.IExtensible
  {
    public CombaterStateDto() {}
    
    /// <summary>
    /// Optional and null by default. When null it is left out of the output, and a message without
    /// field 1 leaves it null after reading.
    /// </summary>
    private CombaterDto _combater = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"combater", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public CombaterDto combater
    {
      get { return _combater; }
      set { _combater = value; }
    }
    private int _progress;
    /// <summary>
    /// Required, so progress is written even when it is 0. TwosComplement encodes it as a plain
    /// varint, so a negative value costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int progress
    {
      get { return _progress; }
      set { _progress = value; }
    }
    /// <summary>
    /// The list has no setter, so callers fill it with Add, and reading into an existing instance
    /// appends to what is already there. The member is not marked packed, so each id goes out with
    /// its own field-3 tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _buff_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buff_id
    {
      get { return _buff_id; }
    }
    /// <summary>
    /// Works like buff_id: the list is created empty, and each SkillCdInfo is written as a separate
    /// length-prefixed field-4 record.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SkillCdInfo> _skill_cd_info = new global::System.Collections.Generic.List<SkillCdInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"skill_cd_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillCdInfo> skill_cd_info
    {
      get { return _skill_cd_info; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
