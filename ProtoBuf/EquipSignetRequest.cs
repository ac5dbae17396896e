/*
 * Request with a required int signetId at tag 1 and a required bool equip at tag 2. Both are
 * written every time, so 0 and false still appear on the wire.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="EquipSignetRequest")]
  public class EquipSignetRequest : IExtensible
  {
    public EquipSignetRequest() {}

    private int _signetId;
    [ProtoMember(1, IsRequired = true, Name="signetId", DataFormat = DataFormat.TwosComplement)]
    public int signetId
    {
      get { return _signetId; }
      set { _signetId = value; }
    }

    /// <summary>
    /// Encoded as a varint 0 or 1.
    /// </summary>
    private bool _equip;
    [ProtoMember(2, IsRequired = true, Name="equip", DataFormat = DataFormat.Default)]
    public bool equip
    {
      get { return _equip; }
      set { _equip = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
