/*
 * Request with a required int signetId (tag 1) and a required bool save (tag 2), laid out like
 * EquipSignetRequest, so the bytes of either decode as the other.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="SaveSignetRequest")]
  public class SaveSignetRequest : IExtensible
  {
    public SaveSignetRequest() {}

    private int _signetId;
    [ProtoMember(1, IsRequired = true, Name="signetId", DataFormat = DataFormat.TwosComplement)]
    public int signetId
    {
      get { return _signetId; }
      set { _signetId = value; }
    }

    /// <summary>
    /// Required, so false is still written as a 0 varint.
    /// </summary>
    private bool _save;
    [ProtoMember(2, IsRequired = true, Name="save", DataFormat = DataFormat.Default)]
    public bool save
    {
      get { return _save; }
      set { _save = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
