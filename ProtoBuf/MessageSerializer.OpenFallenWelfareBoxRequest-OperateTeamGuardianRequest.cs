/*
 * Serializes and deserializes a group of request, response and push messages, plus two enums, in
 * the protobuf wire format, as one part of a partial serializer class. Each message type has a
 * Write and a Read overload, selected by the static type of the first argument, and nested
 * messages are handled by calling the matching overload between a start and an end sub-item call.
 * Each Write checks for an exact runtime type, emits its fields in ascending field-number order,
 * and then appends any unknown fields the object kept from an earlier read. Each Read merges into
 * the instance it is given, or creates one on the first field or at the end, so it never returns
 * null. Enums are written as fixed integers 1 to 3 through explicit switches, and any other value
 * throws instead of being written.
 */
using System.Collections.Generic;

namespace ProtoBuf
{
	public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Emits typeid and position as fields 1 and 2 even when they are zero, while field 3 is
		/// omitted when zero. A reader therefore sees fields 1 and 2 on every message of this type.
		/// </summary>
		private static void Write(OpenFallenWelfareBoxRequest obj, ProtoWriter writer)
		{
			// Only an exact match passes: an instance of a derived class throws here, because this
			// method knows only the base type's fields and would drop the rest.
			if ((object)obj.GetType() != typeof(OpenFallenWelfareBoxRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenFallenWelfareBoxRequest), obj.GetType());
			}
			// The field header packs the field number and wire type into one varint, (1 << 3) | 0
			// = 0x08, so typeid = 5 is written as the bytes 08 05. A negative value written with
			// WriteInt32 takes ten bytes.
			int num = obj.typeid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			int num2 = obj.position;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			// Zero is treated as absent. With typeid 5, position 0 and type 0 the output is 08 05
			// 10 00, and field 3 (header 0x18) never appears. The Read below leaves type unchanged
			// when field 3 is missing, so a zero sent this way arrives as whatever the target
			// already held.
			int num3 = obj.type;
			if (num3 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
			}
			// Re-emits fields this object picked up from an earlier Read under numbers the switch
			// did not recognize. Because this comes last, those fields follow the known ones.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Merges into obj when the caller passes an existing instance. Only fields present in the
		/// stream are overwritten, so a field that is absent keeps its prior value rather than
		/// being reset.
		/// </summary>
		private static OpenFallenWelfareBoxRequest Read(OpenFallenWelfareBoxRequest obj, ProtoReader reader)
		{
			// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
			// and that stops the loop. Fields may arrive in any order.
			while (reader.ReadFieldHeader() > 0)
			{
				int num;
				switch (reader.FieldNumber)
				{
				// An unrecognized field number still forces the instance to exist, so the unknown
				// bytes have an owner. They are kept as extension data and written back by
				// AppendExtensionData in Write.
				default:
					if (obj == null)
					{
						// NoteObject registers the new instance with the reader as soon as it is
						// created, before any of its fields are filled. The same lazy-create block
						// is repeated in every case, so whichever field comes first creates the
						// object.
						OpenFallenWelfareBoxRequest next = (OpenFallenWelfareBoxRequest)(obj = new OpenFallenWelfareBoxRequest());
						global::ProtoBuf.ProtoReader.NoteObject(next, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null)
					{
						OpenFallenWelfareBoxRequest next = (OpenFallenWelfareBoxRequest)(obj = new OpenFallenWelfareBoxRequest());
						global::ProtoBuf.ProtoReader.NoteObject(next, reader);
					}
					// If field 1 appears more than once, each occurrence overwrites the previous
					// one, so the last value in the stream wins.
					num = reader.ReadInt32();
					obj.typeid = num;
					break;
				case 2:
					if (obj == null)
					{
						OpenFallenWelfareBoxRequest next = (OpenFallenWelfareBoxRequest)(obj = new OpenFallenWelfareBoxRequest());
						global::ProtoBuf.ProtoReader.NoteObject(next, reader);
					}
					num = reader.ReadInt32();
					obj.position = num;
					break;
				case 3:
					if (obj == null)
					{
						OpenFallenWelfareBoxRequest next = (OpenFallenWelfareBoxRequest)(obj = new OpenFallenWelfareBoxRequest());
						global::ProtoBuf.ProtoReader.NoteObject(next, reader);
					}
					num = reader.ReadInt32();
					obj.type = num;
					break;
				}
			}
			// An empty payload, where the first ReadFieldHeader returns 0, still yields a new
			// default instance here. Callers therefore never receive null.
			if (obj == null)
			{
				OpenFallenWelfareBoxRequest next = (OpenFallenWelfareBoxRequest)(obj = new OpenFallenWelfareBoxRequest());
				global::ProtoBuf.ProtoReader.NoteObject(next, reader);
			}
			return obj;
		}

		private static void Write(OpenFallenWelfareBoxResponse obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OpenFallenWelfareBoxResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenFallenWelfareBoxResponse), obj.GetType());
			}
			// The flag is always written, including when it is false. WriteBoolean emits a varint
			// of 0 or 1, so false becomes 08 00 and true becomes 08 01.
			bool value = obj.result;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OpenFallenWelfareBoxResponse Read(OpenFallenWelfareBoxResponse obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				default:
					if (obj == null)
					{
						OpenFallenWelfareBoxResponse next2 = (OpenFallenWelfareBoxResponse)(obj = new OpenFallenWelfareBoxResponse());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
				{
					if (obj == null)
					{
						OpenFallenWelfareBoxResponse next2 = (OpenFallenWelfareBoxResponse)(obj = new OpenFallenWelfareBoxResponse());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					bool result = reader.ReadBoolean();
					obj.result = result;
					break;
				}
				}
			}
			if (obj == null)
			{
				OpenFallenWelfareBoxResponse next2 = (OpenFallenWelfareBoxResponse)(obj = new OpenFallenWelfareBoxResponse());
				global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
			}
			return obj;
		}

		private static void Write(OpenGuildFightBoxPush obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OpenGuildFightBoxPush))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenGuildFightBoxPush), obj.GetType());
			}
			// A null dto is omitted entirely. A non-null one is written as a length-delimited
			// field 1 whose payload is produced by the FallenWelfareBoxDto overload of Write.
			FallenWelfareBoxDto dto = obj.dto;
			if (dto != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested write so the writer can supply
				// the length prefix for field 1. The token must be passed back unchanged, and the
				// calls must pair up in this order.
				SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(dto, writer);
				Write(dto, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OpenGuildFightBoxPush Read(OpenGuildFightBoxPush obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				default:
					if (obj == null)
					{
						OpenGuildFightBoxPush next2 = (OpenGuildFightBoxPush)(obj = new OpenGuildFightBoxPush());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
				{
					if (obj == null)
					{
						OpenGuildFightBoxPush next2 = (OpenGuildFightBoxPush)(obj = new OpenGuildFightBoxPush());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					// The current dto is passed to the nested Read, so a second field 1 in the
					// same stream merges into the object created by the first instead of replacing
					// it.
					FallenWelfareBoxDto dto = obj.dto;
					SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					FallenWelfareBoxDto fallenWelfareBoxDto = Read(dto, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					FallenWelfareBoxDto fallenWelfareBoxDto2 = fallenWelfareBoxDto;
					// The field is assigned only when the nested Read returned a value, so an
					// existing dto is never cleared by this path.
					if (fallenWelfareBoxDto2 != null)
					{
						obj.dto = fallenWelfareBoxDto2;
					}
					break;
				}
				}
			}
			if (obj == null)
			{
				OpenGuildFightBoxPush next2 = (OpenGuildFightBoxPush)(obj = new OpenGuildFightBoxPush());
				global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
			}
			return obj;
		}

		private static void Write(OpenGuildFightBoxRequest obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OpenGuildFightBoxRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenGuildFightBoxRequest), obj.GetType());
			}
			// Both fields are written unconditionally, so zero values cost two bytes each: typeid
			// 0 and position 0 produce 08 00 10 00.
			int num = obj.typeid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			int num2 = obj.position;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OpenGuildFightBoxRequest Read(OpenGuildFightBoxRequest obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				int num;
				switch (reader.FieldNumber)
				{
				default:
					if (obj == null)
					{
						OpenGuildFightBoxRequest next = (OpenGuildFightBoxRequest)(obj = new OpenGuildFightBoxRequest());
						global::ProtoBuf.ProtoReader.NoteObject(next, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null)
					{
						OpenGuildFightBoxRequest next = (OpenGuildFightBoxRequest)(obj = new OpenGuildFightBoxRequest());
						global::ProtoBuf.ProtoReader.NoteObject(next, reader);
					}
					num = reader.ReadInt32();
					obj.typeid = num;
					break;
				case 2:
					if (obj == null)
					{
						OpenGuildFightBoxRequest next = (OpenGuildFightBoxRequest)(obj = new OpenGuildFightBoxRequest());
						global::ProtoBuf.ProtoReader.NoteObject(next, reader);
					}
					num = reader.ReadInt32();
					obj.position = num;
					break;
				}
			}
			if (obj == null)
			{
				OpenGuildFightBoxRequest next = (OpenGuildFightBoxRequest)(obj = new OpenGuildFightBoxRequest());
				global::ProtoBuf.ProtoReader.NoteObject(next, reader);
			}
			return obj;
		}

		private static void Write(OpenGuildFightBoxResponse obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OpenGuildFightBoxResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenGuildFightBoxResponse), obj.GetType());
			}
			// The enum is not written as its underlying numeric value. Each known member is mapped
			// to a fixed wire number 1 to 3, so reordering the C# enum members does not change the
			// bytes, but a new member needs a new case here and in Read.
			OpenGuildFightBoxResponse.Result result = obj.result;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch (result)
			{
			case OpenGuildFightBoxResponse.Result.ResultSuccess:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case OpenGuildFightBoxResponse.Result.AlreadyUnboxed:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case OpenGuildFightBoxResponse.Result.ConfigError:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			// A value outside the three known members throws before anything is written after the
			// header. Such a value could only come from a cast of an arbitrary integer to the
			// enum.
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
				break;
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OpenGuildFightBoxResponse Read(OpenGuildFightBoxResponse obj, ProtoReader reader)
		{
			// This local lives outside the loop, so if field 1 appears twice, each occurrence is
			// decoded afresh and the last one is stored.
			OpenGuildFightBoxResponse.Result result = default(OpenGuildFightBoxResponse.Result);
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				default:
					if (obj == null)
					{
						OpenGuildFightBoxResponse next = (OpenGuildFightBoxResponse)(obj = new OpenGuildFightBoxResponse());
						global::ProtoBuf.ProtoReader.NoteObject(next, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
				{
					if (obj == null)
					{
						OpenGuildFightBoxResponse next = (OpenGuildFightBoxResponse)(obj = new OpenGuildFightBoxResponse());
						global::ProtoBuf.ProtoReader.NoteObject(next, reader);
					}
					// Reverses the mapping used by Write. For example, a varint 2 becomes
					// AlreadyUnboxed, and the assignment below stores it on obj.
					int num = reader.ReadInt32();
					switch (num)
					{
					case 1:
						result = OpenGuildFightBoxResponse.Result.ResultSuccess;
						break;
					case 2:
						result = OpenGuildFightBoxResponse.Result.AlreadyUnboxed;
						break;
					case 3:
						result = OpenGuildFightBoxResponse.Result.ConfigError;
						break;
					// Wire numbers other than 1, 2 or 3, including 0, are rejected with an enum
					// exception and are not stored as extension data.
					default:
						reader.ThrowEnumException(typeof(OpenGuildFightBoxResponse.Result), num);
						break;
					}
					OpenGuildFightBoxResponse.Result result2 = result;
					obj.result = result2;
					break;
				}
				}
			}
			if (obj == null)
			{
				OpenGuildFightBoxResponse next = (OpenGuildFightBoxResponse)(obj = new OpenGuildFightBoxResponse());
				global::ProtoBuf.ProtoReader.NoteObject(next, reader);
			}
			return obj;
		}

		/// <summary>
		/// Writes the enum on its own as field 1 followed by the mapped number. ConfigError
		/// therefore becomes the bytes 08 03, the same encoding the response message uses for its
		/// result field.
		/// </summary>
		private static void Write(OpenGuildFightBoxResponse.Result obj, ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch (obj)
			{
			case OpenGuildFightBoxResponse.Result.ResultSuccess:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case OpenGuildFightBoxResponse.Result.AlreadyUnboxed:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case OpenGuildFightBoxResponse.Result.ConfigError:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
				break;
			}
		}

		/// <summary>
		/// Reads only the varint value; the caller must already have consumed the field header. The
		/// result is decided entirely by the number read, 1 to 3, and any other number throws.
		/// </summary>
		private static OpenGuildFightBoxResponse.Result Read(OpenGuildFightBoxResponse.Result obj, ProtoReader reader)
		{
			OpenGuildFightBoxResponse.Result result = default(OpenGuildFightBoxResponse.Result);
			int num = reader.ReadInt32();
			switch (num)
			{
			case 1:
				return OpenGuildFightBoxResponse.Result.ResultSuccess;
			case 2:
				return OpenGuildFightBoxResponse.Result.AlreadyUnboxed;
			case 3:
				return OpenGuildFightBoxResponse.Result.ConfigError;
			default:
				reader.ThrowEnumException(typeof(OpenGuildFightBoxResponse.Result), num);
				return result;
			}
		}

		/// <summary>
		/// This request has no fields of its own, so the output holds only extension data, or
		/// nothing at all when the object never carried any.
		/// </summary>
		private static void Write(OpenPetTargetPanelRequest obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OpenPetTargetPanelRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenPetTargetPanelRequest), obj.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OpenPetTargetPanelRequest Read(OpenPetTargetPanelRequest obj, ProtoReader reader)
		{
			// Since no field number is known, every incoming field is stored as extension data.
			// That lets a message with fields this type does not declare survive a read-then-write
			// round trip.
			while (reader.ReadFieldHeader() > 0)
			{
				if (obj == null)
				{
					OpenPetTargetPanelRequest next = (OpenPetTargetPanelRequest)(obj = new OpenPetTargetPanelRequest());
					global::ProtoBuf.ProtoReader.NoteObject(next, reader);
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				OpenPetTargetPanelRequest next = (OpenPetTargetPanelRequest)(obj = new OpenPetTargetPanelRequest());
				global::ProtoBuf.ProtoReader.NoteObject(next, reader);
			}
			return obj;
		}

		private static void Write(OpenPetTargetPanelResponse obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OpenPetTargetPanelResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenPetTargetPanelResponse), obj.GetType());
			}
			// The list is written unpacked: each element gets its own field-1 header. A null list
			// and an empty list both produce no bytes, so a reader cannot tell them apart.
			List<int> rewarded_task_id = obj.rewarded_task_id;
			if (rewarded_task_id != null)
			{
				List<int>.Enumerator enumerator = rewarded_task_id.GetEnumerator();
				while (enumerator.MoveNext())
				{
					int current = enumerator.Current;
					// For the elements 7 and 9 the output is 08 07 08 09, and the order of the
					// list is kept on the wire.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt32(current, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OpenPetTargetPanelResponse Read(OpenPetTargetPanelResponse obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				default:
					if (obj == null)
					{
						OpenPetTargetPanelResponse next2 = (OpenPetTargetPanelResponse)(obj = new OpenPetTargetPanelResponse());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
				{
					if (obj == null)
					{
						OpenPetTargetPanelResponse next2 = (OpenPetTargetPanelResponse)(obj = new OpenPetTargetPanelResponse());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					List<int> list = obj.rewarded_task_id;
					if (list == null)
					{
						list = new List<int>();
					}
					// Reading accepts both encodings of a repeated integer field: individual
					// varint fields, as Write produces, or one length-delimited packed block.
					if (reader.WireType != global::ProtoBuf.WireType.String)
					{
						// Unpacked path: after the first value, TryReadFieldHeader consumes the
						// next header only when it carries the same field number. That lets
						// consecutive entries be read in one pass, and the outer loop handles
						// anything else.
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// Packed path: HasSubValue keeps returning true until the length-delimited
						// block is used up. EndSubItem then checks that the reader stopped exactly
						// at the block's end.
						SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
						{
							list.Add(reader.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
				}
			}
			if (obj == null)
			{
				OpenPetTargetPanelResponse next2 = (OpenPetTargetPanelResponse)(obj = new OpenPetTargetPanelResponse());
				global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
			}
			return obj;
		}

		private static void Write(OpenPurchasePanelRequest obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OpenPurchasePanelRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenPurchasePanelRequest), obj.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OpenPurchasePanelRequest Read(OpenPurchasePanelRequest obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				if (obj == null)
				{
					OpenPurchasePanelRequest next = (OpenPurchasePanelRequest)(obj = new OpenPurchasePanelRequest());
					global::ProtoBuf.ProtoReader.NoteObject(next, reader);
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				OpenPurchasePanelRequest next = (OpenPurchasePanelRequest)(obj = new OpenPurchasePanelRequest());
				global::ProtoBuf.ProtoReader.NoteObject(next, reader);
			}
			return obj;
		}

		private static void Write(OpenPurchasePanelResponse obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OpenPurchasePanelResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenPurchasePanelResponse), obj.GetType());
			}
			// finish is written only when true. A false value is omitted, so a Read into an
			// existing instance leaves its previous finish value in place.
			bool finish = obj.finish;
			if (finish)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(finish, writer);
			}
			// The nested config object is written as length-delimited field 2 through the
			// MoneyPurcharseGiftCfgDto overload, and is skipped when null.
			MoneyPurcharseGiftCfgDto current_process = obj.current_process;
			if (current_process != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current_process, writer);
				Write(current_process, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			// activity_id is omitted when 0, so an activity id of 0 cannot be told apart from an
			// absent one on the receiving side.
			int activity_id = obj.activity_id;
			if (activity_id != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(activity_id, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OpenPurchasePanelResponse Read(OpenPurchasePanelResponse obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				default:
					if (obj == null)
					{
						OpenPurchasePanelResponse next3 = (OpenPurchasePanelResponse)(obj = new OpenPurchasePanelResponse());
						global::ProtoBuf.ProtoReader.NoteObject(next3, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
				{
					if (obj == null)
					{
						OpenPurchasePanelResponse next3 = (OpenPurchasePanelResponse)(obj = new OpenPurchasePanelResponse());
						global::ProtoBuf.ProtoReader.NoteObject(next3, reader);
					}
					bool result = reader.ReadBoolean();
					obj.finish = result;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						OpenPurchasePanelResponse next3 = (OpenPurchasePanelResponse)(obj = new OpenPurchasePanelResponse());
						global::ProtoBuf.ProtoReader.NoteObject(next3, reader);
					}
					MoneyPurcharseGiftCfgDto current_process = obj.current_process;
					SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Merges into the current_process already on obj, if any, using the same
					// start/read/end pairing as Write, then keeps the result only when it is
					// non-null.
					MoneyPurcharseGiftCfgDto moneyPurcharseGiftCfgDto = Read(current_process, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					MoneyPurcharseGiftCfgDto moneyPurcharseGiftCfgDto2 = moneyPurcharseGiftCfgDto;
					if (moneyPurcharseGiftCfgDto2 != null)
					{
						obj.current_process = moneyPurcharseGiftCfgDto2;
					}
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						OpenPurchasePanelResponse next3 = (OpenPurchasePanelResponse)(obj = new OpenPurchasePanelResponse());
						global::ProtoBuf.ProtoReader.NoteObject(next3, reader);
					}
					int activity_id = reader.ReadInt32();
					obj.activity_id = activity_id;
					break;
				}
				}
			}
			if (obj == null)
			{
				OpenPurchasePanelResponse next3 = (OpenPurchasePanelResponse)(obj = new OpenPurchasePanelResponse());
				global::ProtoBuf.ProtoReader.NoteObject(next3, reader);
			}
			return obj;
		}

		private static void Write(OpenSkillNodeRequest obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OpenSkillNodeRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenSkillNodeRequest), obj.GetType());
			}
			// node_id is always written, so the smallest message of this type is the two bytes 08
			// 00.
			int num = obj.node_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OpenSkillNodeRequest Read(OpenSkillNodeRequest obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				default:
					if (obj == null)
					{
						OpenSkillNodeRequest next2 = (OpenSkillNodeRequest)(obj = new OpenSkillNodeRequest());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
				{
					if (obj == null)
					{
						OpenSkillNodeRequest next2 = (OpenSkillNodeRequest)(obj = new OpenSkillNodeRequest());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					int node_id = reader.ReadInt32();
					obj.node_id = node_id;
					break;
				}
				}
			}
			if (obj == null)
			{
				OpenSkillNodeRequest next2 = (OpenSkillNodeRequest)(obj = new OpenSkillNodeRequest());
				global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
			}
			return obj;
		}

		private static void Write(OpenSkillNodeResponse obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OpenSkillNodeResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenSkillNodeResponse), obj.GetType());
			}
			// The response carries no declared fields, so only extension data is written; the
			// matching Read stores every incoming field in it.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OpenSkillNodeResponse Read(OpenSkillNodeResponse obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				if (obj == null)
				{
					OpenSkillNodeResponse next = (OpenSkillNodeResponse)(obj = new OpenSkillNodeResponse());
					global::ProtoBuf.ProtoReader.NoteObject(next, reader);
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				OpenSkillNodeResponse next = (OpenSkillNodeResponse)(obj = new OpenSkillNodeResponse());
				global::ProtoBuf.ProtoReader.NoteObject(next, reader);
			}
			return obj;
		}

		private static void Write(OpenVirtualBattleUiPush obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OpenVirtualBattleUiPush))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenVirtualBattleUiPush), obj.GetType());
			}
			// The open flag is always written as field 1, so a false value arrives explicitly as
			// 08 00 rather than being inferred from absence.
			bool value = obj.open;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OpenVirtualBattleUiPush Read(OpenVirtualBattleUiPush obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				default:
					if (obj == null)
					{
						OpenVirtualBattleUiPush next2 = (OpenVirtualBattleUiPush)(obj = new OpenVirtualBattleUiPush());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
				{
					if (obj == null)
					{
						OpenVirtualBattleUiPush next2 = (OpenVirtualBattleUiPush)(obj = new OpenVirtualBattleUiPush());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					bool open = reader.ReadBoolean();
					obj.open = open;
					break;
				}
				}
			}
			if (obj == null)
			{
				OpenVirtualBattleUiPush next2 = (OpenVirtualBattleUiPush)(obj = new OpenVirtualBattleUiPush());
				global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
			}
			return obj;
		}

		private static void Write(OpenVirtualBattleUiRequest obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OpenVirtualBattleUiRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenVirtualBattleUiRequest), obj.GetType());
			}
			// Same single-flag layout as the push message above, field 1 as a 0/1 varint, so both
			// messages have identical bytes for the same value.
			bool value = obj.open;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OpenVirtualBattleUiRequest Read(OpenVirtualBattleUiRequest obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				default:
					if (obj == null)
					{
						OpenVirtualBattleUiRequest next2 = (OpenVirtualBattleUiRequest)(obj = new OpenVirtualBattleUiRequest());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
				{
					if (obj == null)
					{
						OpenVirtualBattleUiRequest next2 = (OpenVirtualBattleUiRequest)(obj = new OpenVirtualBattleUiRequest());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					bool open = reader.ReadBoolean();
					obj.open = open;
					break;
				}
				}
			}
			if (obj == null)
			{
				OpenVirtualBattleUiRequest next2 = (OpenVirtualBattleUiRequest)(obj = new OpenVirtualBattleUiRequest());
				global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
			}
			return obj;
		}

		private static void Write(OpenVirtualBattleUiResponse obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OpenVirtualBattleUiResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OpenVirtualBattleUiResponse), obj.GetType());
			}
			// Nothing but extension data is written, so a fresh instance serializes to zero bytes.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OpenVirtualBattleUiResponse Read(OpenVirtualBattleUiResponse obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				if (obj == null)
				{
					OpenVirtualBattleUiResponse next = (OpenVirtualBattleUiResponse)(obj = new OpenVirtualBattleUiResponse());
					global::ProtoBuf.ProtoReader.NoteObject(next, reader);
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				OpenVirtualBattleUiResponse next = (OpenVirtualBattleUiResponse)(obj = new OpenVirtualBattleUiResponse());
				global::ProtoBuf.ProtoReader.NoteObject(next, reader);
			}
			return obj;
		}

		private static void Write(OperatedGuildMemberDto obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OperatedGuildMemberDto))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OperatedGuildMemberDto), obj.GetType());
			}
			// player_id is always written as field 1, even when it is zero.
			int num = obj.player_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			string text = obj.name;
			// A null name is skipped, but an empty string is still written, as header 0x12
			// followed by length 0, so the two can be told apart on the wire.
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
			// guild_status is treated as absent when 0 and is then left out of the output.
			int guild_status = obj.guild_status;
			if (guild_status != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(guild_status, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static OperatedGuildMemberDto Read(OperatedGuildMemberDto obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				default:
					if (obj == null)
					{
						OperatedGuildMemberDto next2 = (OperatedGuildMemberDto)(obj = new OperatedGuildMemberDto());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
				{
					if (obj == null)
					{
						OperatedGuildMemberDto next2 = (OperatedGuildMemberDto)(obj = new OperatedGuildMemberDto());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					int player_id = reader.ReadInt32();
					obj.player_id = player_id;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						OperatedGuildMemberDto next2 = (OperatedGuildMemberDto)(obj = new OperatedGuildMemberDto());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					string name = reader.ReadString();
					// The name is stored only when the string read is non-null, so an existing
					// name on a merged instance is not replaced by null.
					if (name != null)
					{
						obj.name = name;
					}
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						OperatedGuildMemberDto next2 = (OperatedGuildMemberDto)(obj = new OperatedGuildMemberDto());
						global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
					}
					int guild_status = reader.ReadInt32();
					obj.guild_status = guild_status;
					break;
				}
				}
			}
			if (obj == null)
			{
				OperatedGuildMemberDto next2 = (OperatedGuildMemberDto)(obj = new OperatedGuildMemberDto());
				global::ProtoBuf.ProtoReader.NoteObject(next2, reader);
			}
			return obj;
		}

		/// <summary>
		/// Same fixed 1 to 3 wire mapping as the guild box result enum. MailNotFound, for example,
		/// becomes 08 02, and an undefined value throws after the header is written.
		/// </summary>
		private static void Write(OperateMailResultType obj, ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch (obj)
			{
			case OperateMailResultType.OperateSuccess:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case OperateMailResultType.MailNotFound:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case OperateMailResultType.OperateOther:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
				break;
			}
		}

		/// <summary>
		/// Decodes a bare varint, without a field header, into one of the three mail result
		/// members. Any other number throws.
		/// </summary>
		private static OperateMailResultType Read(OperateMailResultType obj, ProtoReader reader)
		{
			OperateMailResultType result = default(OperateMailResultType);
			int num = reader.ReadInt32();
			switch (num)
			{
			case 1:
				return OperateMailResultType.OperateSuccess;
			case 2:
				return OperateMailResultType.MailNotFound;
			case 3:
				return OperateMailResultType.OperateOther;
			default:
				reader.ThrowEnumException(typeof(OperateMailResultType), num);
				return result;
			}
		}

		/// <summary>
		/// Writes operate_type and difficulty as fields 1 and 3 on every call. map_guardian_id goes
		/// between them as field 2 only when it is nonzero, so field numbers stay in ascending
		/// order.
		/// </summary>
		private static void Write(OperateTeamGuardianRequest obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(OperateTeamGuardianRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OperateTeamGuardianRequest), obj.GetType());
			}
			int num = obj.operate_type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			// With operate_type 1, map_guardian_id 0 and difficulty 2 the output is 08 01 18 02,
			// and field 2, whose header is 0x10, is absent.
			int num2 = obj.map_guardian_id;
			if (num2 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
			// Difficulty is written even when zero, unlike map_guardian_id, so a reader always
			// receives an explicit value for field 3.
			int num3 = obj.difficulty;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
