/*
 * Declares protobuf-net message contracts for a guild fight feature: request and response pairs
 * for the first guild id, rival info, top guild info and opening a box, plus two messages named as
 * pushes. Each class is a plain data holder. protobuf-net reads and writes its members by
 * ProtoMember tag number, so renaming a property leaves the wire format unchanged, but changing a
 * tag breaks compatibility with the peer. Every class implements IExtensible, so fields it does
 * not declare are kept in a lazily created extension object instead of being dropped.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace ProtoBuf {
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildFightFirstGuildIdRequest")]
	public partial class GetGuildFightFirstGuildIdRequest : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Extension storage starts null. GetExtensionObject with createIfMissing true creates it
		/// on first use, for example when deserializing a tag this class does not declare. With
		/// false it may return null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildFightFirstGuildIdResponse")]
	public partial class GetGuildFightFirstGuildIdResponse : global::ProtoBuf.IExtensible {
		private int _guildId;
		/// <summary>
		/// Tag 1 is required, so protobuf-net writes it even when it is 0. TwosComplement encodes
		/// it as a plain varint, where a negative id such as -1 takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guildId {
			get { return _guildId; }
			set { _guildId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	[global::System.Serializable, ProtoContract(Name=@"SendGuildFightFirstGuildIdPush")]
	public partial class SendGuildFightFirstGuildIdPush : global::ProtoBuf.IExtensible {
		private int _guildId;
		/// <summary>
		/// This field has the same tag, type and encoding as the response field above, so the two
		/// messages share a wire layout for it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guildId {
			get { return _guildId; }
			set { _guildId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildFightRivalInfoRequest")]
	public partial class GetGuildFightRivalInfoRequest : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildFightRivalInfoResponse")]
	public partial class GetGuildFightRivalInfoResponse : global::ProtoBuf.IExtensible {
		/// <summary>
		/// The three lists are readonly and created at construction, so they are never null.
		/// Deserialization appends each repeated element to the existing list rather than replacing
		/// it, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildFightRivalDto> _rival = new global::System.Collections.Generic.List<GuildFightRivalDto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"rival", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildFightRivalDto> rival {
			get { return _rival; }
		}
		
		private readonly global::System.Collections.Generic.List<GuildFightRivalDto> _rival_hot_log = new global::System.Collections.Generic.List<GuildFightRivalDto>();
		/// <summary>
		/// Tag 2 holds the same element type as tags 1 and 3. Receivers tell the lists apart only
		/// by tag number, so swapping tags 2 and 3 would silently swap their contents.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"rival_hot_log", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildFightRivalDto> rival_hot_log {
			get { return _rival_hot_log; }
		}
		
		private readonly global::System.Collections.Generic.List<GuildFightRivalDto> _rival_formal_log = new global::System.Collections.Generic.List<GuildFightRivalDto>();
		[global::ProtoBuf.ProtoMember(3, Name=@"rival_formal_log", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildFightRivalDto> rival_formal_log {
			get { return _rival_formal_log; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildFightTopGuildInfoRequest")]
	public partial class GetGuildFightTopGuildInfoRequest : global::ProtoBuf.IExtensible {
		private int _type;
		/// <summary>
		/// The response declares a field with the same name, tag and encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type {
			get { return _type; }
			set { _type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildFightTopGuildInfoResponse")]
	public partial class GetGuildFightTopGuildInfoResponse : global::ProtoBuf.IExtensible {
		private int _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type {
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// The list is get-only, so callers fill it with Add rather than assigning a new list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildFightTopGuildDto> _guild_info = new global::System.Collections.Generic.List<GuildFightTopGuildDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"guild_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildFightTopGuildDto> guild_info {
			get { return _guild_info; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"OpenGuildFightBoxRequest")]
	public partial class OpenGuildFightBoxRequest : global::ProtoBuf.IExtensible {
		private int _typeid;
		/// <summary>
		/// Tags 1 and 2 are both required, so both values are always written, including zeros.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"typeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int typeid {
			get { return _typeid; }
			set { _typeid = value; }
		}
		private int _position;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int position {
			get { return _position; }
			set { _position = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"OpenGuildFightBoxResponse")]
	public partial class OpenGuildFightBoxResponse : global::ProtoBuf.IExtensible {
		private Result _result;
		/// <summary>
		/// The enum has six names but only three values: OK and ResultSuccess are both 1, HAS_GONE
		/// and AlreadyUnboxed are both 2, and IS_NONE and ConfigError are both 3. A result read as
		/// 2 therefore compares equal to either name of that pair, and ToString returns one of the
		/// two names.
		/// </summary>
		[ProtoContract(Name=@"Result")]
		public enum Result {
			
			[ProtoEnum(Name=@"OK", Value=1)]
			OK = 1,
			[ProtoEnum(Name=@"HAS_GONE", Value=2)]
			HAS_GONE = 2,
			[ProtoEnum(Name=@"IS_NONE", Value=3)]
			IS_NONE = 3,

			[global::ProtoBuf.ProtoEnum(Name=@"ResultSuccess", Value=1)]
			ResultSuccess = 1,

			[global::ProtoBuf.ProtoEnum(Name=@"AlreadyUnboxed", Value=2)]
			AlreadyUnboxed = 2,

			[global::ProtoBuf.ProtoEnum(Name=@"ConfigError", Value=3)]
			ConfigError = 3
		}
			
		/// <summary>
		/// The result is written as the enum's underlying int through TwosComplement. The field
		/// starts at 0, which matches no declared name, until it is set or read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Result result {
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"RefreshGuildFightBoxPush")]
	public partial class RefreshGuildFightBoxPush : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Like the other lists it is never null and fills by appending. Its element type is
		/// FallenWelfareBoxDto rather than a guild fight type.
		/// </summary>
		private readonly global::System.Collections.Generic.List<FallenWelfareBoxDto> _dto = new global::System.Collections.Generic.List<FallenWelfareBoxDto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"dto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FallenWelfareBoxDto> dto {
			get { return _dto; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
    
}
