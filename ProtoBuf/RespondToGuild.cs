/*
 * Defines an answer to a guild: a request carrying just a guild id at tag 1, and a response
 * returning a RespondToGuildResult.
 */
using ProtoBuf;
using System;

namespace ProtoBuf {
	[global::System.Serializable, ProtoContract(Name=@"RespondToGuildRequest")]
	public partial class RespondToGuildRequest : global::ProtoBuf.IExtensible {
		private int _guild_id;
		/// <summary>
		/// Unlike the merge reply, this request has no agree field, so the only thing it conveys is
		/// which guild it concerns.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild_id {
			get { return _guild_id; }
			set { _guild_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
	
	[global::System.Serializable, ProtoContract(Name=@"RespondToGuildResponse")]
	public partial class RespondToGuildResponse : global::ProtoBuf.IExtensible {
		private RespondToGuildResult _result;
		/// <summary>
		/// The result is a required enum at tag 1; it holds 0 until set and is written even then.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public RespondToGuildResult result {
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } 
	}
    
}
