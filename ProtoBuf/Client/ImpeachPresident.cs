/*
 * Request and response contracts with no declared fields. Each serializes to an empty message
 * apart from any unknown fields kept in its extension object, and reading either from any bytes
 * keeps only that extension data.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"ImpeachPresidentRequest")]
	public class ImpeachPresidentRequest : IExtensible
	{
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"ImpeachPresidentResponse")]
	public class ImpeachPresidentResponse : IExtensible
	{
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
