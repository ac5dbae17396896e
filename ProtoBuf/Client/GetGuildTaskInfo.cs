/*
 * A task status query: a field-less request answered by a response with the current task id, its
 * GuildTaskStatus, a star count, a weekly finished count, a refresh countdown, an optional
 * progress value and a repeated int list at tag 7. Every field but the progress and the list is
 * required, so each is written even when it is 0.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"GetGuildTaskInfoRequest")]
	public class GetGuildTaskInfoRequest : IExtensible
	{
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildTaskInfoResponse")]
	public class GetGuildTaskInfoResponse : IExtensible
	{	
		/// <summary>
		/// The list is declared first but tagged 7. Tag numbers, not source order, identify fields,
		/// so moving this property changes nothing on the wire. An empty list writes no tag 7.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _guild_count_reward = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(7, Name=@"guild_count_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> guild_count_reward
		{
			get { return _guild_count_reward; }
		}
		
		private int _guild_task_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_task_id
		{
			get { return _guild_task_id; }
			set { _guild_task_id = value; }
		}

		/// <summary>
		/// This is the same GuildTaskStatus enum that CompleteGuildTaskResponse returns at its tag
		/// 2.
		/// </summary>
		private GuildTaskStatus _guild_status;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guild_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GuildTaskStatus guild_status
		{
			get { return _guild_status; }
			set { _guild_status = value; }
		}

		private int _guild_star;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guild_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_star
		{
			get { return _guild_star; }
			set { _guild_star = value; }
		}

		private int _weekly_finished_count;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"weekly_finished_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int weekly_finished_count
		{
			get { return _weekly_finished_count; }
			set { _weekly_finished_count = value; }
		}

		/// <summary>
		/// A required plain int whose unit isn't stated here; negative values would encode as
		/// ten-byte varints.
		/// </summary>
		private int _refresh_countdown;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"refresh_countdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refresh_countdown
		{
			get { return _refresh_countdown; }
			set { _refresh_countdown = value; }
		}
		
		/// <summary>
		/// This is the only optional scalar here. With DefaultValue(0), a progress of 0 is not
		/// written, and a missing tag 6 reads as 0, so an absent value and zero look the same.
		/// </summary>
		private int _task_progress = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"task_progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int task_progress
		{
			get { return _task_progress; }
			set { _task_progress = value; }
		}

		/// <summary>
		/// Holds fields whose tags this class doesn't declare, so they survive a read and a
		/// re-write.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
