/*
 * A single push contract reporting a guild's id and GuildStatus. Both fields are required, so each
 * push carries both even when either is zero. The status uses the same enum that
 * DismissGuildRequest sends as toStatus.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"GuildStatusPush")]
	public class GuildStatusPush : IExtensible
	{
		
		private int _guild_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}

		private GuildStatus _status;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GuildStatus status
		{
			get { return _status; }
			set { _status = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	
}
