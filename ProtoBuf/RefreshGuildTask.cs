/*
 * Defines a guild task refresh: the request names a SpendType, and the response returns the task
 * id, its status and a required int named start.
 */
using ProtoBuf;
using System;

namespace ProtoBuf {
	[global::System.Serializable, ProtoContract(Name=@"RefreshGuildTaskRequest")]
	public partial class RefreshGuildTaskRequest : global::ProtoBuf.IExtensible {
		private SpendType _spend_type;
		/// <summary>
		/// SpendType is the request's only field and is written as its int value at tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"spend_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SpendType spend_type {
			get { return _spend_type; }
			set { _spend_type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"RefreshGuildTaskResponse")]
	public partial class RefreshGuildTaskResponse : global::ProtoBuf.IExtensible {
		private int _guild_task_id;
		/// <summary>
		/// Tags 1 and 2 match the receive task response in name, type and encoding; tag 3 exists
		/// only here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_task_id {
			get { return _guild_task_id; }
			set { _guild_task_id = value; }
		}
		private GuildTaskStatus _guild_status;
		/// <summary>
		/// The status holds 0 until it is assigned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GuildTaskStatus guild_status {
			get { return _guild_status; }
			set { _guild_status = value; }
		}
		private int _start;
		/// <summary>
		/// The start field is an int at tag 3 and is written even when 0 because it is required.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int start {
			get { return _start; }
			set { _start = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
    
}
