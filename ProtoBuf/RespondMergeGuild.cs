/*
 * Defines the reply to a merge request: the request carries a guild id and an agree value, and the
 * response returns a RespondMergeGuildResult plus an optional new guild id.
 */
using ProtoBuf;
using System;

namespace ProtoBuf {
	[global::System.Serializable, ProtoContract(Name=@"RespondMergeGuildRequest")]
	public partial class RespondMergeGuildRequest : global::ProtoBuf.IExtensible {
		private int _guild_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id {
			get { return _guild_id; }
			set { _guild_id = value; }
		}
		private int _agree;
		/// <summary>
		/// agree is an int, not a bool, so any value can be sent; nothing in this code gives
		/// particular numbers a meaning.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"agree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int agree {
			get { return _agree; }
			set { _agree = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"RespondMergeGuildResponse")]
	public partial class RespondMergeGuildResponse : global::ProtoBuf.IExtensible {
		private RespondMergeGuildResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public RespondMergeGuildResult result {
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// This is the only optional scalar field in these messages. With IsRequired false and
		/// DefaultValue 0, protobuf-net skips writing it when it equals 0, and a message without
		/// tag 2 reads back as 0, so a 0 and an absent value cannot be told apart.
		/// </summary>
		private int _new_guild_id = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int new_guild_id {
			get { return _new_guild_id; }
			set { _new_guild_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
    
}
