/*
 * Protobuf-net contract for one entry of PlayerChangeDto.removed_item, holding two required
 * integers.
 */
using ProtoBuf;
using System;

namespace ProtoBuf
{
	[global::ProtoBuf.ProtoContract(Name="RemovedItemDto")]
	[global::System.Serializable]
	public class RemovedItemDto : global::ProtoBuf.IExtensible
	{
		
		private int _item_id;

		/// <summary>
		/// Plain int with no Specified companion, so 0 is a normal value and is written because the
		/// member is required.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item_id
		{
			get { return _item_id; }
			set { _item_id = value; }
		}

		private int _cfg_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="cfg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cfg_id
		{
			get { return _cfg_id; }
			set { _cfg_id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
