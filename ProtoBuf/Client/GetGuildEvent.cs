/*
 * Guild event contracts in two forms. A field-less request is answered by a response holding a
 * list of GuildEventDto, and GuildEventPush carries a single GuildEventDto at the same tag 1.
 * Because the tag and type are shared, a response with exactly one event encodes to the same bytes
 * as a push carrying that event.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"GetGuildEventRequest")]
	public class GetGuildEventRequest : IExtensible
	{
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"GetGuildEventResponse")]
	public class GetGuildEventResponse : IExtensible
	{
		
		/// <summary>
		/// The list is get-only and readonly: deserializing appends each event to it, and an empty
		/// list is not written.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildEventDto> _guild_event = new global::System.Collections.Generic.List<GuildEventDto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"guild_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildEventDto> guild_event
		{
			get { return _guild_event; }
		}
	
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"GuildEventPush")]
	public class GuildEventPush : IExtensible
	{
		
		/// <summary>
		/// A required single event with no initialiser, so a newly built push holds null here until
		/// it is assigned.
		/// </summary>
		private GuildEventDto _guild_event;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GuildEventDto guild_event
		{
			get { return _guild_event; }
			set { _guild_event = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
