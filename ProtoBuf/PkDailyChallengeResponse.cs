/*
 * Defines a protobuf-net message whose only field, combat, is an optional nested CombatDto message
 * at field number 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PkDailyChallengeResponse")]
  public class PkDailyChallengeResponse : global::ProtoBuf.IExtensible
  {
    public PkDailyChallengeResponse() {}
    
    private CombatDto _combat = null;
    /// <summary>
    /// A null combat is not written, and a message without field 2 reads back with combat still
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"combat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public CombatDto combat
    {
      get { return _combat; }
      set { _combat = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
