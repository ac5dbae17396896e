/*
 * Message whose three fields are all optional: member_id and member_new_level as ints (fields 1
 * and 2) and formation_change as a bool (field 3). With every field at its default, the encoding
 * is empty apart from any retained unknown fields.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"TeamChangePush")]
  public class TeamChangePush : global::ProtoBuf.IExtensible
  {    
    private int _member_id;
    private int _member_new_level;
    private bool _formation_change;

    /// <summary>
    /// Each field is skipped when it equals its default, so a member_id of 0 or a formation_change
    /// of false never reaches the wire and decodes back as 0 or false.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"member_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
              [global::System.ComponentModel.DefaultValue(default(int))]
    public int member_id
    {
      get { return _member_id; }
      set { _member_id = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"member_new_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
              [global::System.ComponentModel.DefaultValue(default(int))]
    public int member_new_level
    {
      get { return _member_new_level; }
      set { _member_new_level = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"formation_change", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool formation_change
    {
      get { return _formation_change; }
      set { _formation_change = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
