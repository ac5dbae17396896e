/*
 * Defines the exchange for receiving a guild task: an empty request, and a response holding a task
 * id and a GuildTaskStatus enum value, both required.
 */
using ProtoBuf;
using System;

namespace ProtoBuf {
	[global::System.Serializable, ProtoContract(Name=@"ReceiveGuildTaskRequest")]
	public partial class ReceiveGuildTaskRequest : global::ProtoBuf.IExtensible {
		/// <summary>
		/// The request declares no fields, so its payload names no task.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"ReceiveGuildTaskResponse")]
	public partial class ReceiveGuildTaskResponse : global::ProtoBuf.IExtensible {
		private int _guild_task_id;
		/// <summary>
		/// The task id and status use tags 1 and 2, as in the refresh task response, so those two
		/// fields decode the same way in both messages.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_task_id {
			get { return _guild_task_id; }
			set { _guild_task_id = value; }
		}
		private GuildTaskStatus _guild_status;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GuildTaskStatus guild_status {
			get { return _guild_status; }
			set { _guild_status = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
    
}
