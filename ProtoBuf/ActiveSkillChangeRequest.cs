/*
 * Request message with two repeated int fields under tags 1 and 2. Both lists exist from
 * construction and have no setter, so callers fill them in place instead of assigning new ones.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="ActiveSkillChangeRequest")]
  public class ActiveSkillChangeRequest : IExtensible
  {
    public ActiveSkillChangeRequest() {}
    /// <summary>
    /// Never null. An empty list puts nothing on the wire, and each element is written as its own
    /// varint entry under tag 1.
    /// </summary>
    private readonly List<int> _talent_type_1_ids = new List<int>();
    [ProtoMember(1, Name="talent_type_1_ids", DataFormat = DataFormat.TwosComplement)]
    public List<int> talent_type_1_ids
    {
      get { return _talent_type_1_ids; }
    }
    private readonly List<int> _talent_type_2_ids = new List<int>();
    [ProtoMember(2, Name="talent_type_2_ids", DataFormat = DataFormat.TwosComplement)]
    public List<int> talent_type_2_ids
    {
      get { return _talent_type_2_ids; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not map; Extensible.GetExtensionObject creates it
    /// only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
