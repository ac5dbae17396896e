/*
 * Request with one required bool, is_nomal, under tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="SignInRequest")]
  public class SignInRequest : IExtensible
  {
    public SignInRequest() {}

    /// <summary>
    /// Required, so false is written as a 0 varint and not left out of the message.
    /// </summary>
    private bool _is_nomal;
    [ProtoMember(1, IsRequired = true, Name="is_nomal", DataFormat = DataFormat.Default)]
    public bool is_nomal
    {
      get { return _is_nomal; }
      set { _is_nomal = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
