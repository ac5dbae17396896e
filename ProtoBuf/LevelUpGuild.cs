/*
 * Defines request and response messages for raising levels: the guild itself, a guild science and
 * a member science, each request stating a level in next_level, plus a task star request and
 * response. Only the member science and task star responses carry data. The member science
 * response echoes the science type with a new level and a contribution value, while the guild and
 * guild science responses declare no fields. Every declared field is required and encoded as a
 * TwosComplement varint.
 */
using ProtoBuf;
using System;

namespace ProtoBuf {
	[global::System.Serializable, ProtoContract(Name=@"LevelUpGuildRequest")]
	public partial class LevelUpGuildRequest : global::ProtoBuf.IExtensible {
		private int _next_level;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"next_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int next_level {
			get { return _next_level; }
			set { _next_level = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	[global::System.Serializable, ProtoContract(Name=@"LevelUpGuildResponse")]
	public partial class LevelUpGuildResponse : global::ProtoBuf.IExtensible {
		/// <summary>
		/// With no declared fields, an instance serializes to zero bytes unless extension data was
		/// attached.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"LevelUpGuildScienceRequest")]
	public partial class LevelUpGuildScienceRequest : global::ProtoBuf.IExtensible {
		private ScienceType _science_type;
		/// <summary>
		/// The enum is written as its underlying int value at tag 1, with the level following at
		/// tag 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"science_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ScienceType science_type {
			get { return _science_type; }
			set { _science_type = value; }
		}
		private int _next_level;
		/// <summary>
		/// This is tag 2 here, unlike the guild level request, where next_level is tag 1. The tag
		/// number, not the name, must match the peer's definition.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"next_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int next_level {
			get { return _next_level; }
			set { _next_level = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	[global::System.Serializable, ProtoContract(Name=@"LevelUpGuildScienceResponse")]
	public partial class LevelUpGuildScienceResponse : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"LevelUpMemberScienceRequest")]
	public partial class LevelUpMemberScienceRequest : global::ProtoBuf.IExtensible {
		private ScienceType _science_type;
		/// <summary>
		/// This request has the same layout as the guild science request, tag for tag. A byte
		/// stream of one deserializes as the other, so nothing in the payload tells them apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"science_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ScienceType science_type {
			get { return _science_type; }
			set { _science_type = value; }
		}
		private int _next_level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"next_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int next_level {
			get { return _next_level; }
			set { _next_level = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	[global::System.Serializable, ProtoContract(Name=@"LevelUpMemberScienceResponse")]
	public partial class LevelUpMemberScienceResponse : global::ProtoBuf.IExtensible {
		private ScienceType _science_type;
		/// <summary>
		/// The reply echoes the science type at tag 1, reports new_level rather than next_level at
		/// tag 2, and adds contribution at tag 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"science_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ScienceType science_type {
			get { return _science_type; }
			set { _science_type = value; }
		}
		private int _new_level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"new_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int new_level {
			get { return _new_level; }
			set { _new_level = value; }
		}
		private int _contribution;
		/// <summary>
		/// Under TwosComplement, a negative contribution takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contribution {
			get { return _contribution; }
			set { _contribution = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"LevelUpTaskStarRequest")]
	public partial class LevelUpTaskStarRequest : global::ProtoBuf.IExtensible {
		private int _current_star;
		/// <summary>
		/// The request sends current_star, while the response returns star; both are required ints
		/// at tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"current_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int current_star {
			get { return _current_star; }
			set { _current_star = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	[global::System.Serializable, ProtoContract(Name=@"LevelUpTaskStarResponse")]
	public partial class LevelUpTaskStarResponse : global::ProtoBuf.IExtensible {
		private int _star;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star {
			get { return _star; }
			set { _star = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
    
}
