/*
 * Contracts for finishing a guild task. The request names the task, the pets sent on it and an
 * optional quick-complete flag. The response repeats the task id and returns its new
 * GuildTaskStatus and star count. Field tags, not declaration order, fix each value's identity on
 * the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"CompleteGuildTaskRequest")]
	public class CompleteGuildTaskRequest : IExtensible
	{
		
		private int _guild_task_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_task_id
		{
			get { return _guild_task_id; }
			set { _guild_task_id = value; }
		}

		/// <summary>
		/// This get-only list is created with the object, and deserializing appends to it rather
		/// than replacing it. An empty list writes nothing, and since the field is not packed, each
		/// id carries its own tag byte.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _pet_ids = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"pet_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> pet_ids
		{
			get { return _pet_ids; }
		}

		/// <summary>
		/// The field is optional: with DefaultValue(false), false is not written at all, and a
		/// message without tag 3 reads back as false, so the two cases can't be told apart on
		/// receipt.
		/// </summary>
		private bool _quick_complete = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"quick_complete", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool quick_complete
		{
			get { return _quick_complete; }
			set { _quick_complete = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"CompleteGuildTaskResponse")]
	public class CompleteGuildTaskResponse : IExtensible
	{
		
		private int _guild_task_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_task_id
		{
			get { return _guild_task_id; }
			set { _guild_task_id = value; }
		}

		/// <summary>
		/// This required enum is written even at its zero value; tag 2 here and tag 2 in
		/// GetGuildTaskInfoResponse both carry a GuildTaskStatus.
		/// </summary>
		private GuildTaskStatus _guild_status;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GuildTaskStatus guild_status
		{
			get { return _guild_status; }
			set { _guild_status = value; }
		}

		private int _star;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star
		{
			get { return _star; }
			set { _star = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
