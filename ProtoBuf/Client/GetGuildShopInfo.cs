/*
 * Shop query contracts: a request with no fields, which serializes to zero bytes unless extension
 * data was captured, and a response that lists GuildShopItemDto entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"GetGuildShopInfoRequest")]
	public class GetGuildShopInfoRequest : IExtensible
	{
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildShopInfoResponse")]
	public class GetGuildShopInfoResponse : IExtensible
	{
		
		/// <summary>
		/// Each item is a length-prefixed sub-message under its own tag 1 key. Reading appends to
		/// this list, which starts empty and is never replaced.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildShopItemDto> _guild_shop_item = new global::System.Collections.Generic.List<GuildShopItemDto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"guild_shop_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildShopItemDto> guild_shop_item
		{
			get { return _guild_shop_item; }
		}
	
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
