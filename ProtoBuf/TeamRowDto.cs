/*
 * Defines a protobuf-net message holding one row of two TeamCellDto cells, each written under its
 * own tag. Either cell may be left null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRowDto")]
  public class TeamRowDto : global::ProtoBuf.IExtensible
  {
    public TeamRowDto() {}
    
    /// <summary>
    /// Null by default. A null cell is skipped when encoding, and a row decoded without tag 1 keeps
    /// it null.
    /// </summary>
    private TeamCellDto _cell1 = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cell1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TeamCellDto cell1
    {
      get { return _cell1; }
      set { _cell1 = value; }
    }
    private TeamCellDto _cell2 = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cell2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TeamCellDto cell2
    {
      get { return _cell2; }
      set { _cell2 = value; }
    }

    /// <summary>
    /// Keeps fields with unknown tags read during decoding, so they are written back when the row
    /// is encoded again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
