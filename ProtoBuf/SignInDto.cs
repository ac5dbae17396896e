/*
 * Element of GetSignInInfoResponse.day_signs, pairing a required day int (tag 1) with a required
 * SignInStatus (tag 2).
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="SignInDto")]
  public class SignInDto : IExtensible
  {
    public SignInDto() {}

    /// <summary>
    /// Written even when 0, with no range check.
    /// </summary>
    private int _day;
    [ProtoMember(1, IsRequired = true, Name="day", DataFormat = DataFormat.TwosComplement)]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }

    /// <summary>
    /// The enum is written as its numeric value in a varint, even when that value is 0.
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
