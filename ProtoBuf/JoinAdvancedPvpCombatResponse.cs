/*
 * The reply to JoinAdvancedPvpCombatRequest: a required combat flag under field 1 and an optional
 * integer, statue, under field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JoinAdvancedPvpCombatResponse")]
  public class JoinAdvancedPvpCombatResponse : global::ProtoBuf.IExtensible
  {
    public JoinAdvancedPvpCombatResponse() {}
    
    private bool _combat;
    /// <summary>
    /// Always written, so the reply states true or false explicitly instead of relying on absence.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"combat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool combat
    {
      get { return _combat; }
      set { _combat = value; }
    }
    private int _statue = default(int);
    /// <summary>
    /// Optional with a default of 0: a 0 is not sent and a missing field reads as 0, so the reader
    /// cannot tell an explicit 0 from an absent value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"statue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int statue
    {
      get { return _statue; }
      set { _statue = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
