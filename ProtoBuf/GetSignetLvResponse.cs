/*
 * Response with one required nested SignetLvInfoDto under tag 1, the same layout as
 * EatSignetResponse.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="GetSignetLvResponse")]
  public class GetSignetLvResponse : IExtensible
  {
    public GetSignetLvResponse() {}

    /// <summary>
    /// Null until it is assigned or decoded, and written as a length-prefixed sub-message.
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
