/*
 * Message with three required fields, is_win, rank and totol_damage, and two optional references,
 * terminator_name and change, which are omitted while null. Tags run 1, 2, 3, 5, 6, so a field 4
 * arriving on the wire binds to no property and is kept in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndBossCombatPush")]
  public class EndBossCombatPush : global::ProtoBuf.IExtensible
  {
    public EndBossCombatPush() {}
    
    private bool _is_win;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }
    private int _rank;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _totol_damage;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"totol_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totol_damage
    {
      get { return _totol_damage; }
      set { _totol_damage = value; }
    }
    private string _terminator_name = null;
    /// <summary>
    /// An empty string is not null, so it is written as a zero-length field rather than omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"terminator_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string terminator_name
    {
      get { return _terminator_name; }
      set { _terminator_name = value; }
    }
    private PlayerChangeDto _change = null;
    /// <summary>
    /// Serialized as a length-prefixed PlayerChangeDto submessage; a reader that finds no field 6
    /// leaves it null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"change", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerChangeDto change
    {
      get { return _change; }
      set { _change = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
