/*
 * Converts a set of message types to and from the protobuf wire format as static Write and Read
 * overloads on the MessageSerializer type model, driven by protobuf-net's ProtoWriter and
 * ProtoReader. Each Write rejects subclasses, emits known fields in ascending field-number order,
 * omits some fields when they hold their default value, and ends by re-emitting any retained
 * extension data. Each Read loops over field headers, creates the target object lazily on the
 * first field, or at the end if the message is empty, and routes unrecognised field numbers into
 * extension data so a later Write can emit them again. Nested messages and repeated lists are
 * framed with sub-item tokens and delegate to the overload for the element type. Enum fields are
 * mapped to and from fixed integer wire values, and anything outside the known set goes to the
 * library's enum exception path.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace ProtoBuf
{
	public sealed partial class MessageSerializer : TypeModel
	{
		/// <summary>
		/// Fields 1 to 3 are written unconditionally, even when zero, while fields 4 to 12 are
		/// skipped when zero, null or empty, so on the wire an omitted cfg_id cannot be told apart
		/// from one that was 0.
		/// </summary>
		private static void Write(RouletteStateDto obj, ProtoWriter writer)
		{
			// Only the members of RouletteStateDto itself are written below, so an instance of a
			// derived type would silently lose its extra data; the exact-type check rejects it
			// instead.
			if (obj.GetType() != typeof(RouletteStateDto))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RouletteStateDto), obj.GetType());
			}
			// No default check on field 1: a start_time of 0 still costs a header byte plus a zero
			// varint byte.
			int start_time = obj.start_time;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(start_time, writer);
			int end_time_ = obj.end_time_1;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(end_time_, writer);
			int end_time_2 = obj.end_time_2;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(end_time_2, writer);
			int cfg_id = obj.cfg_id;
			// Zero counts as the default and is left out; for example cfg_id 0 writes nothing, and
			// reading that message back leaves cfg_id at whatever a freshly constructed
			// RouletteStateDto holds.
			if (cfg_id != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(cfg_id, writer);
			}
			int roulette_type = obj.roulette_type;
			if (roulette_type != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(roulette_type, writer);
			}
			int type_param = obj.type_param;
			if (type_param != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(type_param, writer);
			}
			string name_ = obj.name;
			// Null and the empty string are both omitted, so after a round trip an empty name
			// comes back as the new object's initial value for name rather than necessarily as an
			// empty string.
			if (name_ != null && name_ != "")
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoWriter.WriteString(name_, writer);
			}
			string desc1_ = obj.desc1;
			if (desc1_ != null && desc1_ != "")
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				ProtoWriter.WriteString(desc1_, writer);
			}
			string desc2_ = obj.desc2;
			if (desc2_ != null && desc2_ != "")
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				ProtoWriter.WriteString(desc2_, writer);
			}
			int shortcut = obj.shortcut;
			if (shortcut != 0)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				ProtoWriter.WriteInt32(shortcut, writer);
			}
			string roulette_item = obj.roulette_item;
			if (roulette_item != null && roulette_item != "")
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
				ProtoWriter.WriteString(roulette_item, writer);
			}
			string reward_bag = obj.reward_bag;
			if (reward_bag != null && reward_bag != "")
			{
				ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
				ProtoWriter.WriteString(reward_bag, writer);
			}
			// Unknown fields captured by an earlier Read are written last, after every known
			// field, so their relative order to known fields is not preserved.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Fills the passed-in obj when there is one, otherwise builds a new RouletteStateDto.
		/// Fields are applied in arrival order, so if a field number appears twice the later value
		/// overwrites the earlier one.
		/// </summary>
		private static RouletteStateDto Read(RouletteStateDto obj, ProtoReader reader)
		{
			int field;
			// ReadFieldHeader yields 0 or less once the current message or enclosing sub-item has
			// no more fields, which ends the loop.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				// Every field number outside 1 to 12 lands here and is stored as extension data on
				// the object instead of being dropped.
				default:
					if (obj == null)
					{
						// The object is created only when the first field arrives, and NoteObject
						// registers it with the reader before any member is set; every case below
						// repeats this same guard.
						RouletteStateDto rouletteStateDto = new RouletteStateDto();
						ProtoReader.NoteObject(rouletteStateDto, reader);
						obj = rouletteStateDto;
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null)
					{
						RouletteStateDto rouletteStateDto2 = new RouletteStateDto();
						ProtoReader.NoteObject(rouletteStateDto2, reader);
						obj = rouletteStateDto2;
					}
					obj.start_time = reader.ReadInt32();
					break;
				case 2:
					if (obj == null)
					{
						RouletteStateDto rouletteStateDto3 = new RouletteStateDto();
						ProtoReader.NoteObject(rouletteStateDto3, reader);
						obj = rouletteStateDto3;
					}
					obj.end_time_1 = reader.ReadInt32();
					break;
				case 3:
					if (obj == null)
					{
						RouletteStateDto rouletteStateDto4 = new RouletteStateDto();
						ProtoReader.NoteObject(rouletteStateDto4, reader);
						obj = rouletteStateDto4;
					}
					obj.end_time_2 = reader.ReadInt32();
					break;
				case 4:
					if (obj == null)
					{
						RouletteStateDto rouletteStateDto5 = new RouletteStateDto();
						ProtoReader.NoteObject(rouletteStateDto5, reader);
						obj = rouletteStateDto5;
					}
					obj.cfg_id = reader.ReadInt32();
					break;
				case 5:
					if (obj == null)
					{
						RouletteStateDto rouletteStateDto6 = new RouletteStateDto();
						ProtoReader.NoteObject(rouletteStateDto6, reader);
						obj = rouletteStateDto6;
					}
					obj.roulette_type = reader.ReadInt32();
					break;
				case 6:
					if (obj == null)
					{
						RouletteStateDto rouletteStateDto7 = new RouletteStateDto();
						ProtoReader.NoteObject(rouletteStateDto7, reader);
						obj = rouletteStateDto7;
					}
					obj.type_param = reader.ReadInt32();
					break;
				case 7:
					if (obj == null)
					{
						RouletteStateDto rouletteStateDto8 = new RouletteStateDto();
						ProtoReader.NoteObject(rouletteStateDto8, reader);
						obj = rouletteStateDto8;
					}
					{
						// A null result leaves the existing name untouched rather than clearing
						// it; the same rule holds for the other string fields.
						string text = reader.ReadString();
						if (text != null)
						{
							obj.name = text;
						}
						break;
					}
				case 8:
					if (obj == null)
					{
						RouletteStateDto rouletteStateDto9 = new RouletteStateDto();
						ProtoReader.NoteObject(rouletteStateDto9, reader);
						obj = rouletteStateDto9;
					}
					{
						string text = reader.ReadString();
						if (text != null)
						{
							obj.desc1 = text;
						}
						break;
					}
				case 9:
					if (obj == null)
					{
						RouletteStateDto rouletteStateDto10 = new RouletteStateDto();
						ProtoReader.NoteObject(rouletteStateDto10, reader);
						obj = rouletteStateDto10;
					}
					{
						string text = reader.ReadString();
						if (text != null)
						{
							obj.desc2 = text;
						}
						break;
					}
				case 10:
					if (obj == null)
					{
						RouletteStateDto rouletteStateDto11 = new RouletteStateDto();
						ProtoReader.NoteObject(rouletteStateDto11, reader);
						obj = rouletteStateDto11;
					}
					obj.shortcut = reader.ReadInt32();
					break;
				case 11:
					if (obj == null)
					{
						RouletteStateDto rouletteStateDto12 = new RouletteStateDto();
						ProtoReader.NoteObject(rouletteStateDto12, reader);
						obj = rouletteStateDto12;
					}
					{
						string text = reader.ReadString();
						if (text != null)
						{
							obj.roulette_item = text;
						}
						break;
					}
				case 12:
					if (obj == null)
					{
						RouletteStateDto rouletteStateDto13 = new RouletteStateDto();
						ProtoReader.NoteObject(rouletteStateDto13, reader);
						obj = rouletteStateDto13;
					}
					{
						string text = reader.ReadString();
						if (text != null)
						{
							obj.reward_bag = text;
						}
						break;
					}
				}
			}
			// An input with no field headers at all still yields a fresh, registered instance, so
			// this method never returns null.
			if (obj == null)
			{
				RouletteStateDto rouletteStateDto14 = new RouletteStateDto();
				ProtoReader.NoteObject(rouletteStateDto14, reader);
				obj = rouletteStateDto14;
			}
			return obj;
		}

		/// <summary>
		/// Both fields are written unconditionally, so equipment_id 0 and save false still appear
		/// on the wire.
		/// </summary>
		private static void Write(SaveEquipmentRefinementRequest obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SaveEquipmentRefinementRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveEquipmentRefinementRequest), obj.GetType());
			}
			int equipment_id = obj.equipment_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(equipment_id, writer);
			bool save = obj.save;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(save, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Same lazy-creation loop as the other Read overloads; field 2 is decoded as a boolean
		/// varint and unknown fields go to extension data.
		/// </summary>
		private static SaveEquipmentRefinementRequest Read(SaveEquipmentRefinementRequest obj, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				default:
					if (obj == null)
					{
						SaveEquipmentRefinementRequest saveEquipmentRefinementRequest = new SaveEquipmentRefinementRequest();
						ProtoReader.NoteObject(saveEquipmentRefinementRequest, reader);
						obj = saveEquipmentRefinementRequest;
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null)
					{
						SaveEquipmentRefinementRequest saveEquipmentRefinementRequest2 = new SaveEquipmentRefinementRequest();
						ProtoReader.NoteObject(saveEquipmentRefinementRequest2, reader);
						obj = saveEquipmentRefinementRequest2;
					}
					obj.equipment_id = reader.ReadInt32();
					break;
				case 2:
					if (obj == null)
					{
						SaveEquipmentRefinementRequest saveEquipmentRefinementRequest3 = new SaveEquipmentRefinementRequest();
						ProtoReader.NoteObject(saveEquipmentRefinementRequest3, reader);
						obj = saveEquipmentRefinementRequest3;
					}
					obj.save = reader.ReadBoolean();
					break;
				}
			}
			if (obj == null)
			{
				SaveEquipmentRefinementRequest saveEquipmentRefinementRequest4 = new SaveEquipmentRefinementRequest();
				ProtoReader.NoteObject(saveEquipmentRefinementRequest4, reader);
				obj = saveEquipmentRefinementRequest4;
			}
			return obj;
		}

		/// <summary>
		/// The response has no declared fields, so apart from the type check the only output is any
		/// retained extension data.
		/// </summary>
		private static void Write(SaveEquipmentRefinementResponse obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SaveEquipmentRefinementResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveEquipmentRefinementResponse), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// There is no switch on the field number here: every incoming field is treated as unknown
		/// and kept as extension data on the object.
		/// </summary>
		private static SaveEquipmentRefinementResponse Read(SaveEquipmentRefinementResponse obj, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					SaveEquipmentRefinementResponse saveEquipmentRefinementResponse = new SaveEquipmentRefinementResponse();
					ProtoReader.NoteObject(saveEquipmentRefinementResponse, reader);
					obj = saveEquipmentRefinementResponse;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				SaveEquipmentRefinementResponse saveEquipmentRefinementResponse2 = new SaveEquipmentRefinementResponse();
				ProtoReader.NoteObject(saveEquipmentRefinementResponse2, reader);
				obj = saveEquipmentRefinementResponse2;
			}
			return obj;
		}

		/// <summary>
		/// Mirrors SaveEquipmentRefinementRequest: signetId and save are always written, defaults
		/// included.
		/// </summary>
		private static void Write(SaveSignetRequest obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SaveSignetRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveSignetRequest), obj.GetType());
			}
			int signetId = obj.signetId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(signetId, writer);
			bool save = obj.save;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(save, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Field 1 sets signetId and field 2 sets save; anything else is kept as extension data.
		/// </summary>
		private static SaveSignetRequest Read(SaveSignetRequest obj, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				default:
					if (obj == null)
					{
						SaveSignetRequest saveSignetRequest = new SaveSignetRequest();
						ProtoReader.NoteObject(saveSignetRequest, reader);
						obj = saveSignetRequest;
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null)
					{
						SaveSignetRequest saveSignetRequest2 = new SaveSignetRequest();
						ProtoReader.NoteObject(saveSignetRequest2, reader);
						obj = saveSignetRequest2;
					}
					obj.signetId = reader.ReadInt32();
					break;
				case 2:
					if (obj == null)
					{
						SaveSignetRequest saveSignetRequest3 = new SaveSignetRequest();
						ProtoReader.NoteObject(saveSignetRequest3, reader);
						obj = saveSignetRequest3;
					}
					obj.save = reader.ReadBoolean();
					break;
				}
			}
			if (obj == null)
			{
				SaveSignetRequest saveSignetRequest4 = new SaveSignetRequest();
				ProtoReader.NoteObject(saveSignetRequest4, reader);
				obj = saveSignetRequest4;
			}
			return obj;
		}

		/// <summary>
		/// No declared fields; only extension data reaches the writer.
		/// </summary>
		private static void Write(SaveSignetResponse obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SaveSignetResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveSignetResponse), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field is stored as extension data, and an empty input still returns a new
		/// registered instance.
		/// </summary>
		private static SaveSignetResponse Read(SaveSignetResponse obj, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					SaveSignetResponse saveSignetResponse = new SaveSignetResponse();
					ProtoReader.NoteObject(saveSignetResponse, reader);
					obj = saveSignetResponse;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				SaveSignetResponse saveSignetResponse2 = new SaveSignetResponse();
				ProtoReader.NoteObject(saveSignetResponse2, reader);
				obj = saveSignetResponse2;
			}
			return obj;
		}

		/// <summary>
		/// The enum is written as one varint under field 1. Only 1, 2 and 3 are accepted, so a
		/// ScienceType holding 0, the default for any enum, goes to ThrowEnumException.
		/// </summary>
		private static void Write(ScienceType obj, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			int value = (int)obj;
			switch (value)
			{
			case 1:
			case 2:
			case 3:
				ProtoWriter.WriteInt32(value, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, obj);
				break;
			}
		}

		/// <summary>
		/// The obj argument is not used; the result comes from a single varint. Input 2 returns
		/// (ScienceType)2, while 0 or 4 goes to ThrowEnumException.
		/// </summary>
		private static ScienceType Read(ScienceType obj, ProtoReader reader)
		{
			ScienceType result = default(ScienceType);
			int num = reader.ReadInt32();
			switch (num)
			{
			case 1:
			case 2:
			case 3:
				result = (ScienceType)num;
				break;
			default:
				reader.ThrowEnumException(typeof(ScienceType), num);
				break;
			}
			return result;
		}

		/// <summary>
		/// Fields 1, 2, 4, 5 and 9 are always written and fields 3, 6 and 7 only when non-zero. The
		/// three enum members are converted to wire numbers case by case rather than by casting,
		/// and no field 8 is ever written.
		/// </summary>
		private static void Write(SearchTradeItemRequest obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SearchTradeItemRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SearchTradeItemRequest), obj.GetType());
			}
			TradeItemType item_type = obj.item_type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Mapping is equip to 1, item to 2, stone to 3, relic to 4; any other value, including
			// an enum holding 0, is rejected.
			switch (item_type)
			{
			case TradeItemType.equip:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case TradeItemType.item:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case TradeItemType.stone:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case TradeItemType.relic:
				ProtoWriter.WriteInt32(4, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, item_type);
				break;
			}
			// filter1 is written even when 0, unlike filter2 just below.
			int filter = obj.filter1;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(filter, writer);
			int filter2 = obj.filter2;
			if (filter2 != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(filter2, writer);
			}
			TradeItemSortType sort_type = obj.sort_type;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			// ascend maps to 1 and descend to 2; all other values go to ThrowEnumException.
			switch (sort_type)
			{
			case TradeItemSortType.ascend:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case TradeItemSortType.descend:
				ProtoWriter.WriteInt32(2, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, sort_type);
				break;
			}
			int page_num = obj.page_num;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(page_num, writer);
			int page_size = obj.page_size;
			if (page_size != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(page_size, writer);
			}
			int select_type = obj.select_type;
			if (select_type != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(select_type, writer);
			}
			// The field number jumps from 7 to 9. comprehensive maps to 1, price to 2, lastTime to
			// 3 and allocSpecial to 4.
			TradeItemSortPropertyType sort_property_type = obj.sort_property_type;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			switch (sort_property_type)
			{
			case TradeItemSortPropertyType.comprehensive:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case TradeItemSortPropertyType.price:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case TradeItemSortPropertyType.lastTime:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case TradeItemSortPropertyType.allocSpecial:
				ProtoWriter.WriteInt32(4, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, sort_property_type);
				break;
			}
			// Extension data follows field 9, so a field 8 kept from an earlier read is emitted
			// after it.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// The enum locals live outside the loop and each holds the last value decoded for its
		/// field before it is copied onto obj.
		/// </summary>
		private static SearchTradeItemRequest Read(SearchTradeItemRequest obj, ProtoReader reader)
		{
			TradeItemType item_type = default(TradeItemType);
			TradeItemSortType sort_type = default(TradeItemSortType);
			TradeItemSortPropertyType sort_property_type = default(TradeItemSortPropertyType);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				// Field 8 has no case of its own, so it arrives here along with any other unknown
				// number and is kept as extension data.
				default:
					if (obj == null)
					{
						SearchTradeItemRequest searchTradeItemRequest = new SearchTradeItemRequest();
						ProtoReader.NoteObject(searchTradeItemRequest, reader);
						obj = searchTradeItemRequest;
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
				{
					if (obj == null)
					{
						SearchTradeItemRequest searchTradeItemRequest2 = new SearchTradeItemRequest();
						ProtoReader.NoteObject(searchTradeItemRequest2, reader);
						obj = searchTradeItemRequest2;
					}
					// Wire 1 gives equip, 2 item, 3 stone, 4 relic; for example a value of 3 sets
					// item_type to stone, while 7 goes to ThrowEnumException.
					int value = reader.ReadInt32();
					switch (value)
					{
					case 1:
						item_type = TradeItemType.equip;
						break;
					case 2:
						item_type = TradeItemType.item;
						break;
					case 3:
						item_type = TradeItemType.stone;
						break;
					case 4:
						item_type = TradeItemType.relic;
						break;
					default:
						reader.ThrowEnumException(typeof(TradeItemType), value);
						break;
					}
					obj.item_type = item_type;
					break;
				}
				case 2:
					if (obj == null)
					{
						SearchTradeItemRequest searchTradeItemRequest3 = new SearchTradeItemRequest();
						ProtoReader.NoteObject(searchTradeItemRequest3, reader);
						obj = searchTradeItemRequest3;
					}
					obj.filter1 = reader.ReadInt32();
					break;
				case 3:
					if (obj == null)
					{
						SearchTradeItemRequest searchTradeItemRequest4 = new SearchTradeItemRequest();
						ProtoReader.NoteObject(searchTradeItemRequest4, reader);
						obj = searchTradeItemRequest4;
					}
					obj.filter2 = reader.ReadInt32();
					break;
				case 4:
				{
					if (obj == null)
					{
						SearchTradeItemRequest searchTradeItemRequest5 = new SearchTradeItemRequest();
						ProtoReader.NoteObject(searchTradeItemRequest5, reader);
						obj = searchTradeItemRequest5;
					}
					// Wire 1 gives ascend and 2 gives descend; any other number goes to
					// ThrowEnumException.
					int value = reader.ReadInt32();
					switch (value)
					{
					case 1:
						sort_type = TradeItemSortType.ascend;
						break;
					case 2:
						sort_type = TradeItemSortType.descend;
						break;
					default:
						reader.ThrowEnumException(typeof(TradeItemSortType), value);
						break;
					}
					obj.sort_type = sort_type;
					break;
				}
				case 5:
					if (obj == null)
					{
						SearchTradeItemRequest searchTradeItemRequest6 = new SearchTradeItemRequest();
						ProtoReader.NoteObject(searchTradeItemRequest6, reader);
						obj = searchTradeItemRequest6;
					}
					obj.page_num = reader.ReadInt32();
					break;
				case 6:
					if (obj == null)
					{
						SearchTradeItemRequest searchTradeItemRequest7 = new SearchTradeItemRequest();
						ProtoReader.NoteObject(searchTradeItemRequest7, reader);
						obj = searchTradeItemRequest7;
					}
					obj.page_size = reader.ReadInt32();
					break;
				case 7:
					if (obj == null)
					{
						SearchTradeItemRequest searchTradeItemRequest8 = new SearchTradeItemRequest();
						ProtoReader.NoteObject(searchTradeItemRequest8, reader);
						obj = searchTradeItemRequest8;
					}
					obj.select_type = reader.ReadInt32();
					break;
				case 9:
				{
					if (obj == null)
					{
						SearchTradeItemRequest searchTradeItemRequest9 = new SearchTradeItemRequest();
						ProtoReader.NoteObject(searchTradeItemRequest9, reader);
						obj = searchTradeItemRequest9;
					}
					// Wire values 1 to 4 map back to comprehensive, price, lastTime and
					// allocSpecial in that order, the reverse of the mapping in Write.
					int value = reader.ReadInt32();
					switch (value)
					{
					case 1:
						sort_property_type = TradeItemSortPropertyType.comprehensive;
						break;
					case 2:
						sort_property_type = TradeItemSortPropertyType.price;
						break;
					case 3:
						sort_property_type = TradeItemSortPropertyType.lastTime;
						break;
					case 4:
						sort_property_type = TradeItemSortPropertyType.allocSpecial;
						break;
					default:
						reader.ThrowEnumException(typeof(TradeItemSortPropertyType), value);
						break;
					}
					obj.sort_property_type = sort_property_type;
					break;
				}
				}
			}
			if (obj == null)
			{
				SearchTradeItemRequest searchTradeItemRequest10 = new SearchTradeItemRequest();
				ProtoReader.NoteObject(searchTradeItemRequest10, reader);
				obj = searchTradeItemRequest10;
			}
			return obj;
		}

		/// <summary>
		/// The item list is written as one length-delimited entry under field 2 per element, so a
		/// null list and an empty list both produce no field 2 at all. count is skipped when 0.
		/// </summary>
		private static void Write(SearchTradeItemResponse obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SearchTradeItemResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SearchTradeItemResponse), obj.GetType());
			}
			// Uses the same item_type mapping as SearchTradeItemRequest, so both messages share
			// wire values 1 to 4.
			TradeItemType item_type = obj.item_type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (item_type)
			{
			case TradeItemType.equip:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case TradeItemType.item:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case TradeItemType.stone:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case TradeItemType.relic:
				ProtoWriter.WriteInt32(4, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, item_type);
				break;
			}
			List<TradeItemDto> item = obj.item;
			if (item != null)
			{
				foreach (TradeItemDto current in item)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					// StartSubItem opens a length-prefixed frame that EndSubItem closes, so the
					// nested Write must run between the two calls and each token must be closed
					// exactly once.
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					// Overload resolution picks the TradeItemDto Write for each element.
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			int count = obj.count;
			if (count != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(count, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// item_type is decoded through the same 1 to 4 mapping as in Write; repeated field 2
		/// entries are decoded one nested TradeItemDto at a time.
		/// </summary>
		private static SearchTradeItemResponse Read(SearchTradeItemResponse obj, ProtoReader reader)
		{
			TradeItemType item_type = default(TradeItemType);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				default:
					if (obj == null)
					{
						SearchTradeItemResponse searchTradeItemResponse = new SearchTradeItemResponse();
						ProtoReader.NoteObject(searchTradeItemResponse, reader);
						obj = searchTradeItemResponse;
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
				{
					if (obj == null)
					{
						SearchTradeItemResponse searchTradeItemResponse2 = new SearchTradeItemResponse();
						ProtoReader.NoteObject(searchTradeItemResponse2, reader);
						obj = searchTradeItemResponse2;
					}
					int value = reader.ReadInt32();
					switch (value)
					{
					case 1:
						item_type = TradeItemType.equip;
						break;
					case 2:
						item_type = TradeItemType.item;
						break;
					case 3:
						item_type = TradeItemType.stone;
						break;
					case 4:
						item_type = TradeItemType.relic;
						break;
					default:
						reader.ThrowEnumException(typeof(TradeItemType), value);
						break;
					}
					obj.item_type = item_type;
					break;
				}
				case 2:
					if (obj == null)
					{
						SearchTradeItemResponse searchTradeItemResponse3 = new SearchTradeItemResponse();
						ProtoReader.NoteObject(searchTradeItemResponse3, reader);
						obj = searchTradeItemResponse3;
					}
					{
						List<TradeItemDto> item = obj.item;
						if (item == null)
						{
							item = new List<TradeItemDto>();
						}
						// The current field number is captured so the do-while keeps consuming
						// back-to-back entries of field 2 in one pass; for example three
						// consecutive field-2 entries cause three nested Read calls before the
						// outer loop reads the next header.
						int fieldNumber = reader.FieldNumber;
						do
						{
							List<TradeItemDto> list = item;
							// StartSubItem limits the reader to this element's length prefix, and
							// Read with a null target builds a new TradeItemDto; EndSubItem then
							// returns the reader to the enclosing message.
							SubItemToken token = ProtoReader.StartSubItem(reader);
							TradeItemDto item2 = Read((TradeItemDto)null, reader);
							ProtoReader.EndSubItem(token, reader);
							list.Add(item2);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
						break;
					}
				case 3:
					if (obj == null)
					{
						SearchTradeItemResponse searchTradeItemResponse4 = new SearchTradeItemResponse();
						ProtoReader.NoteObject(searchTradeItemResponse4, reader);
						obj = searchTradeItemResponse4;
					}
					// count is only present on the wire when it was non-zero at write time.
					obj.count = reader.ReadInt32();
					break;
				}
			}
			if (obj == null)
			{
				SearchTradeItemResponse searchTradeItemResponse5 = new SearchTradeItemResponse();
				ProtoReader.NoteObject(searchTradeItemResponse5, reader);
				obj = searchTradeItemResponse5;
			}
			return obj;
		}

		/// <summary>
		/// All three integer fields are written unconditionally, so zeros still appear on the wire.
		/// </summary>
		private static void Write(SecondSkillDto obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SecondSkillDto))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SecondSkillDto), obj.GetType());
			}
			int emitter_buff_id = obj.emitter_buff_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(emitter_buff_id, writer);
			int target_buff_id = obj.target_buff_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(target_buff_id, writer);
			int target_position = obj.target_position;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(target_position, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Fields 1 to 3 fill emitter_buff_id, target_buff_id and target_position; others become
		/// extension data.
		/// </summary>
		private static SecondSkillDto Read(SecondSkillDto obj, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				default:
					if (obj == null)
					{
						SecondSkillDto secondSkillDto = new SecondSkillDto();
						ProtoReader.NoteObject(secondSkillDto, reader);
						obj = secondSkillDto;
					}
					reader.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null)
					{
						SecondSkillDto secondSkillDto2 = new SecondSkillDto();
						ProtoReader.NoteObject(secondSkillDto2, reader);
						obj = secondSkillDto2;
					}
					obj.emitter_buff_id = reader.ReadInt32();
					break;
				case 2:
					if (obj == null)
					{
						SecondSkillDto secondSkillDto3 = new SecondSkillDto();
						ProtoReader.NoteObject(secondSkillDto3, reader);
						obj = secondSkillDto3;
					}
					obj.target_buff_id = reader.ReadInt32();
					break;
				case 3:
					if (obj == null)
					{
						SecondSkillDto secondSkillDto4 = new SecondSkillDto();
						ProtoReader.NoteObject(secondSkillDto4, reader);
						obj = secondSkillDto4;
					}
					obj.target_position = reader.ReadInt32();
					break;
				}
			}
			if (obj == null)
			{
				SecondSkillDto secondSkillDto5 = new SecondSkillDto();
				ProtoReader.NoteObject(secondSkillDto5, reader);
				obj = secondSkillDto5;
			}
			return obj;
		}

		/// <summary>
		/// The only known field is a repeated list of TitleInfoDto messages under field 1, each
		/// framed as its own sub-item; a null list writes nothing.
		/// </summary>
		private static void Write(SelfTitleInfoDto obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SelfTitleInfoDto))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SelfTitleInfoDto), obj.GetType());
			}
			List<TitleInfoDto> title_info = obj.title_info;
			if (title_info != null)
			{
				foreach (TitleInfoDto current in title_info)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// With a single known field, an if/else takes the place of a switch: field 1 starts the
		/// repeated TitleInfoDto loop and every other number is kept as extension data.
		/// </summary>
		private static SelfTitleInfoDto Read(SelfTitleInfoDto obj, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1)
				{
					if (obj == null)
					{
						SelfTitleInfoDto selfTitleInfoDto = new SelfTitleInfoDto();
						ProtoReader.NoteObject(selfTitleInfoDto, reader);
						obj = selfTitleInfoDto;
					}
					List<TitleInfoDto> title_info = obj.title_info;
					if (title_info == null)
					{
						title_info = new List<TitleInfoDto>();
					}
					// TryReadFieldHeader only advances when the next header is again field 1, so
					// consecutive titles are read in one pass and any other field falls back to
					// the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<TitleInfoDto> list = title_info;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						TitleInfoDto item = Read((TitleInfoDto)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					if (obj == null)
					{
						SelfTitleInfoDto selfTitleInfoDto2 = new SelfTitleInfoDto();
						ProtoReader.NoteObject(selfTitleInfoDto2, reader);
						obj = selfTitleInfoDto2;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				SelfTitleInfoDto selfTitleInfoDto3 = new SelfTitleInfoDto();
				ProtoReader.NoteObject(selfTitleInfoDto3, reader);
				obj = selfTitleInfoDto3;
			}
			return obj;
		}

		/// <summary>
		/// id and cfg_id are always written, even when 0, while count is omitted when it is 0,
		/// after which extension data is appended.
		/// </summary>
		private static void Write(SellItemRequest obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(SellItemRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SellItemRequest), obj.GetType());
			}
			int id = obj.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(id, writer);
			int cfg_id = obj.cfg_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cfg_id, writer);
			int count = obj.count;
			if (count != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(count, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
