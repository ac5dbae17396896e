/*
 * Two protobuf-net message contracts: a request that names a player by int id and gives a
 * GuildPosition to assign, and a response with no fields. Both keep unknown fields in
 * extensionObject, which GetExtensionObject creates only when asked to, so those fields survive a
 * read and a re-write.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"ChangePositionRequest")]
	public class ChangePositionRequest : IExtensible
	{
		
		private int _player_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int player_id
		{
			get { return _player_id; }
			set { _player_id = value; }
		}

		/// <summary>
		/// The enum is sent as a varint of its underlying value, and IsRequired means it is written
		/// even when it equals the enum's zero value.
		/// </summary>
		private GuildPosition _positon;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"positon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GuildPosition positon
		{
			get { return _positon; }
			set { _positon = value; }
		}


		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"ChangePositionResponse")]
	public class ChangePositionResponse : IExtensible
	{
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	
}
