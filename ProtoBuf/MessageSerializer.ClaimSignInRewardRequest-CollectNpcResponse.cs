/*
 * Converts a set of game request, response, push and DTO messages to and from the protocol buffer
 * wire format through protobuf-net's ProtoWriter and ProtoReader. Each message type gets a
 * Write/Read pair. Write first checks the runtime type, then emits known fields in ascending
 * field-number order, then re-emits any retained unknown fields. Read loops over field headers
 * until the reader reports the end of the message and creates the target instance only when it is
 * first needed. Enum fields are checked against a fixed set of accepted values in both directions,
 * and CollectNpcResponse nests a CollectionNpcDto as a length-prefixed sub-message through the
 * same Write/Read overloads.
 */
using System;
using ProtoBuf.Meta;
namespace ProtoBuf
{
	public sealed partial class MessageSerializer : TypeModel
	{
		/// <summary>
		/// Fills the given message, or a new one when message is null, from the reader; field 1 is
		/// read as a 32-bit varint into day, and every other field number is kept as extension
		/// data.
		/// </summary>
		private static ClaimSignInRewardRequest Read(ClaimSignInRewardRequest message, ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
			// stops there. A field number that appears more than once is simply assigned again,
			// and the last value wins.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				// Unknown field numbers are not skipped. They are stored on the message through
				// IExtensible, so a later Write call can emit them again unchanged.
				default:
					// The instance is created lazily, and NoteObject registers it with the reader
					// as soon as it exists, before any of its fields are assigned. A
					// caller-supplied instance is never replaced, so fields read here merge into
					// it.
					if (message == null)
					{
						ClaimSignInRewardRequest created = new ClaimSignInRewardRequest();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					reader.AppendExtensionData((IExtensible)(object)message);
					break;
				case 1:
				{
					if (message == null)
					{
						ClaimSignInRewardRequest created = new ClaimSignInRewardRequest();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					// If field 1 is absent from the input, day keeps whatever value the instance
					// already had.
					int day = reader.ReadInt32();
					message.day = day;
					break;
				}
				}
			}
			// Empty input never enters the loop, so this guarantees a non-null result: a fresh
			// instance with default field values.
			if (message == null)
			{
				ClaimSignInRewardRequest created = new ClaimSignInRewardRequest();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// ClaimSignInRewardResponse has no known fields, so its whole encoding is the extension
		/// data it carries. An instance with none produces zero bytes.
		/// </summary>
		private static void Write(ClaimSignInRewardResponse message, ProtoWriter writer)
		{
			// Only the exact type is accepted; a subclass instance throws instead of being written
			// with this layout. A null message fails at the GetType call.
			if (((object)message).GetType() != typeof(ClaimSignInRewardResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimSignInRewardResponse), ((object)message).GetType());
			}
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// With no known field numbers, every field encountered is stored as extension data, which
		/// round-trips the payload without interpreting it.
		/// </summary>
		private static ClaimSignInRewardResponse Read(ClaimSignInRewardResponse message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					ClaimSignInRewardResponse created = new ClaimSignInRewardResponse();
					ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)(object)message);
			}
			if (message == null)
			{
				ClaimSignInRewardResponse created = new ClaimSignInRewardResponse();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// The index field is written on every call, including when it is 0. For example, index 0
		/// encodes as header byte 0x08, which is field 1 shifted left by 3 with wire type 0,
		/// followed by the value byte 0x00.
		/// </summary>
		private static void Write(ClaimTaskCountRewardRequest message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(ClaimTaskCountRewardRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimTaskCountRewardRequest), ((object)message).GetType());
			}
			int index = message.index;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(index, writer);
			// Extension data comes after the known fields, so unknown fields captured by Read are
			// emitted again after field 1.
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Same lazy-create pattern as the other readers; field 1 becomes index and every other
		/// field number goes to extension data.
		/// </summary>
		private static ClaimTaskCountRewardRequest Read(ClaimTaskCountRewardRequest message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (message == null)
					{
						ClaimTaskCountRewardRequest created = new ClaimTaskCountRewardRequest();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					reader.AppendExtensionData((IExtensible)(object)message);
					break;
				case 1:
				{
					if (message == null)
					{
						ClaimTaskCountRewardRequest created = new ClaimTaskCountRewardRequest();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					int index = reader.ReadInt32();
					message.index = index;
					break;
				}
				}
			}
			if (message == null)
			{
				ClaimTaskCountRewardRequest created = new ClaimTaskCountRewardRequest();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Writes extension data only, like the other field-less responses.
		/// </summary>
		private static void Write(ClaimTaskCountRewardResponse message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(ClaimTaskCountRewardResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimTaskCountRewardResponse), ((object)message).GetType());
			}
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Every field on the wire is treated as unknown and kept on the message.
		/// </summary>
		private static ClaimTaskCountRewardResponse Read(ClaimTaskCountRewardResponse message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					ClaimTaskCountRewardResponse created = new ClaimTaskCountRewardResponse();
					ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)(object)message);
			}
			if (message == null)
			{
				ClaimTaskCountRewardResponse created = new ClaimTaskCountRewardResponse();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Writes spend_type as field 1 and vip_level as field 2, both as varints and both
		/// unconditionally, so default values are still put on the wire.
		/// </summary>
		private static void Write(ClaimVipRewardRequest message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(ClaimVipRewardRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimVipRewardRequest), ((object)message).GetType());
			}
			SpendType spend_type = message.spend_type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Only the SpendType values 0, 3, 4, 5 and 200000 can be written. Any other underlying
			// value reaches ThrowEnumException rather than being encoded.
			switch (spend_type)
			{
			default:
				// 200000 is handled inside the default branch, not by its own case label, but the
				// outcome is the same: it is written as the int 200000 and nothing else is
				// accepted here.
				if ((int)spend_type != 200000)
				{
					ProtoWriter.ThrowEnumException(writer, (object)spend_type);
					break;
				}
				ProtoWriter.WriteInt32(200000, writer);
				break;
			case (SpendType)0:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case (SpendType)3:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case (SpendType)4:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case (SpendType)5:
				ProtoWriter.WriteInt32(5, writer);
				break;
			}
			// vip_level is written even when it is 0, because this method has no default-value
			// check.
			int vip_level = message.vip_level;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(vip_level, writer);
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Reads field 1 as a SpendType, limited to the same five accepted values as Write, and
		/// field 2 as vip_level; other field numbers become extension data.
		/// </summary>
		private static ClaimVipRewardRequest Read(ClaimVipRewardRequest message, ProtoReader reader)
		{
			// The enum value is held in a local declared outside the loop, and only the field 1
			// branch copies it onto the message. A message without field 1 therefore keeps the
			// instance's existing spend_type.
			SpendType spend_type = default(SpendType);
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (message == null)
					{
						ClaimVipRewardRequest created = new ClaimVipRewardRequest();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					reader.AppendExtensionData((IExtensible)(object)message);
					break;
				case 1:
				{
					if (message == null)
					{
						ClaimVipRewardRequest created = new ClaimVipRewardRequest();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					// The enum travels as a plain int32 varint. For example, raw 4 maps to
					// (SpendType)4, while raw 1 hits the default branch.
					int raw = reader.ReadInt32();
					switch (raw)
					{
					case 0:
						spend_type = (SpendType)0;
						break;
					case 3:
						spend_type = (SpendType)3;
						break;
					case 4:
						spend_type = (SpendType)4;
						break;
					case 5:
						spend_type = (SpendType)5;
						break;
					case 200000:
						spend_type = (SpendType)200000;
						break;
					// Unlisted values such as 1, 2 or 6 raise an enum exception from the reader,
					// so that value is never assigned to the message.
					default:
						reader.ThrowEnumException(typeof(SpendType), raw);
						break;
					}
					SpendType spend_type2 = spend_type;
					message.spend_type = spend_type2;
					break;
				}
				case 2:
				{
					if (message == null)
					{
						ClaimVipRewardRequest created = new ClaimVipRewardRequest();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					int vip_level = reader.ReadInt32();
					message.vip_level = vip_level;
					break;
				}
				}
			}
			if (message == null)
			{
				ClaimVipRewardRequest created = new ClaimVipRewardRequest();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Uses the same layout as ClaimVipRewardRequest: spend_type as field 1 with the same five
		/// accepted values, then vip_level as field 2, then extension data.
		/// </summary>
		private static void Write(ClaimVipRewardResponse message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(ClaimVipRewardResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimVipRewardResponse), ((object)message).GetType());
			}
			SpendType spend_type = message.spend_type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// The accepted set must match the one in the matching Read, or a message that writes
			// successfully could fail to read back.
			switch (spend_type)
			{
			default:
				if ((int)spend_type != 200000)
				{
					ProtoWriter.ThrowEnumException(writer, (object)spend_type);
					break;
				}
				ProtoWriter.WriteInt32(200000, writer);
				break;
			case (SpendType)0:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case (SpendType)3:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case (SpendType)4:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case (SpendType)5:
				ProtoWriter.WriteInt32(5, writer);
				break;
			}
			int vip_level = message.vip_level;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(vip_level, writer);
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Mirrors the ClaimVipRewardRequest reader, including rejecting any SpendType outside 0,
		/// 3, 4, 5 and 200000.
		/// </summary>
		private static ClaimVipRewardResponse Read(ClaimVipRewardResponse message, ProtoReader reader)
		{
			SpendType spend_type = default(SpendType);
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (message == null)
					{
						ClaimVipRewardResponse created = new ClaimVipRewardResponse();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					reader.AppendExtensionData((IExtensible)(object)message);
					break;
				case 1:
				{
					if (message == null)
					{
						ClaimVipRewardResponse created = new ClaimVipRewardResponse();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					int raw = reader.ReadInt32();
					switch (raw)
					{
					case 0:
						spend_type = (SpendType)0;
						break;
					case 3:
						spend_type = (SpendType)3;
						break;
					case 4:
						spend_type = (SpendType)4;
						break;
					case 5:
						spend_type = (SpendType)5;
						break;
					case 200000:
						spend_type = (SpendType)200000;
						break;
					default:
						reader.ThrowEnumException(typeof(SpendType), raw);
						break;
					}
					SpendType spend_type2 = spend_type;
					message.spend_type = spend_type2;
					break;
				}
				case 2:
				{
					if (message == null)
					{
						ClaimVipRewardResponse created = new ClaimVipRewardResponse();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					int vip_level = reader.ReadInt32();
					message.vip_level = vip_level;
					break;
				}
				}
			}
			if (message == null)
			{
				ClaimVipRewardResponse created = new ClaimVipRewardResponse();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Writes five fields, and each has a different rule for when it is left off the wire.
		/// share_type (field 1) and player_id (field 2) are always written. player_name (field 3)
		/// is skipped only when null, pet_cfg_id (field 4) when 0, and pet_name (field 5) when null
		/// or empty.
		/// </summary>
		private static void Write(ClientShareDto message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(ClientShareDto))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClientShareDto), ((object)message).GetType());
			}
			ClientShareType share_type = message.share_type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// The only writable share_type is (ClientShareType)1. Every other value, including the
			// enum's default of 0, throws, so a new instance must have share_type set before it is
			// written.
			switch (share_type)
			{
			default:
				ProtoWriter.ThrowEnumException(writer, (object)share_type);
				break;
			case (ClientShareType)1:
				ProtoWriter.WriteInt32(1, writer);
				break;
			}
			int player_id = message.player_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(player_id, writer);
			string player_name = message.player_name;
			if (player_name != null)
			{
				// WireType.String means a length prefix followed by the UTF-8 bytes. An empty
				// player_name is still written, as a zero-length field, unlike pet_name below.
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(player_name, writer);
			}
			int pet_cfg_id = message.pet_cfg_id;
			// Leaving 0 off the wire is lossless, because a reader that does not see field 4
			// leaves pet_cfg_id at its default.
			if (pet_cfg_id != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(pet_cfg_id, writer);
			}
			string pet_name = message.pet_name;
			// For example, pet_name "" writes nothing, so reading it back leaves pet_name as the
			// new instance's initial value, not necessarily "".
			if ((pet_name != null && !(pet_name == "")))
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				ProtoWriter.WriteString(pet_name, writer);
			}
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Reads the five ClientShareDto fields by number. share_type accepts only the raw value 1,
		/// and unknown field numbers are kept as extension data.
		/// </summary>
		private static ClientShareDto Read(ClientShareDto message, ProtoReader reader)
		{
			// As in the other enum readers, the local starts at the enum default and is copied
			// onto the message only when field 1 is present.
			ClientShareType share_type = default(ClientShareType);
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (message == null)
					{
						ClientShareDto created = new ClientShareDto();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					reader.AppendExtensionData((IExtensible)(object)message);
					break;
				case 1:
				{
					if (message == null)
					{
						ClientShareDto created = new ClientShareDto();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					int raw = reader.ReadInt32();
					switch (raw)
					{
					default:
						reader.ThrowEnumException(typeof(ClientShareType), raw);
						break;
					case 1:
						share_type = (ClientShareType)1;
						break;
					}
					ClientShareType share_type2 = share_type;
					message.share_type = share_type2;
					break;
				}
				case 2:
				{
					if (message == null)
					{
						ClientShareDto created = new ClientShareDto();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					int player_id = reader.ReadInt32();
					message.player_id = player_id;
					break;
				}
				case 3:
				{
					if (message == null)
					{
						ClientShareDto created = new ClientShareDto();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					string text = reader.ReadString();
					// A non-null string replaces player_name; the null check keeps the existing
					// value if ReadString returns null.
					if (text != null)
					{
						message.player_name = text;
					}
					break;
				}
				case 4:
				{
					if (message == null)
					{
						ClientShareDto created = new ClientShareDto();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					int pet_cfg_id = reader.ReadInt32();
					message.pet_cfg_id = pet_cfg_id;
					break;
				}
				case 5:
				{
					if (message == null)
					{
						ClientShareDto created = new ClientShareDto();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					// pet_name follows the same rule as player_name: it is assigned only when the
					// string read is not null.
					string text = reader.ReadString();
					if (text != null)
					{
						message.pet_name = text;
					}
					break;
				}
				}
			}
			if (message == null)
			{
				ClientShareDto created = new ClientShareDto();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Writes a bare ClientShareType as its own field 1 varint. The only accepted value is 1,
		/// and anything else throws.
		/// </summary>
		private static void Write(ClientShareType value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (value)
			{
			default:
				ProtoWriter.ThrowEnumException(writer, (object)value);
				break;
			case (ClientShareType)1:
				ProtoWriter.WriteInt32(1, writer);
				break;
			}
		}
		/// <summary>
		/// Reads one int32 varint at the reader's current position, without reading a field header
		/// first, and maps raw 1 to (ClientShareType)1. Any other raw value goes to the reader's
		/// enum exception.
		/// </summary>
		private static ClientShareType Read(ClientShareType value, ProtoReader reader)
		{
			ClientShareType result = default(ClientShareType);
			int raw = reader.ReadInt32();
			switch (raw)
			{
			default:
				reader.ThrowEnumException(typeof(ClientShareType), raw);
				break;
			case 1:
				result = (ClientShareType)1;
				break;
			}
			return result;
		}
		/// <summary>
		/// Field-less push message: the encoding is only the extension data it carries.
		/// </summary>
		private static void Write(CloseActivityUiPush message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(CloseActivityUiPush))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CloseActivityUiPush), ((object)message).GetType());
			}
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Every incoming field is kept as extension data, and empty input yields a new instance.
		/// </summary>
		private static CloseActivityUiPush Read(CloseActivityUiPush message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					CloseActivityUiPush created = new CloseActivityUiPush();
					ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)(object)message);
			}
			if (message == null)
			{
				CloseActivityUiPush created = new CloseActivityUiPush();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Field-less request; only extension data is written.
		/// </summary>
		private static void Write(CloseActivityUiRequest message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(CloseActivityUiRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CloseActivityUiRequest), ((object)message).GetType());
			}
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Stores each field seen as extension data, and always returns an instance.
		/// </summary>
		private static CloseActivityUiRequest Read(CloseActivityUiRequest message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					CloseActivityUiRequest created = new CloseActivityUiRequest();
					ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)(object)message);
			}
			if (message == null)
			{
				CloseActivityUiRequest created = new CloseActivityUiRequest();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Field-less response; only extension data is written.
		/// </summary>
		private static void Write(CloseActivityUiResponse message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(CloseActivityUiResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CloseActivityUiResponse), ((object)message).GetType());
			}
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Same capture-everything reader as the other field-less messages.
		/// </summary>
		private static CloseActivityUiResponse Read(CloseActivityUiResponse message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					CloseActivityUiResponse created = new CloseActivityUiResponse();
					ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)(object)message);
			}
			if (message == null)
			{
				CloseActivityUiResponse created = new CloseActivityUiResponse();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// is_refused is always written as field 1, encoded as a varint 0 or 1, even when false.
		/// </summary>
		private static void Write(CloseCompareNotesRequest message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(CloseCompareNotesRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CloseCompareNotesRequest), ((object)message).GetType());
			}
			bool is_refused = message.is_refused;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(is_refused, writer);
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Field 1 is read as a boolean into is_refused; other field numbers become extension data.
		/// </summary>
		private static CloseCompareNotesRequest Read(CloseCompareNotesRequest message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (message == null)
					{
						CloseCompareNotesRequest created = new CloseCompareNotesRequest();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					reader.AppendExtensionData((IExtensible)(object)message);
					break;
				case 1:
				{
					if (message == null)
					{
						CloseCompareNotesRequest created = new CloseCompareNotesRequest();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					// ReadBoolean consumes the varint; a message without field 1 leaves is_refused
					// unchanged.
					bool is_refused = reader.ReadBoolean();
					message.is_refused = is_refused;
					break;
				}
				}
			}
			if (message == null)
			{
				CloseCompareNotesRequest created = new CloseCompareNotesRequest();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Field-less response; only extension data is written.
		/// </summary>
		private static void Write(CloseCompareNotesResponse message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(CloseCompareNotesResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CloseCompareNotesResponse), ((object)message).GetType());
			}
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Keeps every field as extension data.
		/// </summary>
		private static CloseCompareNotesResponse Read(CloseCompareNotesResponse message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					CloseCompareNotesResponse created = new CloseCompareNotesResponse();
					ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)(object)message);
			}
			if (message == null)
			{
				CloseCompareNotesResponse created = new CloseCompareNotesResponse();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Field-less push; only extension data is written.
		/// </summary>
		private static void Write(CloseHuntUiPush message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(CloseHuntUiPush))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CloseHuntUiPush), ((object)message).GetType());
			}
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Keeps every field as extension data.
		/// </summary>
		private static CloseHuntUiPush Read(CloseHuntUiPush message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					CloseHuntUiPush created = new CloseHuntUiPush();
					ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)(object)message);
			}
			if (message == null)
			{
				CloseHuntUiPush created = new CloseHuntUiPush();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Field-less request; only extension data is written.
		/// </summary>
		private static void Write(CloseHuntUiRequest message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(CloseHuntUiRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CloseHuntUiRequest), ((object)message).GetType());
			}
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Keeps every field as extension data.
		/// </summary>
		private static CloseHuntUiRequest Read(CloseHuntUiRequest message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					CloseHuntUiRequest created = new CloseHuntUiRequest();
					ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)(object)message);
			}
			if (message == null)
			{
				CloseHuntUiRequest created = new CloseHuntUiRequest();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Field-less response; only extension data is written.
		/// </summary>
		private static void Write(CloseHuntUiResponse message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(CloseHuntUiResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CloseHuntUiResponse), ((object)message).GetType());
			}
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Keeps every field as extension data.
		/// </summary>
		private static CloseHuntUiResponse Read(CloseHuntUiResponse message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					CloseHuntUiResponse created = new CloseHuntUiResponse();
					ProtoReader.NoteObject((object)created, reader);
					message = created;
				}
				reader.AppendExtensionData((IExtensible)(object)message);
			}
			if (message == null)
			{
				CloseHuntUiResponse created = new CloseHuntUiResponse();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Writes cfg_id, location and next_available as fields 1, 2 and 3, each as an
		/// unconditional int32 varint. This method is also used for the nested npc field of
		/// CollectNpcResponse.
		/// </summary>
		private static void Write(CollectionNpcDto message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(CollectionNpcDto))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CollectionNpcDto), ((object)message).GetType());
			}
			int cfg_id = message.cfg_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cfg_id, writer);
			int location = message.location;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(location, writer);
			int next_available = message.next_available;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(next_available, writer);
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Reads fields 1 to 3 into cfg_id, location and next_available. When called for a nested
		/// sub-item, the loop stops at the sub-item's end because ReadFieldHeader returns 0 there.
		/// </summary>
		private static CollectionNpcDto Read(CollectionNpcDto message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (message == null)
					{
						CollectionNpcDto created = new CollectionNpcDto();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					reader.AppendExtensionData((IExtensible)(object)message);
					break;
				case 1:
				{
					if (message == null)
					{
						CollectionNpcDto created = new CollectionNpcDto();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					int cfg_id = reader.ReadInt32();
					message.cfg_id = cfg_id;
					break;
				}
				case 2:
				{
					if (message == null)
					{
						CollectionNpcDto created = new CollectionNpcDto();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					int location = reader.ReadInt32();
					message.location = location;
					break;
				}
				case 3:
				{
					if (message == null)
					{
						CollectionNpcDto created = new CollectionNpcDto();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					int next_available = reader.ReadInt32();
					message.next_available = next_available;
					break;
				}
				}
			}
			// Returns a non-null instance even for an empty sub-message, which
			// CollectNpcResponse's reader relies on when it assigns npc.
			if (message == null)
			{
				CollectionNpcDto created = new CollectionNpcDto();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// cfg_id is written as field 1 even when 0, followed by extension data.
		/// </summary>
		private static void Write(CollectNpcRequest message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(CollectNpcRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CollectNpcRequest), ((object)message).GetType());
			}
			int cfg_id = message.cfg_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cfg_id, writer);
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Field 1 becomes cfg_id; every other field number is kept as extension data.
		/// </summary>
		private static CollectNpcRequest Read(CollectNpcRequest message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (message == null)
					{
						CollectNpcRequest created = new CollectNpcRequest();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					reader.AppendExtensionData((IExtensible)(object)message);
					break;
				case 1:
				{
					if (message == null)
					{
						CollectNpcRequest created = new CollectNpcRequest();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					int cfg_id = reader.ReadInt32();
					message.cfg_id = cfg_id;
					break;
				}
				}
			}
			if (message == null)
			{
				CollectNpcRequest created = new CollectNpcRequest();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
		/// <summary>
		/// Writes ok as field 1 (always present) and npc as field 2 (only when non-null), then
		/// extension data.
		/// </summary>
		private static void Write(CollectNpcResponse message, ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(CollectNpcResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CollectNpcResponse), ((object)message).GetType());
			}
			bool ok = message.ok;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(ok, writer);
			// A null npc is left off the wire entirely, and the reader then leaves the instance's
			// npc as it was.
			CollectionNpcDto npc = message.npc;
			if (npc != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested write so the writer can put the
				// npc bytes behind a length prefix, matching the WireType.String header above. The
				// token returned here must be passed to EndSubItem after the inner Write call.
				SubItemToken token = ProtoWriter.StartSubItem((object)npc, writer);
				Write(npc, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData((IExtensible)(object)message, writer);
		}
		/// <summary>
		/// Reads ok from field 1 and the nested CollectionNpcDto from field 2; other field numbers
		/// become extension data.
		/// </summary>
		private static CollectNpcResponse Read(CollectNpcResponse message, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				default:
					if (message == null)
					{
						CollectNpcResponse created = new CollectNpcResponse();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					reader.AppendExtensionData((IExtensible)(object)message);
					break;
				case 1:
				{
					if (message == null)
					{
						CollectNpcResponse created = new CollectNpcResponse();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					bool ok = reader.ReadBoolean();
					message.ok = ok;
					break;
				}
				case 2:
				{
					if (message == null)
					{
						CollectNpcResponse created = new CollectNpcResponse();
						ProtoReader.NoteObject((object)created, reader);
						message = created;
					}
					// The current npc is passed into the nested Read, so a second field 2 merges
					// into the same object instead of replacing it, which is the protobuf rule for
					// repeated occurrences of a message field.
					CollectionNpcDto existing = message.npc;
					// StartSubItem limits the nested Read to the sub-message's declared length,
					// and EndSubItem then returns the reader to the outer message's fields.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					CollectionNpcDto readNpc = Read(existing, reader);
					ProtoReader.EndSubItem(token, reader);
					CollectionNpcDto npc = readNpc;
					// The nested Read always returns an instance, so npc is set whenever field 2
					// is present, even when the sub-message is empty.
					if (npc != null)
					{
						message.npc = npc;
					}
					break;
				}
				}
			}
			// Empty input produces a new CollectNpcResponse whose npc is left at the instance's
			// initial value.
			if (message == null)
			{
				CollectNpcResponse created = new CollectNpcResponse();
				ProtoReader.NoteObject((object)created, reader);
				message = created;
			}
			return message;
		}
	}
}
