/*
 * A request carrying one required int id, plus an empty response. Both are protobuf-net contracts
 * that keep unrecognised fields in a lazily created extension object.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"ContributeToGuildRequest")]
	public class ContributeToGuildRequest : IExtensible
	{
		
		/// <summary>
		/// The id is always written, even as 0, because IsRequired is set, so a zero id still costs
		/// two bytes on the wire.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"ContributeToGuildResponse")]
	public class ContributeToGuildResponse : IExtensible
	{
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
