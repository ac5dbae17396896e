/*
 * Response carrying a repeated list of task ids in field 1, each encoded as a plain int varint.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenPetTargetPanelResponse")]
  public class OpenPetTargetPanelResponse : global::ProtoBuf.IExtensible
  {
    public OpenPetTargetPanelResponse() {}
    
    /// <summary>
    /// Never null and not replaceable, and deserializing adds ids to whatever the list already
    /// holds. Duplicates are kept as sent, and the list is not packed, so each id is written with
    /// its own field tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _rewarded_task_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"rewarded_task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rewarded_task_id
    {
      get { return _rewarded_task_id; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
