/*
 * Serializes a set of message and enum types with protobuf-net's ProtoWriter and ProtoReader, as
 * static Write and Read overloads on a partial TypeModel. Enum overloads translate each member to
 * a fixed wire integer and back, and reject any value they do not map. Message Write methods emit
 * known fields in field-number order, skip some fields when they hold null or a default, and
 * append stored unknown fields at the end. Message Read methods loop over field headers until the
 * current message or sub-item ends, merging values into the object passed in or into one they
 * create. Nested messages and list elements are bracketed by StartSubItem/EndSubItem tokens, and
 * the overloads call each other by type, such as MarryPlayerDto inside MarryOrderDto and ItemDto
 * inside MergeGiftInfoDto.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf
{
	public sealed partial class MessageSerializer : ProtoBuf.Meta.TypeModel
	{
		#region MarryOrderDto

		/// <summary>
		/// Writes a MarryScope as its own varint value, mapping FRIEND to 1, GUILD to 2 and WORLD
		/// to 3; any other value, such as an integer cast to the enum, goes to the library's enum
		/// exception instead of being written.
		/// </summary>
		private static void Write(MarryScope value, global::ProtoBuf.ProtoWriter writer)
		{
			// The header is written here with field 1, so a caller must not write its own header
			// before calling this overload.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch (value)
			{
				case MarryScope.FRIEND:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case MarryScope.GUILD:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case MarryScope.WORLD:
					global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}

		/// <summary>
		/// The value argument is not consulted; the result depends only on the integer read. No
		/// header is read here, so the caller must already have consumed it. Raw 2 yields GUILD,
		/// while raw 0 or 4 reaches the default branch.
		/// </summary>
		private static MarryScope Read(MarryScope value, global::ProtoBuf.ProtoReader reader)
		{
			MarryScope result = default(MarryScope);
			int raw = reader.ReadInt32();
			switch (raw)
			{
				case 1:
					result = MarryScope.FRIEND;
					break;
				case 2:
					result = MarryScope.GUILD;
					break;
				case 3:
					result = MarryScope.WORLD;
					break;
				default:
					reader.ThrowEnumException(typeof(MarryScope), raw);
					break;
			}
			return result;
		}

		/// <summary>
		/// Wire integers 1 to 5 map in order to NOT_ENGAGED, ENGAGED, REJECT, TIMEOUT and MARRIED.
		/// Raw 0, which protobuf uses as the default for an absent varint, is not one of them and
		/// reaches the default branch.
		/// </summary>
		private static MarryState Read(MarryState value, global::ProtoBuf.ProtoReader reader)
		{
			MarryState result = default(MarryState);
			int raw = reader.ReadInt32();
			switch (raw)
			{
				case 1:
					result = MarryState.NOT_ENGAGED;
					break;
				case 2:
					result = MarryState.ENGAGED;
					break;
				case 3:
					result = MarryState.REJECT;
					break;
				case 4:
					result = MarryState.TIMEOUT;
					break;
				case 5:
					result = MarryState.MARRIED;
					break;
				default:
					reader.ThrowEnumException(typeof(MarryState), raw);
					break;
			}
			return result;
		}

		/// <summary>
		/// This table must stay in step with the Read above; a member mapped here but not there
		/// would produce data that the reader rejects.
		/// </summary>
		private static void Write(MarryState value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch (value)
			{
				case MarryState.NOT_ENGAGED:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case MarryState.ENGAGED:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case MarryState.REJECT:
					global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				case MarryState.TIMEOUT:
					global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;
				case MarryState.MARRIED:
					global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}

		/// <summary>
		/// Merges fields into obj, or into a new MarryOrderDto when obj is null, until the message
		/// ends. Scalar fields are overwritten, the two player fields merge into any instances
		/// already present, and guest entries are appended.
		/// </summary>
		private static MarryOrderDto Read(MarryOrderDto obj, global::ProtoBuf.ProtoReader reader)
		{
			// ReadFieldHeader returns 0 at the end of the message or enclosing sub-item, which
			// ends the loop; fields may arrive in any order and any number of times.
			for (int fieldNum; (fieldNum = reader.ReadFieldHeader()) > 0; )
				switch (fieldNum)
				{
					case 1:
					{
						// The object is created on the first field that needs it, and NoteObject
						// records it with the reader straight after construction, before any
						// nested read starts.
						if (obj == null)
						{
							obj = new MarryOrderDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.marry_id = reader.ReadInt32();
						break;
					}
					case 2:
					{
						if (obj == null)
						{
							obj = new MarryOrderDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						// Passing the current main_player_info lets a repeated or merged field 2
						// update the existing player instead of replacing it.
						global::ProtoBuf.SubItemToken token_MarryPlayerDto;
						MarryPlayerDto subObject2 = obj.main_player_info;
						token_MarryPlayerDto = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						MarryPlayerDto object2 = Read(subObject2, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token_MarryPlayerDto, reader);
						// The MarryPlayerDto Read below never returns null, so this assignment
						// always happens; when main_player_info was already set, the same instance
						// comes back with only the fields present in the stream changed.
						if (object2 != null)
						{
							obj.main_player_info = object2;
						}
						break;
					}
					case 3:
					{
						if (obj == null)
						{
							obj = new MarryOrderDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						// Same handling as field 2, applied to other_player_info.
						global::ProtoBuf.SubItemToken token_MarryPlayerDto;
						MarryPlayerDto subObject2 = obj.other_player_info;
						token_MarryPlayerDto = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						MarryPlayerDto object2 = Read(subObject2, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token_MarryPlayerDto, reader);
						if (object2 != null)
						{
							obj.other_player_info = object2;
						}
						break;
					}
					case 4:
					{
						if (obj == null)
						{
							obj = new MarryOrderDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.engage_time = reader.ReadInt32();
						break;
					}
					case 5:
					{
						if (obj == null)
						{
							obj = new MarryOrderDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						// marry_scope is read as a plain int rather than through the MarryScope
						// overload, so any integer is accepted here without the enum range check.
						obj.marry_scope = reader.ReadInt32();
						break;
					}
					case 6:
					{
						if (obj == null)
						{
							obj = new MarryOrderDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						// An existing guest list is appended to, not cleared, so merging into an
						// object that already has guests keeps the old entries ahead of the new
						// ones.
						List<MarryPlayerDto> subObject6 = obj.guest;
						if (subObject6 == null)
							subObject6 = new List<MarryPlayerDto>();
						// The field number is captured so TryReadFieldHeader consumes the next
						// header only when it repeats it; headers 6, 6, 6, 2 give three guests in
						// one pass and leave field 2 for the outer loop.
						var fieldNumber6 = reader.FieldNumber;
						do
						{
							List<MarryPlayerDto> object6 = subObject6;
							global::ProtoBuf.SubItemToken token_MarryPlayerDto;
							token_MarryPlayerDto = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							// Each element is read with a null target, so every guest is a new
							// MarryPlayerDto and entries never merge into one another.
							MarryPlayerDto object7 = Read((MarryPlayerDto)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token_MarryPlayerDto, reader);
							object6.Add(object7);
						} while (reader.TryReadFieldHeader(fieldNumber6));
						break;
					}
					default:
						if (obj == null)
						{
							obj = new MarryOrderDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						// Any unrecognised field number, for example 9, is stored in obj's
						// extension data, so a later Write can emit it again.
						reader.AppendExtensionData(obj);
						break;
				}
			// A message with no fields still produces an instance, which is why the callers' null
			// checks on this result never skip an assignment.
			if (obj == null)
			{
				obj = new MarryOrderDto();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}
		
		#endregion
		#region MarryPlayerDto

		/// <summary>
		/// Objects whose runtime type is a subclass are rejected, since only the declared
		/// MarryPlayerDto fields would be written.
		/// </summary>
		private static void Write(MarryPlayerDto obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MarryPlayerDto))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MarryPlayerDto), obj.GetType());
			int value;
			// player_id and profession are written even when 0, while player_name is skipped when
			// null and cloth_id and weapon_id are skipped when 0.
			value = obj.player_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
			string value2;
			value2 = obj.player_name;
			if (value2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(value2, writer);
			}
			int value3;
			value3 = obj.profession;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
			int value4;
			value4 = obj.cloth_id;
			// Skipping zero matters when reading back into an existing object: if the target
			// already has cloth_id 7 and the writer had 0, no field 4 arrives and 7 is kept. A new
			// object reads back 0 either way.
			if (value4 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(value4, writer);
			}
			int value5;
			value5 = obj.weapon_id;
			if (value5 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(value5, writer);
			}
			// Stored unknown fields go after all known ones, so their field numbers can appear out
			// of order in the output.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Fields 1 to 5 overwrite the matching members; any field absent from the stream keeps the
		/// value obj already had, or the constructor's value on a new object.
		/// </summary>
		private static MarryPlayerDto Read(MarryPlayerDto obj, global::ProtoBuf.ProtoReader reader)
		{
			for (int fieldNum; (fieldNum = reader.ReadFieldHeader()) > 0; )
				switch (fieldNum)
				{
					case 1:
					{
						if (obj == null)
						{
							obj = new MarryPlayerDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.player_id = reader.ReadInt32();
						break;
					}
					case 2:
					{
						if (obj == null)
						{
							obj = new MarryPlayerDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						string value = reader.ReadString();
						// A null string leaves the previous player_name in place instead of
						// clearing it.
						if (value != null)
						{
							obj.player_name = value;
						}
						break;
					}
					case 3:
					{
						if (obj == null)
						{
							obj = new MarryPlayerDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.profession = reader.ReadInt32();
						break;
					}
					case 4:
					{
						if (obj == null)
						{
							obj = new MarryPlayerDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.cloth_id = reader.ReadInt32();
						break;
					}
					case 5:
					{
						if (obj == null)
						{
							obj = new MarryPlayerDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.weapon_id = reader.ReadInt32();
						break;
					}
					default:
						if (obj == null)
						{
							obj = new MarryPlayerDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
				}
			if (obj == null)
			{
				obj = new MarryPlayerDto();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}
		
		#endregion
		#region MatchAdvancedPvpRequest

		/// <summary>
		/// is_match is written even when false, and type is always written through the mapping
		/// below, so both fields are present in every message this method produces.
		/// </summary>
		private static void Write(MatchAdvancedPvpRequest obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MatchAdvancedPvpRequest))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MatchAdvancedPvpRequest), obj.GetType());
			bool is_match;
			is_match = obj.is_match;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(is_match, writer);
			AdvancedPvpType value2;
			value2 = obj.type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			// The wire values do not run in sequence: TEAM is 0, GLADIATOR 2, ARENA 3 and
			// ARENA_ROBOT 5. Values 1 and 4 are mapped in neither direction.
			switch (value2)
			{
				case AdvancedPvpType.TEAM:
					global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case AdvancedPvpType.GLADIATOR:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case AdvancedPvpType.ARENA:
					global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				case AdvancedPvpType.ARENA_ROBOT:
					global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value2);
					break;
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Merges is_match and type into obj or a new request; obj.type is assigned only when field
		/// 2 arrives, so without it the object keeps whatever type it already held.
		/// </summary>
		private static MatchAdvancedPvpRequest Read(MatchAdvancedPvpRequest obj, global::ProtoBuf.ProtoReader reader)
		{
			// This local lives outside the loop, but it is reassigned before each use, so a
			// repeated field 2 simply lets the last value win.
			AdvancedPvpType value2 = default(AdvancedPvpType);
			for (int fieldNum; (fieldNum = reader.ReadFieldHeader()) > 0; )
				switch (fieldNum)
				{
					case 1:
					{
						if (obj == null)
						{
							obj = new MatchAdvancedPvpRequest();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.is_match = reader.ReadBoolean();
						break;
					}
					case 2:
					{
						if (obj == null)
						{
							obj = new MatchAdvancedPvpRequest();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						int tmpValue2 = reader.ReadInt32();
						// Raw values 1 and 4, like anything outside 0, 2, 3 and 5, reach the enum
						// exception, and obj.type is not changed by this field.
						switch (tmpValue2)
						{
							case 0:
								value2 = AdvancedPvpType.TEAM;
								break;
							case 2:
								value2 = AdvancedPvpType.GLADIATOR;
								break;
							case 3:
								value2 = AdvancedPvpType.ARENA;
								break;
							case 5:
								value2 = AdvancedPvpType.ARENA_ROBOT;
								break;
							default:
								reader.ThrowEnumException(typeof(AdvancedPvpType), tmpValue2);
								break;
						}
						obj.type = value2;
						break;
					}
					default:
						if (obj == null)
						{
							obj = new MatchAdvancedPvpRequest();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
				}
			if (obj == null)
			{
				obj = new MatchAdvancedPvpRequest();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}
		
		#endregion
		#region MatchAdvancedPvpResponse

		/// <summary>
		/// Only is_match is a known field, and it is written even when false.
		/// </summary>
		private static void Write(MatchAdvancedPvpResponse obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MatchAdvancedPvpResponse))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MatchAdvancedPvpResponse), obj.GetType());
			bool is_match;
			is_match = obj.is_match;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(is_match, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads is_match when present; any other field number is kept as extension data.
		/// </summary>
		private static MatchAdvancedPvpResponse Read(MatchAdvancedPvpResponse obj, global::ProtoBuf.ProtoReader reader)
		{
			for (int fieldNum; (fieldNum = reader.ReadFieldHeader()) > 0; )
				switch (fieldNum)
				{
					case 1:
					{
						if (obj == null)
						{
							obj = new MatchAdvancedPvpResponse();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.is_match = reader.ReadBoolean();
						break;
					}
					default:
						if (obj == null)
						{
							obj = new MatchAdvancedPvpResponse();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
				}
			if (obj == null)
			{
				obj = new MatchAdvancedPvpResponse();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}
		
		#endregion
		#region MaterialDto

		/// <summary>
		/// id, config_id and count are always written; equiped is written only when true, so a
		/// false flag adds no bytes.
		/// </summary>
		private static void Write(MaterialDto obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MaterialDto))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MaterialDto), obj.GetType());
			int value;
			value = obj.id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
			bool value2;
			value2 = obj.equiped;
			// Reading into a new object gives false when field 2 is missing, but merging into an
			// object with equiped true leaves it true, because no field arrives to clear it.
			if (value2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(value2, writer);
			}
			int value3;
			value3 = obj.config_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
			int value4;
			value4 = obj.count;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(value4, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Each known field overwrites its member, and absent fields keep their earlier values, the
		/// same merge rule as the writer's skipped equiped flag relies on.
		/// </summary>
		private static MaterialDto Read(MaterialDto obj, global::ProtoBuf.ProtoReader reader)
		{
			for (int fieldNum; (fieldNum = reader.ReadFieldHeader()) > 0; )
				switch (fieldNum)
				{
					case 1:
					{
						if (obj == null)
						{
							obj = new MaterialDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.id = reader.ReadInt32();
						break;
					}
					case 2:
					{
						if (obj == null)
						{
							obj = new MaterialDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.equiped = reader.ReadBoolean();
						break;
					}
					case 3:
					{
						if (obj == null)
						{
							obj = new MaterialDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.config_id = reader.ReadInt32();
						break;
					}
					case 4:
					{
						if (obj == null)
						{
							obj = new MaterialDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						obj.count = reader.ReadInt32();
						break;
					}
					default:
						if (obj == null)
						{
							obj = new MaterialDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
				}
			if (obj == null)
			{
				obj = new MaterialDto();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}
		
		#endregion
		#region MaterialType

		/// <summary>
		/// Members up to CHANGE_CARD map to 1 to 24 in order; BOOK_METAPHYSIC is 26 and RIDE_SKIN
		/// is 29, so 25, 27 and 28 are never written.
		/// </summary>
		private static void Write(MaterialType value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch (value)
			{
				case MaterialType.MATERIAL:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case MaterialType.PROPS:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case MaterialType.SPECIAL:
					global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				case MaterialType.GEM:
					global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;
				case MaterialType.GRIM:
					global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
					break;
				case MaterialType.RUNE:
					global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
					break;
				case MaterialType.STAR_STONE:
					global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
					break;
				case MaterialType.COMPOSE:
					global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
					break;
				case MaterialType.BOOK_SKILL:
					global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
					break;
				case MaterialType.BOOK_SPEED:
					global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
					break;
				case MaterialType.BOOK_LIFE:
					global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
					break;
				case MaterialType.BOOK_ATTACK:
					global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
					break;
				case MaterialType.BOOK_DEFENSE:
					global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
					break;
				case MaterialType.INNER_BEST:
					global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
					break;
				case MaterialType.INNER_ATTACK:
					global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
					break;
				case MaterialType.INNER_SPEED:
					global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
					break;
				case MaterialType.INNER_LIFE:
					global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
					break;
				case MaterialType.INNER_PVP:
					global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
					break;
				case MaterialType.INNER_PVE:
					global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
					break;
				case MaterialType.PVP_TICKET:
					global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
					break;
				case MaterialType.PVE_TICKET:
					global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
					break;
				case MaterialType.MELEE_WEAPON:
					global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
					break;
				case MaterialType.STICK_HEAD:
					global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
					break;
				case MaterialType.CHANGE_CARD:
					global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
					break;
				case MaterialType.BOOK_METAPHYSIC:
					global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
					break;
				case MaterialType.RIDE_SKIN:
					global::ProtoBuf.ProtoWriter.WriteInt32(29, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}

		/// <summary>
		/// Raw 25, 27 and 28, like 0 or anything above 29, reach the default branch, keeping this
		/// table the exact inverse of the writer's.
		/// </summary>
		private static MaterialType Read(MaterialType value, global::ProtoBuf.ProtoReader reader)
		{
			MaterialType result = default(MaterialType);
			int raw = reader.ReadInt32();
			switch (raw)
			{
				case 1:
					result = MaterialType.MATERIAL;
					break;
				case 2:
					result = MaterialType.PROPS;
					break;
				case 3:
					result = MaterialType.SPECIAL;
					break;
				case 4:
					result = MaterialType.GEM;
					break;
				case 5:
					result = MaterialType.GRIM;
					break;
				case 6:
					result = MaterialType.RUNE;
					break;
				case 7:
					result = MaterialType.STAR_STONE;
					break;
				case 8:
					result = MaterialType.COMPOSE;
					break;
				case 9:
					result = MaterialType.BOOK_SKILL;
					break;
				case 10:
					result = MaterialType.BOOK_SPEED;
					break;
				case 11:
					result = MaterialType.BOOK_LIFE;
					break;
				case 12:
					result = MaterialType.BOOK_ATTACK;
					break;
				case 13:
					result = MaterialType.BOOK_DEFENSE;
					break;
				case 14:
					result = MaterialType.INNER_BEST;
					break;
				case 15:
					result = MaterialType.INNER_ATTACK;
					break;
				case 16:
					result = MaterialType.INNER_SPEED;
					break;
				case 17:
					result = MaterialType.INNER_LIFE;
					break;
				case 18:
					result = MaterialType.INNER_PVP;
					break;
				case 19:
					result = MaterialType.INNER_PVE;
					break;
				case 20:
					result = MaterialType.PVP_TICKET;
					break;
				case 21:
					result = MaterialType.PVE_TICKET;
					break;
				case 22:
					result = MaterialType.MELEE_WEAPON;
					break;
				case 23:
					result = MaterialType.STICK_HEAD;
					break;
				case 24:
					result = MaterialType.CHANGE_CARD;
					break;
				case 26:
					result = MaterialType.BOOK_METAPHYSIC;
					break;
				case 29:
					result = MaterialType.RIDE_SKIN;
					break;
				default:
					reader.ThrowEnumException(typeof(MaterialType), raw);
					break;
			}
			return result;
		}
		
		#endregion
		#region MemberOfflinePush

		/// <summary>
		/// Writes the two nested TeamOpPlayerDto fields only when they are non-null; each is
		/// length-delimited, which is why the header uses the String wire type.
		/// </summary>
		private static void Write(MemberOfflinePush obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MemberOfflinePush))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MemberOfflinePush), obj.GetType());
			TeamOpPlayerDto value;
			value = obj.player;
			if (value != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token_TeamOpPlayerDto;
				// The token returned here must go to the matching EndSubItem after the nested
				// Write, so the length written for field 1 covers exactly the bytes the nested
				// Write produced.
				token_TeamOpPlayerDto = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token_TeamOpPlayerDto, writer);
			}
			TeamOpPlayerDto value2;
			value2 = obj.new_leader;
			if (value2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token_TeamOpPlayerDto;
				token_TeamOpPlayerDto = global::ProtoBuf.ProtoWriter.StartSubItem(value2, writer);
				Write(value2, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token_TeamOpPlayerDto, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads player from field 1 and new_leader from field 2 as nested messages; any other
		/// field number is kept as extension data.
		/// </summary>
		private static MemberOfflinePush Read(MemberOfflinePush obj, global::ProtoBuf.ProtoReader reader)
		{
			for (int fieldNum; (fieldNum = reader.ReadFieldHeader()) > 0; )
				switch (fieldNum)
				{
					case 1:
					{
						if (obj == null)
						{
							obj = new MemberOfflinePush();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						// The current player is passed to the nested Read so its fields merge into
						// the existing instance; the field is replaced only when the nested Read
						// returns non-null.
						TeamOpPlayerDto subObject2 = obj.player;
						global::ProtoBuf.SubItemToken token_TeamOpPlayerDto;
						token_TeamOpPlayerDto = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						TeamOpPlayerDto value_TeamOpPlayerDto = Read(subObject2, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token_TeamOpPlayerDto, reader);
						TeamOpPlayerDto value = value_TeamOpPlayerDto;
						if (value != null)
						{
							obj.player = value;
						}
						break;
					}
					case 2:
					{
						if (obj == null)
						{
							obj = new MemberOfflinePush();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						// Same merging as field 1, applied to new_leader.
						TeamOpPlayerDto subObject2 = obj.new_leader;
						global::ProtoBuf.SubItemToken token_TeamOpPlayerDto;
						token_TeamOpPlayerDto = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						TeamOpPlayerDto value_TeamOpPlayerDto = Read(subObject2, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token_TeamOpPlayerDto, reader);
						TeamOpPlayerDto value2 = value_TeamOpPlayerDto;
						if (value2 != null)
						{
							obj.new_leader = value2;
						}
						break;
					}
					default:
						if (obj == null)
						{
							obj = new MemberOfflinePush();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
				}
			if (obj == null)
			{
				obj = new MemberOfflinePush();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}
		
		#endregion
		#region MemberOnlinePush

		/// <summary>
		/// Writes only the optional player field, as a length-delimited sub-message, followed by
		/// any stored unknown fields.
		/// </summary>
		private static void Write(MemberOnlinePush obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MemberOnlinePush))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MemberOnlinePush), obj.GetType());
			TeamOpPlayerDto value;
			value = obj.player;
			if (value != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token_TeamOpPlayerDto;
				token_TeamOpPlayerDto = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token_TeamOpPlayerDto, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Merges a nested player from field 1; other field numbers are kept as extension data.
		/// </summary>
		private static MemberOnlinePush Read(MemberOnlinePush obj, global::ProtoBuf.ProtoReader reader)
		{
			for (int fieldNum; (fieldNum = reader.ReadFieldHeader()) > 0; )
				switch (fieldNum)
				{
					case 1:
					{
						if (obj == null)
						{
							obj = new MemberOnlinePush();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						TeamOpPlayerDto subObject2 = obj.player;
						global::ProtoBuf.SubItemToken token_TeamOpPlayerDto;
						token_TeamOpPlayerDto = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						TeamOpPlayerDto value_TeamOpPlayerDto = Read(subObject2, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token_TeamOpPlayerDto, reader);
						TeamOpPlayerDto value = value_TeamOpPlayerDto;
						if (value != null)
						{
							obj.player = value;
						}
						break;
					}
					default:
						if (obj == null)
						{
							obj = new MemberOnlinePush();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
				}
			if (obj == null)
			{
				obj = new MemberOnlinePush();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}
		
		#endregion
		#region MergeGiftInfoDto

		/// <summary>
		/// The two strings are skipped when null. Each list element gets its own header rather than
		/// a packed block, so three items become three separate field 3 entries. An empty list
		/// writes nothing, so on reading it looks the same as a null list.
		/// </summary>
		private static void Write(MergeGiftInfoDto obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MergeGiftInfoDto))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MergeGiftInfoDto), obj.GetType());
			string value;
			value = obj.merge_server;
			if (value != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(value, writer);
			}
			string value2;
			value2 = obj.merge_time;
			if (value2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(value2, writer);
			}
			List<ItemDto> value3;
			value3 = obj.item_info;
			if (value3 != null)
			{
				List<ItemDto> arrayValue3 = value3;
				foreach (var arrayItem3 in arrayValue3)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token_ItemDto;
					token_ItemDto = global::ProtoBuf.ProtoWriter.StartSubItem(arrayItem3, writer);
					Write(arrayItem3, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token_ItemDto, writer);
				}
			}
			List<ItemDto> value4;
			value4 = obj.extra_item_info;
			if (value4 != null)
			{
				List<ItemDto> arrayValue4 = value4;
				foreach (var arrayItem4 in arrayValue4)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token_ItemDto;
					token_ItemDto = global::ProtoBuf.ProtoWriter.StartSubItem(arrayItem4, writer);
					Write(arrayItem4, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token_ItemDto, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Strings overwrite only when non-null, and both item lists are appended to, so merging
		/// into an existing object keeps its earlier items first.
		/// </summary>
		private static MergeGiftInfoDto Read(MergeGiftInfoDto obj, global::ProtoBuf.ProtoReader reader)
		{
			for (int fieldNum; (fieldNum = reader.ReadFieldHeader()) > 0; )
				switch (fieldNum)
				{
					case 1:
					{
						if (obj == null)
						{
							obj = new MergeGiftInfoDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						string value = reader.ReadString();
						if (value != null)
						{
							obj.merge_server = value;
						}
						break;
					}
					case 2:
					{
						if (obj == null)
						{
							obj = new MergeGiftInfoDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						string value2 = reader.ReadString();
						if (value2 != null)
						{
							obj.merge_time = value2;
						}
						break;
					}
					case 3:
					{
						if (obj == null)
						{
							obj = new MergeGiftInfoDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						List<ItemDto> subObject5 = obj.item_info;
						if (subObject5 == null)
							subObject5 = new List<ItemDto>();
						// Consecutive field 3 entries are read in one pass; headers 3, 3, 4 give
						// two item_info elements here, and the outer loop then handles field 4.
						var fieldNumber5 = reader.FieldNumber;
						do
						{
							List<ItemDto> object5 = subObject5;
							global::ProtoBuf.SubItemToken token_ItemDto;
							token_ItemDto = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							// A null target makes every element a new ItemDto rather than a merge
							// into a previous one.
							ItemDto object6 = Read((ItemDto)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token_ItemDto, reader);
							object5.Add(object6);
						} while (reader.TryReadFieldHeader(fieldNumber5));
						break;
					}
					case 4:
					{
						if (obj == null)
						{
							obj = new MergeGiftInfoDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						// Same repeated-field handling as field 3, applied to extra_item_info.
						List<ItemDto> subObject6 = obj.extra_item_info;
						if (subObject6 == null)
							subObject6 = new List<ItemDto>();
						var fieldNumber6 = reader.FieldNumber;
						do
						{
							List<ItemDto> object7 = subObject6;
							global::ProtoBuf.SubItemToken token_ItemDto;
							token_ItemDto = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							ItemDto object8 = Read((ItemDto)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token_ItemDto, reader);
							object7.Add(object8);
						} while (reader.TryReadFieldHeader(fieldNumber6));
						break;
					}
					default:
						if (obj == null)
						{
							obj = new MergeGiftInfoDto();
							global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
				}
			// An empty message still returns a new MergeGiftInfoDto, so callers receive an
			// instance even when no field was present.
			if (obj == null)
			{
				obj = new MergeGiftInfoDto();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			return obj;
		}
		
		#endregion
	}
}
