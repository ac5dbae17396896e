/*
 * List query contracts. The request sends one required int type, and the response splits its
 * result across two repeated fields: GuildBasicInfoDto items at tag 1 and NotFinishedGuildDto
 * items at tag 2. Either list may arrive empty, which on the wire means its tag is simply absent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"GetGuildListRequest")]
	public class GetGuildListRequest : IExtensible
	{
		
		/// <summary>
		/// The field is an int, not an enum, so any value passes through unchecked.
		/// </summary>
		private int _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildListResponse")]
	public class GetGuildListResponse : IExtensible
	{
		
		/// <summary>
		/// Items for the two tags may be interleaved in the stream; each one is appended to its own
		/// list in arrival order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildBasicInfoDto> _finished_guild = new global::System.Collections.Generic.List<GuildBasicInfoDto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"finished_guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildBasicInfoDto> finished_guild
		{
			get { return _finished_guild; }
		}
	
		/// <summary>
		/// This is the same NotFinishedGuildDto type that CreateGuildResponse returns as its
		/// optional guild.
		/// </summary>
		private readonly global::System.Collections.Generic.List<NotFinishedGuildDto> _not_finished_guild = new global::System.Collections.Generic.List<NotFinishedGuildDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"not_finished_guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<NotFinishedGuildDto> not_finished_guild
		{
			get { return _not_finished_guild; }
		}
	
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
