/*
 * Request and response contracts for claiming a reward by index: the request carries one required
 * int at tag 1, and the response has no fields, only the extension store for unknown ones.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"ClaimTaskCountRewardRequest")]
	public class ClaimTaskCountRewardRequest : IExtensible
	{
		
		/// <summary>
		/// This is a plain varint, not zigzag, so an index of 3 takes one byte while a negative
		/// value would take ten.
		/// </summary>
		private int _index;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"ClaimTaskCountRewardResponse")]
	public class ClaimTaskCountRewardResponse : IExtensible
	{
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
