/*
 * Request with one required int, new_talent_type, under tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="ChangeTalentTypeRequest")]
  public class ChangeTalentTypeRequest : IExtensible
  {
    public ChangeTalentTypeRequest() {}

    /// <summary>
    /// Written even when 0, as a twos-complement varint. No check is done here, so any int value,
    /// negative ones included, goes on the wire.
    /// </summary>
    private int _new_talent_type;
    [ProtoMember(1, IsRequired = true, Name="new_talent_type", DataFormat = DataFormat.TwosComplement)]
    public int new_talent_type
    {
      get { return _new_talent_type; }
      set { _new_talent_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
