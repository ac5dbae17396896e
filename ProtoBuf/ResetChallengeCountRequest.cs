/*
 * Asks to reset a challenge count for one level, named by chapter and level config ids; both are
 * required and written as varints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResetChallengeCountRequest")]
  public class ResetChallengeCountRequest : global::ProtoBuf.IExtensible
  {
    public ResetChallengeCountRequest() {}
    
    private int _chapter_cfg_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chapter_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chapter_cfg_id
    {
      get { return _chapter_cfg_id; }
      set { _chapter_cfg_id = value; }
    }
    private int _level_cfg_id;
    /// <summary>
    /// Tag 2 here, while ResetChallengeCountResponse carries the same level_cfg_id under tag 1,
    /// because tag numbers are assigned per message and cannot be copied across.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level_cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level_cfg_id
    {
      get { return _level_cfg_id; }
      set { _level_cfg_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
