/*
 * Defines a request to remove a player from a guild, identified by player id at tag 1 and guild id
 * at tag 2, and a response with no fields of its own.
 */
using ProtoBuf;
using System;

namespace ProtoBuf {
	[global::System.Serializable, ProtoContract(Name=@"KickOutGuildMemberRequest")]
	public partial class KickOutGuildMemberRequest : global::ProtoBuf.IExtensible {
		private int _player_id;
		/// <summary>
		/// Here the player comes first and the guild second, the reverse of the invite request. The
		/// tag number, not the field's position in the class, decides which value is which.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int player_id {
			get { return _player_id; }
			set { _player_id = value; }
		}
		private int _guild_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id {
			get { return _guild_id; }
			set { _guild_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	[global::System.Serializable, ProtoContract(Name=@"KickOutGuildMemberResponse")]
	public partial class KickOutGuildMemberResponse : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
    
}
