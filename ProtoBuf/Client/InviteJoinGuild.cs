/*
 * Invitation contracts: a request with guild_id and invitee_id, a field-less response, and
 * InviteJoinGuildPush, which carries the inviter's name along with the guild's id and name. Every
 * declared field is required, so each is written on every message.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{	
	[global::System.Serializable, ProtoContract(Name=@"InviteJoinGuildRequest")]
	public class InviteJoinGuildRequest : IExtensible
	{
		
		private int _guild_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}

		/// <summary>
		/// The player id is a plain varint, and the request carries no inviter id of its own.
		/// </summary>
		private int _invitee_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"invitee_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int invitee_id
		{
			get { return _invitee_id; }
			set { _invitee_id = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"InviteJoinGuildResponse")]
	public class InviteJoinGuildResponse : IExtensible
	{
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The field order differs from the request's: here guild_id is tag 2, not tag 1, so neither
	/// message can be read as the other.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"InviteJoinGuildPush")]
	public class InviteJoinGuildPush : IExtensible
	{
		
		private string _inviter_name;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"inviter_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string inviter_name
		{
			get { return _inviter_name; }
			set { _inviter_name = value; }
		}

		/// <summary>
		/// Together with guild_name at tag 3, this is the only guild data the push carries.
		/// </summary>
		private int _guild_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}

		private string _guild_name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string guild_name
		{
			get { return _guild_name; }
			set { _guild_name = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
