/*
 * Message with two required ints, player1_id and position1 as fields 1 and 2, and two optional
 * ints, player2_id and position2 as fields 3 and 4.
 */
using System;

namespace ProtoBuf {
    [System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ChangeTeamFormationRequest")]
  public class ChangeTeamFormationRequest : global::ProtoBuf.IExtensible
  {    
    private int _player1_id;
    private int _position1;
    private int _player2_id;
    private int _position2;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"player1_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player1_id
    {
      get { return _player1_id; }
      set { _player1_id = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"position1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int position1
    {
      get { return _position1; }
      set { _position1 = value; }
    }

    /// <summary>
    /// Optional with a default of 0, so protobuf-net skips the field when it is 0 and a receiver
    /// reads an absent field as 0. For example, player2_id = 0 produces no bytes for tag 3 and
    /// decodes back to 0, which cannot be told apart from never set.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"player2_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player2_id
    {
      get { return _player2_id; }
      set { _player2_id = value; }
    }
    /// <summary>
    /// Same rule as player2_id: a 0 is not written, and an absent field decodes as 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"position2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int position2
    {
      get { return _position2; }
      set { _position2 = value; }
    }

        private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
