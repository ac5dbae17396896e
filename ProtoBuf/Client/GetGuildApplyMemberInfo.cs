/*
 * Paged query contracts: the request gives a bool flag and a start/end pair of ints, and the
 * response returns that flag with a list of GuildApplyMemberDto. All three request fields are
 * required, so each is written even when it is false or 0.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"GetGuildApplyMemberInfoRequest")]
	public class GetGuildApplyMemberInfoRequest : IExtensible
	{
		
		/// <summary>
		/// The bool is encoded as a one-byte varint holding 0 or 1.
		/// </summary>
		private bool _is_member;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_member
		{
			get { return _is_member; }
			set { _is_member = value; }
		}

		/// <summary>
		/// start and end are sent as given; nothing here checks that start does not exceed end.
		/// </summary>
		private int _start;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int start
		{
			get { return _start; }
			set { _start = value; }
		}

		private int _end;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int end
		{
			get { return _end; }
			set { _end = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildApplyMemberInfoResponse")]
	public class GetGuildApplyMemberInfoResponse : IExtensible
	{
		
		/// <summary>
		/// The response repeats the request's flag, so it can be read without the request it
		/// answers.
		/// </summary>
		private bool _is_member;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_member
		{
			get { return _is_member; }
			set { _is_member = value; }
		}

		/// <summary>
		/// The list is filled by appending on deserialize. An empty result sends no tag 2 at all
		/// and reads back as an empty list, never as null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildApplyMemberDto> _apply_member = new global::System.Collections.Generic.List<GuildApplyMemberDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"apply_member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildApplyMemberDto> apply_member
		{
			get { return _apply_member; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
