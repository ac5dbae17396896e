/*
 * Defines a guild merge exchange: a request naming two guild ids, a response carrying a
 * MergeGuildResult, and a push carrying a GuildBasicInfoDto. The push holds a nested message
 * rather than ids, so its receiver gets the guild's basic info within that one message.
 */
using ProtoBuf;
using System;

namespace ProtoBuf {
	[global::System.Serializable, ProtoContract(Name=@"MergeGuildRequest")]
	public partial class MergeGuildRequest : global::ProtoBuf.IExtensible {
		private int _my_guild_id;
		/// <summary>
		/// The two ids are told apart only by tag: 1 for my_guild_id and 2 for to_merge_guild_id.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"my_guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int my_guild_id {
			get { return _my_guild_id; }
			set { _my_guild_id = value; }
		}
		private int _to_merge_guild_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"to_merge_guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int to_merge_guild_id {
			get { return _to_merge_guild_id; }
			set { _to_merge_guild_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"MergeGuildResponse")]
	public partial class MergeGuildResponse : global::ProtoBuf.IExtensible {
		private MergeGuildResult _result;
		/// <summary>
		/// The enum field holds 0 until it is set, and because it is required it is written even at
		/// that value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public MergeGuildResult result {
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"MergeGuildPush")]
	public partial class MergeGuildPush : global::ProtoBuf.IExtensible {
		private GuildBasicInfoDto _guild_info;
		/// <summary>
		/// This nested message uses the Default format and is written as a length-prefixed embedded
		/// message. Unlike the lists elsewhere, it is not pre-created and starts null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GuildBasicInfoDto guild_info {
			get { return _guild_info; }
			set { _guild_info = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
    
}
