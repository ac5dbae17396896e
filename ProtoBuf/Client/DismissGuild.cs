/*
 * A request to move the guild chosen by guild_id to the GuildStatus in toStatus, with a response
 * that has no fields. The int and the enum are required varints and are always written.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"DismissGuildRequest")]
	public class DismissGuildRequest : IExtensible
	{
		
		private int _guild_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}

		/// <summary>
		/// GuildStatus is also the type of GuildStatusPush.status. toStatus sends the target as the
		/// enum's underlying integer, so it is the numeric values, not the names, that cross the
		/// wire.
		/// </summary>
		private GuildStatus _toStatus;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"toStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GuildStatus toStatus
		{
			get { return _toStatus; }
			set { _toStatus = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"DismissGuildResponse")]
	public class DismissGuildResponse : IExtensible
	{
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
