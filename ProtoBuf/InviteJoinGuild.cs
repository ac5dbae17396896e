/*
 * Defines the messages for inviting a player into a guild: a request naming the guild and the
 * invitee, an empty response, and a push carrying the inviter's name plus the guild's id and name.
 * The push carries both the guild id and the guild name, so it holds everything about the guild
 * that the invitation names. Every field is required, so protobuf-net writes each one even at its
 * default value.
 */
using ProtoBuf;
using System;

namespace ProtoBuf {
	[global::System.Serializable, ProtoContract(Name=@"InviteJoinGuildRequest")]
	public partial class InviteJoinGuildRequest : global::ProtoBuf.IExtensible {
		private int _guild_id;
		/// <summary>
		/// Both ids use tags 1 and 2 as TwosComplement varints, and a 0 is still written because
		/// the fields are required.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id {
			get { return _guild_id; }
			set { _guild_id = value; }
		}
		private int _invitee_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"invitee_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int invitee_id {
			get { return _invitee_id; }
			set { _invitee_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	[global::System.Serializable, ProtoContract(Name=@"InviteJoinGuildResponse")]
	public partial class InviteJoinGuildResponse : global::ProtoBuf.IExtensible {
		/// <summary>
		/// The response declares no fields, so only extension data, if any was attached, is ever
		/// written for it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"InviteJoinGuildPush")]
	public partial class InviteJoinGuildPush : global::ProtoBuf.IExtensible {
		private string _inviter_name;
		/// <summary>
		/// Strings use the Default format, which writes them as length-prefixed UTF-8 bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"inviter_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string inviter_name {
			get { return _inviter_name; }
			set { _inviter_name = value; }
		}
		private int _guild_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id {
			get { return _guild_id; }
			set { _guild_id = value; }
		}
		private string _guild_name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string guild_name {
			get { return _guild_name; }
			set { _guild_name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
    
}
