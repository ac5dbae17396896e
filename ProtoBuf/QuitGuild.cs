/*
 * Defines a quit-guild request and response that both declare no fields, so the message type
 * itself is the whole content. Each still implements IExtensible, so unknown fields sent by a peer
 * are kept rather than dropped.
 */
using ProtoBuf;
using System;

namespace ProtoBuf {
	[global::System.Serializable, ProtoContract(Name=@"QuitGuildRequest")]
	public partial class QuitGuildRequest : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	[global::System.Serializable, ProtoContract(Name=@"QuitGuildResponse")]
	public partial class QuitGuildResponse : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
    
}
