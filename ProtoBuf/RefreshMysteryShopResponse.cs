/*
 * Response with the same layout as GetMysteryShopInfoResponse: a repeated ShopItemDto list under
 * tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, ProtoContractAttribute(Name="RefreshMysteryShopResponse")]
  public class RefreshMysteryShopResponse : IExtensible
  {
    public RefreshMysteryShopResponse() {}
    /// <summary>
    /// Never null; decoding adds each entry in wire order, and duplicates are kept.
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
