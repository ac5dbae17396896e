/*
 * Request with a required SpendType under tag 1 and an optional int open_type under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="OpenCapsuleToysRequest")]
  public class OpenCapsuleToysRequest : IExtensible
  {
    public OpenCapsuleToysRequest() {}

    /// <summary>
    /// The enum is written as a varint of its numeric value.
    /// </summary>
    private SpendType _spend_type;
    [ProtoMember(1, IsRequired = true, Name="spend_type", DataFormat = DataFormat.TwosComplement)]
    public SpendType spend_type
    {
      get { return _spend_type; }
      set { _spend_type = value; }
    }

    /// <summary>
    /// Has DefaultValue 0, so 0 is not sent and reads back as 0 when missing; a sent 0 and no value
    /// look the same.
    /// </summary>
    private int _open_type;
    [ProtoMember(2, IsRequired = false, Name="open_type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int open_type
    {
      get { return _open_type; }
      set { _open_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
