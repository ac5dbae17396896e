/*
 * A request for a guild's full record by required guild_id, answered by a response holding one
 * GuildDto. Unlike GetGuildBasicInfo, the reply type is GuildDto rather than GuildBasicInfoDto,
 * though both sit at tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"GetGuildInfoRequest")]
	public class GetGuildInfoRequest : IExtensible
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
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildInfoResponse")]
	public class GetGuildInfoResponse : IExtensible
	{
		
		/// <summary>
		/// A length-prefixed nested message with no initialiser; a freshly constructed response
		/// holds null here until the field is set or read from the wire.
		/// </summary>
		private GuildDto _guild;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GuildDto guild
		{
			get { return _guild; }
			set { _guild = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
