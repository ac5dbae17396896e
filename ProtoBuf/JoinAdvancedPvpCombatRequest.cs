/*
 * A request with a single required boolean, combat, under field 1; the response echoes a combat
 * flag and adds the integer statue.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JoinAdvancedPvpCombatRequest")]
  public class JoinAdvancedPvpCombatRequest : global::ProtoBuf.IExtensible
  {
    public JoinAdvancedPvpCombatRequest() {}
    
    private bool _combat;
    /// <summary>
    /// Required, so false is still written; field 1 of the reply uses the same name and tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"combat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool combat
    {
      get { return _combat; }
      set { _combat = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
