/*
 * A request to remove a player from a guild, naming both by required int ids, with a field-less
 * response. The extension objects keep any unknown fields for re-serialization.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name="KickOutGuildMemberRequest")]
	public class KickOutGuildMemberRequest : IExtensible
	{
		
		/// <summary>
		/// player_id is tag 1 and guild_id is tag 2, the reverse of InviteJoinGuildRequest, where
		/// guild_id comes first. Code that fills these fields by position must follow the tags.
		/// </summary>
		private int _player_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int player_id
		{
			get { return _player_id; }
			set { _player_id = value; }
		}

		private int _guild_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"KickOutGuildMemberResponse")]
	public class KickOutGuildMemberResponse : IExtensible
	{
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
