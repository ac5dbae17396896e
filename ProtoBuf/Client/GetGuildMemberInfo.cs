/*
 * A paged member query: the request carries required start and end ints at tags 1 and 2, and the
 * response returns GuildMemberBasicDto entries in a repeated field. Unlike
 * GetGuildApplyMemberInfoRequest, there is no is_member flag, so the range begins at tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"GetGuildMemberInfoRequest")]
	public class GetGuildMemberInfoRequest : IExtensible
	{	
		/// <summary>
		/// Both bounds are always written, even as 0. For example, a range of 0 to 19 costs four
		/// bytes in total: one key byte and one value byte for each bound.
		/// </summary>
		private int _start;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int start
		{
			get { return _start; }
			set { _start = value; }
		}

		private int _end;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int end
		{
			get { return _end; }
			set { _end = value; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildMemberInfoResponse")]
	public class GetGuildMemberInfoResponse : IExtensible
	{
		
		/// <summary>
		/// The list is never null; an empty page arrives with no tag 1 and leaves the list empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildMemberBasicDto> _member = new global::System.Collections.Generic.List<GuildMemberBasicDto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildMemberBasicDto> member
		{
			get { return _member; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
