/*
 * Message naming two grid positions by row and column: from_row and from_col as fields 1 and 2,
 * and to_row and to_col as fields 3 and 4, all required ints.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"SwapTeamCellRequest")]
  public class SwapTeamCellRequest : global::ProtoBuf.IExtensible
  {    
    /// <summary>
    /// No bounds are checked here, and each value goes on the wire as given. Because the fields are
    /// required, a row or column of 0 is still written, so cell (0,0) is sent explicitly; each
    /// negative value takes ten bytes as a varint.
    /// </summary>
    private int _from_row;
    private int _from_col;
    private int _to_row;
    private int _to_col;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"from_row", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int from_row
    {
      get { return _from_row; }
      set { _from_row = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"from_col", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int from_col
    {
      get { return _from_col; }
      set { _from_col = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"to_row", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int to_row
    {
      get { return _to_row; }
      set { _to_row = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"to_col", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int to_col
    {
      get { return _to_col; }
      set { _to_col = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
