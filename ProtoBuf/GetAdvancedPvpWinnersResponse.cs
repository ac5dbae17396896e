/*
 * Response with two AdvancedPvpDto lists, ranks_4 and ranks_2, and one optional winner.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAdvancedPvpWinnersResponse")]
  public class GetAdvancedPvpWinnersResponse : global::ProtoBuf.IExtensible
  {
    public GetAdvancedPvpWinnersResponse() {}
    
    /// <summary>
    /// Both lists are readonly and start empty, so they are never null; ranks_4 is tag 1 and
    /// ranks_2 is tag 2, so wire order follows the tags, not the digits in the names.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AdvancedPvpDto> _ranks_4 = new global::System.Collections.Generic.List<AdvancedPvpDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ranks_4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AdvancedPvpDto> ranks_4
    {
      get { return _ranks_4; }
    }
    private readonly global::System.Collections.Generic.List<AdvancedPvpDto> _ranks_2 = new global::System.Collections.Generic.List<AdvancedPvpDto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ranks_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AdvancedPvpDto> ranks_2
    {
      get { return _ranks_2; }
    }
    /// <summary>
    /// A null winner is left out of the encoded message and reads back as null.
    /// </summary>
    private AdvancedPvpDto _winner = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"winner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public AdvancedPvpDto winner
    {
      get { return _winner; }
      set { _winner = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
