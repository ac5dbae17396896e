/*
 * Defines the three wire messages of a guild rename: a request carrying the wanted name, a
 * response carrying an integer outcome code checked against the nested Result values, and a push
 * that tells clients a guild's id and its new name. Each class keeps an extension holder, so
 * fields this contract does not declare survive a read and a re-write.
 */
using ProtoBuf;
using System;

namespace ProtoBuf {
	[global::System.Serializable, ProtoContract(Name=@"RenameGuildRequest")]
	public partial class RenameGuildRequest : global::ProtoBuf.IExtensible {
		private string _new_name;
		/// <summary>
		/// The wire sees only field number 1, so renaming the property leaves old data readable,
		/// while changing the number does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"new_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string new_name {
			get { return _new_name; }
			set { _new_name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The helper creates the holder on first use only when createIfMissing is true, and it
		/// stores the holder back into extensionObject through the ref.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"RenameGuildResponse")]
	public partial class RenameGuildResponse : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Stored as an int and not as the nested enum, so unknown codes pass through and callers
		/// have to compare against (int)Result values.
		/// </summary>
		private int _result;
		[ProtoContract(Name=@"Result")]
		public enum Result {
			
			/// <summary>
			/// The codes start at 1, so a default-constructed response holding 0 matches no defined
			/// outcome.
			/// </summary>
			[ProtoEnum(Name=@"OK", Value=1)]
			OK = 1,
			[ProtoEnum(Name=@"HAS_USED", Value=2)]
			HAS_USED = 2,
			[ProtoEnum(Name=@"NAME_ILLEGAL", Value=3)]
			NAME_ILLEGAL = 3,
			[ProtoEnum(Name=@"NO_LEFT_TIMES", Value=4)]
			NO_LEFT_TIMES = 4,

			[global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
			SUCCESS = 1,

			[global::ProtoBuf.ProtoEnum(Name=@"OVER_RENAME_LIMIT", Value=2)]
			OVER_RENAME_LIMIT = 2,

			[global::ProtoBuf.ProtoEnum(Name=@"DUP_NAME", Value=3)]
			DUP_NAME = 3,

			[global::ProtoBuf.ProtoEnum(Name=@"BAD_WORDS", Value=4)]
			BAD_WORDS = 4
		}
			
		/// <summary>
		/// TwosComplement writes the code as a plain varint: a result of 3 takes one byte, while a
		/// negative value would take ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result {
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"RenameGuildPush")]
	public partial class RenameGuildPush : global::ProtoBuf.IExtensible {
		private int _guild_id;
		/// <summary>
		/// This uses the same varint encoding as the response result, so guild ids under 128 fit in
		/// one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id {
			get { return _guild_id; }
			set { _guild_id = value; }
		}
		/// <summary>
		/// Carries the id together with the new name so that cached entries can be updated by id.
		/// </summary>
		private string _guild_new_name;
		/// <summary>
		/// The Default format for a string writes a length prefix followed by the string's UTF-8
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_new_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string guild_new_name {
			get { return _guild_new_name; }
			set { _guild_new_name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
    
}
