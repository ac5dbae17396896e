/*
 * Response with one required int, left_time, under tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="GetFreeCapsuleToysInfoResponse")]
  public class GetFreeCapsuleToysInfoResponse : IExtensible
  {
    public GetFreeCapsuleToysInfoResponse() {}

    /// <summary>
    /// Carried as a raw int with no unit set by this type; 0 is still written because the field is
    /// required.
    /// </summary>
    private int _left_time;
    [ProtoMember(1, IsRequired = true, Name="left_time", DataFormat = DataFormat.TwosComplement)]
    public int left_time
    {
      get { return _left_time; }
      set { _left_time = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
