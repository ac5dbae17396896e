/*
 * Pushes two lists of ints, one for the winners and one for the losers, as repeated fields 1 and
 * 2. The lists are created with the object and have no setters, so protobuf-net fills them in
 * place while decoding, and callers add to them rather than replace them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncCompareNotesResultPush")]
  public class SyncCompareNotesResultPush : global::ProtoBuf.IExtensible
  {
    public SyncCompareNotesResultPush() {}
    
    /// <summary>
    /// Not packed: each element is written as its own tagged varint, and an empty list writes
    /// nothing at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _win_player = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"win_player", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> win_player
    {
      get { return _win_player; }
    }
    private readonly global::System.Collections.Generic.List<int> _lose_player = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"lose_player", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> lose_player
    {
      get { return _lose_player; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
