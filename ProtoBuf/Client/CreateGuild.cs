/*
 * Contracts for founding a guild. The request sends a name, two required int amounts and an
 * optional manifesto. The response returns a CreateGuildResult and, optionally, the new
 * NotFinishedGuildDto. Strings go out as UTF-8 length-prefixed fields.
 */
using System;
using ProtoBuf;

namespace ProtoBuf
{
	[global::System.Serializable, ProtoContract(Name=@"CreateGuildRequest")]
	public class CreateGuildRequest : IExtensible
	{
		
		private string _guild_name;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string guild_name
		{
			get { return _guild_name; }
			set { _guild_name = value; }
		}

		/// <summary>
		/// required_respond and required_gold are plain varints, and each is always written even
		/// when it is 0.
		/// </summary>
		private int _required_respond;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"required_respond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int required_respond
		{
			get { return _required_respond; }
			set { _required_respond = value; }
		}

		private int _required_gold;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"required_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int required_gold
		{
			get { return _required_gold; }
			set { _required_gold = value; }
		}

        /// <summary>
        /// The field is initialised to the same value as its DefaultValue, so an untouched
        /// manifesto is skipped on write, and a message without tag 4 reads back equal to it. The
        /// order of the attributes on the property does not matter.
        /// </summary>
        private string _manifesto = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"manifesto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
        public string manifesto
		{
			get { return _manifesto; }
			set { _manifesto = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, ProtoContract(Name=@"CreateGuildResponse")]
	public class CreateGuildResponse : IExtensible
	{
		
		/// <summary>
		/// Because the field is required, the result is present on every response, even at the
		/// enum's zero value.
		/// </summary>
		private CreateGuildResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public CreateGuildResult result
		{
			get { return _result; }
			set { _result = value; }
		}

		/// <summary>
		/// This is an optional nested message: null is not written, and when tag 2 is absent the
		/// property stays null. Callers must check it before use, whatever result says.
		/// </summary>
		private NotFinishedGuildDto _guild = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public NotFinishedGuildDto guild
		{
			get { return _guild; }
			set { _guild = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
