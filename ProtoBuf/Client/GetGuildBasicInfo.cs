/*
 * Fetches one guild's summary: the request carries a required guild_id, and the response a single
 * required GuildBasicInfoDto. That is the same type GetGuildListResponse uses for its finished
 * guilds.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"GetGuildBasicInfoRequest")]
	public class GetGuildBasicInfoRequest : IExtensible
	{
		
		private int _guild_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildBasicInfoResponse")]
	public class GetGuildBasicInfoResponse : IExtensible
	{
		
		/// <summary>
		/// The field has no initialiser, so a new response holds null here until it is set or read.
		/// The nested GuildBasicInfoDto is encoded as a length-prefixed sub-message.
		/// </summary>
		private GuildBasicInfoDto _guild;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GuildBasicInfoDto guild
		{
			get { return _guild; }
			set { _guild = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
