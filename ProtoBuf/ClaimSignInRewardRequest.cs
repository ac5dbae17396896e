/*
 * Request with one required int, day, under tag 1, written even when 0.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="ClaimSignInRewardRequest")]
  public class ClaimSignInRewardRequest : IExtensible
  {
    public ClaimSignInRewardRequest() {}

    /// <summary>
    /// No range check; whatever the caller sets, negatives included, goes on the wire as a varint.
    /// </summary>
    private int _day;
    [ProtoMember(1, IsRequired = true, Name="day", DataFormat = DataFormat.TwosComplement)]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
