/*
 * A request naming the guild level to reach, as a required int at tag 1, plus a field-less
 * response. LevelUpGuildRequest declares the same single field, so its bytes match this request's.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"GuildLevelUpRequest")]
	public class GuildLevelUpRequest : IExtensible
	{
		
		private int _next_level;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"next_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int next_level
		{
			get { return _next_level; }
			set { _next_level = value; }
		}

		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The contract name is given without a verbatim prefix, but since it contains no escapes, the
	/// string is the same as the @ form.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name="GuildLevelUpResponse")]
	public class GuildLevelUpResponse : IExtensible
	{
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
