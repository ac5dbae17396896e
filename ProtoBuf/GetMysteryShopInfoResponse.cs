/*
 * Response holding a repeated list of ShopItemDto under tag 1, with each item written as its own
 * length-prefixed sub-message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="GetMysteryShopInfoResponse")]
  public class GetMysteryShopInfoResponse : IExtensible
  {
    public GetMysteryShopInfoResponse() {}
    /// <summary>
    /// Read-only and created with the object; decoding appends to it, so an empty reply leaves it
    /// empty, not null.
    /// </summary>
    private readonly List<ShopItemDto> _shop_item_dto = new List<ShopItemDto>();
    [ProtoMember(1, Name="shop_item_dto", DataFormat = DataFormat.Default)]
    public List<ShopItemDto> shop_item_dto
    {
      get { return _shop_item_dto; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
