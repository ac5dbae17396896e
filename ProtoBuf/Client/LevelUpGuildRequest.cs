/*
 * A single request contract carrying a required next_level int at tag 1. Its contract name differs
 * from GuildLevelUpRequest's, but the two encode to identical bytes.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"LevelUpGuildRequest")]
	public class LevelUpGuildRequest : IExtensible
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
	
}
