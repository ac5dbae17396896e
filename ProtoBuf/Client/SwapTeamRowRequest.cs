/*
 * Message with two required ints, row1 and row2 as fields 1 and 2, both written even when 0.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"SwapTeamRowRequest")]
  public class SwapTeamRowRequest : global::ProtoBuf.IExtensible
  {    
    /// <summary>
    /// Nothing here checks that the two rows differ or lie in range; equal or out-of-range values
    /// are sent as they are.
    /// </summary>
    private int _row1;
    private int _row2;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"row1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int row1
    {
      get { return _row1; }
      set { _row1 = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"row2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int row2
    {
      get { return _row2; }
      set { _row2 = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
