/*
 * Response echoing the requested rank type with a list of AdvancedPvpDto ranks and the caller's
 * own rank.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAdvancedPvpRankResponse")]
  public class GetAdvancedPvpRankResponse : global::ProtoBuf.IExtensible
  {
    public GetAdvancedPvpRankResponse() {}
    
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Readonly, never-null list filled in wire order; an empty ranking writes no tag-2 fields at
    /// all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AdvancedPvpDto> _ranks = new global::System.Collections.Generic.List<AdvancedPvpDto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AdvancedPvpDto> ranks
    {
      get { return _ranks; }
    }
    private int _my_rank = default(int);
    /// <summary>
    /// Unlike type, my_rank is optional with DefaultValue 0, so a rank of 0 is not sent and a
    /// receiver cannot tell it from an absent one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int my_rank
    {
      get { return _my_rank; }
      set { _my_rank = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
