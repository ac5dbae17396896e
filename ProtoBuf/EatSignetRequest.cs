/*
 * Request carrying a repeated list of signetId values under tag 1; the list is created with the
 * object and only has a getter.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="EatSignetRequest")]
  public class EatSignetRequest : IExtensible
  {
    public EatSignetRequest() {}
    /// <summary>
    /// Duplicates and order are kept as added. An empty list sends no tag 1 at all.
    /// </summary>
    private readonly List<int> _signetId = new List<int>();
    [ProtoMember(1, Name="signetId", DataFormat = DataFormat.TwosComplement)]
    public List<int> signetId
    {
      get { return _signetId; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
