/*
 * Response with one required SignInStatus, written as a varint of its numeric value.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="SignInResponse")]
  public class SignInResponse : IExtensible
  {
    public SignInResponse() {}
    /// <summary>
    /// Uses tag 2, matching SignInDto.status. No member maps tag 1, so a tag 1 on the wire is kept
    /// only in extensionObject.
    /// </summary>
    private SignInStatus _status;
    [ProtoMember(2, IsRequired = true, Name="status", DataFormat = DataFormat.TwosComplement)]
    public SignInStatus status
    {
      get { return _status; }
      set { _status = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
