/*
 * Protobuf-net contract wrapping one PlayerChangeDto with an integer id. Both members are marked
 * required, which makes protobuf-net write msg_id even when it is 0.
 */
using ProtoBuf;
using System;

namespace ProtoBuf
{
	[global::ProtoBuf.ProtoContract(Name="PlayerChangePush")]
	[global::System.Serializable]
	public class PlayerChangePush : global::ProtoBuf.IExtensible
	{

		private int _msg_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="msg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int msg_id
		{
			get { return _msg_id; }
			set { _msg_id = value; }
		}

		/// <summary>
		/// Null until assigned or read from the wire; callers reading change should expect null on
		/// a fresh instance.
		/// </summary>
		private PlayerChangeDto _change;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="change", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PlayerChangeDto change
		{
			get { return _change; }
			set { _change = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
