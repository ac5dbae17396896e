/*
 * Response holding one required nested SignetLvInfoDto under tag 1, written as a length-prefixed
 * sub-message.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="EatSignetResponse")]
  public class EatSignetResponse : IExtensible
  {
    public EatSignetResponse() {}

    /// <summary>
    /// Starts null and stays null until it is set or read from the wire.
    /// </summary>
    private SignetLvInfoDto _signet_lv_info;
    [ProtoMember(1, IsRequired = true, Name="signet_lv_info", DataFormat = DataFormat.Default)]
    public SignetLvInfoDto signet_lv_info
    {
      get { return _signet_lv_info; }
      set { _signet_lv_info = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
