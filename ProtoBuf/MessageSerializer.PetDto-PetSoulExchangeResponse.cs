/*
 * Converts pet-related messages and enums to and from the protobuf wire format by hand, with one
 * Write/Read pair per type, all working on the ProtoWriter or ProtoReader passed in. Each message
 * Write emits its fields in ascending field-number order. It nests child messages through
 * StartSubItem/EndSubItem so they are length-prefixed, and ends by replaying unknown fields kept
 * from an earlier read. Each message Read loops over field headers until the current message or
 * sub-item ends, creating its object lazily on the first field, so a caller may pass an existing
 * instance to merge into or null to get a new one. Enum overloads translate named members to fixed
 * wire integers and reject anything outside their table.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace ProtoBuf
{
	public sealed partial class MessageSerializer : TypeModel
	{
		/// <summary>
		/// Serializes a pet. Fields 1 to 4, 6, 8 and 9 are written on every call, even when zero or
		/// false. The name, the child messages and the three next-level stats are skipped when
		/// empty, null or zero, so a reader sees them as absent and keeps whatever its object
		/// already holds.
		/// </summary>
		private static void Write(PetDto value, ProtoWriter writer)
		{
			// Only the exact PetDto type is accepted; a derived instance goes to
			// ThrowUnexpectedSubtype before anything is written, since only PetDto's own fields
			// would be serialized.
			if (value.GetType() != typeof(PetDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PetDto), value.GetType());
			}
			int num = value.pet_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
			int num2 = value.cfg_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
			bool flag = value.bound;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag, writer);
			// The enum is matched member by member rather than cast, so the wire value is fixed by
			// this table: NORMAL is 0, PERCENT 1, PLAYER_LEVEL 2. Any other value reaches
			// ThrowEnumException after the field 4 header has already gone out.
			PetProtectionStatus petProtectionStatus = value.protection_status;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			PetProtectionStatus petProtectionStatus2 = petProtectionStatus;
			if (petProtectionStatus2 != PetProtectionStatus.PET_PROTECTED_NORMAL)
			{
				if (petProtectionStatus2 != PetProtectionStatus.PET_PROTECTED_PERCENT)
				{
					if (petProtectionStatus2 != PetProtectionStatus.PET_PROTECTED_PLAYER_LEVEL)
					{
						ProtoWriter.ThrowEnumException(writer, petProtectionStatus);
					}
					else
					{
						ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, writer);
			}
			int num3 = value.formation_slot;
			// SignedVariant uses zigzag encoding, so small negative slots stay short: -1 is sent
			// as 1 and 2 is sent as 4. Read must decode with the same wire type, which it does
			// through Hint.
			ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
			ProtoWriter.WriteInt32(num3, writer);
			string text = value.name;
			// An empty string is treated like null and omitted, so after a round trip an empty
			// name leaves the reader's object with whatever name it had before.
			if (text != null && text != "")
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoWriter.WriteString(text, writer);
			}
			int num4 = value.extra_qualification;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
			int num5 = value.qualification_level;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num5, writer);
			// Repeated field 10: each feature gets its own header and its own length-prefixed
			// sub-item rather than one packed block. A null list writes nothing, exactly like an
			// empty list.
			List<PetFeatureDto> list = value.features;
			List<PetFeatureDto> list2;
			SubItemToken token;
			if (list != null)
			{
				list2 = list;
				foreach (PetFeatureDto current in list2)
				{
					ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
					// StartSubItem opens a length-prefixed block for the child and returns the
					// token that EndSubItem needs to close it. Each pair must wrap exactly one
					// child Write on the same writer, or the following fields end up inside the
					// child.
					token = ProtoWriter.StartSubItem(current, writer);
					MessageSerializer.Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			List<SkillBookDto> list3 = value.skill_books;
			if (list3 != null)
			{
				List<SkillBookDto> list4 = list3;
				foreach (SkillBookDto current2 in list4)
				{
					ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
					token = ProtoWriter.StartSubItem(current2, writer);
					MessageSerializer.Write(current2, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Single child messages are written only when set; fields 13 and 17 follow the same
			// StartSubItem, Write, EndSubItem pattern.
			CombatPropertiesDto combat_props = value.combat_props;
			if (combat_props != null)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
				token = ProtoWriter.StartSubItem(combat_props, writer);
				MessageSerializer.Write(combat_props, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			PetSpiritDto pet_spirit = value.pet_spirit;
			if (pet_spirit != null)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
				token = ProtoWriter.StartSubItem(pet_spirit, writer);
				MessageSerializer.Write(pet_spirit, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			int num6 = value.next_qlevel_attack;
			// Zero is never sent for fields 14 to 16, so a reader cannot tell zero from absent. In
			// both cases the target keeps its current value.
			if (num6 != 0)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
				ProtoWriter.WriteInt32(num6, writer);
			}
			int num7 = value.next_qlevel_defense;
			if (num7 != 0)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
				ProtoWriter.WriteInt32(num7, writer);
			}
			int num8 = value.next_qlevel_hp;
			if (num8 != 0)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
				ProtoWriter.WriteInt32(num8, writer);
			}
			PokeDexInfoDto pokedex = value.pokedex;
			if (pokedex != null)
			{
				ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
				token = ProtoWriter.StartSubItem(pokedex, writer);
				MessageSerializer.Write(pokedex, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// Unknown fields captured by an earlier Read are written back last, after all known
			// fields, so data this code does not model survives a read-modify-write.
			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// Reads fields until ReadFieldHeader returns 0, which marks the end of the stream or of
		/// the enclosing sub-item. Fields may arrive in any order, and a repeated scalar field
		/// simply overwrites the earlier value, so the last occurrence wins.
		/// </summary>
		private static PetDto Read(PetDto value, ProtoReader reader)
		{
			// Held outside the loop because field 4 can appear more than once; each occurrence
			// reassigns it before it is stored on the pet.
			PetProtectionStatus petProtectionStatus = default(PetProtectionStatus);
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												if (num == 10)
												{
													// The object is created only when a field actually
													// arrives and is registered with NoteObject so the
													// reader can track it. Every branch repeats this
													// check because any field may be the first one.
													if (value == null)
													{
														PetDto petDto = new PetDto();
														ProtoReader.NoteObject(petDto, reader);
														value = petDto;
													}
													List<PetFeatureDto> list = value.features;
													if (list == null)
													{
														list = new List<PetFeatureDto>();
													}
													// The field number is kept so TryReadFieldHeader can
													// consume consecutive entries of the same repeated
													// field in one pass. A header with a different
													// number is left for the outer loop.
													int fieldNumber = reader.FieldNumber;
													do
													{
														List<PetFeatureDto> featureList = list;
														// Each element is its own length-delimited sub-item;
														// StartSubItem limits the reader to that element and
														// EndSubItem restores the outer message's limits
														// before the next header.
														SubItemToken token = ProtoReader.StartSubItem(reader);
														// Null is passed so each element becomes a new
														// PetFeatureDto and is never merged into an earlier
														// element.
														PetFeatureDto item = MessageSerializer.Read((PetFeatureDto)null, reader);
														ProtoReader.EndSubItem(token, reader);
														featureList.Add(item);
													}
													while (reader.TryReadFieldHeader(fieldNumber));
													continue;
												}
												if (num == 11)
												{
													if (value == null)
													{
														PetDto petDto2 = new PetDto();
														ProtoReader.NoteObject(petDto2, reader);
														value = petDto2;
													}
													List<SkillBookDto> list2 = value.skill_books;
													if (list2 == null)
													{
														list2 = new List<SkillBookDto>();
													}
													// The same run-of-headers loop as field 10, here for
													// skill books, with each element read into a fresh
													// object.
													int fieldNumber = reader.FieldNumber;
													do
													{
														List<SkillBookDto> skillBookList = list2;
														SubItemToken token = ProtoReader.StartSubItem(reader);
														SkillBookDto item2 = MessageSerializer.Read((SkillBookDto)null, reader);
														ProtoReader.EndSubItem(token, reader);
														skillBookList.Add(item2);
													}
													while (reader.TryReadFieldHeader(fieldNumber));
													continue;
												}
												if (num == 12)
												{
													if (value == null)
													{
														PetDto petDto3 = new PetDto();
														ProtoReader.NoteObject(petDto3, reader);
														value = petDto3;
													}
													// The current combat_props is passed in, so a second
													// occurrence of field 12 merges into the first
													// instead of replacing it. A null result leaves the
													// field unchanged.
													CombatPropertiesDto combatPropertiesDto = value.combat_props;
													SubItemToken token = ProtoReader.StartSubItem(reader);
													CombatPropertiesDto combatPropertiesDto2 = MessageSerializer.Read(combatPropertiesDto, reader);
													ProtoReader.EndSubItem(token, reader);
													CombatPropertiesDto combatPropertiesDto3 = combatPropertiesDto2;
													if (combatPropertiesDto3 != null)
													{
														value.combat_props = combatPropertiesDto3;
													}
													continue;
												}
												if (num == 13)
												{
													if (value == null)
													{
														PetDto petDto4 = new PetDto();
														ProtoReader.NoteObject(petDto4, reader);
														value = petDto4;
													}
													// Merges into the existing spirit in the same way as
													// field 12, so repeated occurrences combine rather
													// than replace.
													PetSpiritDto petSpiritDto = value.pet_spirit;
													SubItemToken token = ProtoReader.StartSubItem(reader);
													PetSpiritDto petSpiritDto2 = MessageSerializer.Read(petSpiritDto, reader);
													ProtoReader.EndSubItem(token, reader);
													PetSpiritDto petSpiritDto3 = petSpiritDto2;
													if (petSpiritDto3 != null)
													{
														value.pet_spirit = petSpiritDto3;
													}
													continue;
												}
												if (num == 14)
												{
													if (value == null)
													{
														PetDto petDto5 = new PetDto();
														ProtoReader.NoteObject(petDto5, reader);
														value = petDto5;
													}
													// Fields 14 to 16 are plain varints; since Write
													// omits zeros, these branches run only for non-zero
													// stats sent by such a writer.
													num = reader.ReadInt32();
													value.next_qlevel_attack = num;
													continue;
												}
												if (num == 15)
												{
													if (value == null)
													{
														PetDto petDto6 = new PetDto();
														ProtoReader.NoteObject(petDto6, reader);
														value = petDto6;
													}
													num = reader.ReadInt32();
													value.next_qlevel_defense = num;
													continue;
												}
												if (num == 16)
												{
													if (value == null)
													{
														PetDto petDto7 = new PetDto();
														ProtoReader.NoteObject(petDto7, reader);
														value = petDto7;
													}
													num = reader.ReadInt32();
													value.next_qlevel_hp = num;
													continue;
												}
												if (num == 17)
												{
													if (value == null)
													{
														PetDto petDto8 = new PetDto();
														ProtoReader.NoteObject(petDto8, reader);
														value = petDto8;
													}
													// Merges into the existing pokedex entry, like
													// fields 12 and 13.
													PokeDexInfoDto pokeDexInfoDto = value.pokedex;
													SubItemToken token = ProtoReader.StartSubItem(reader);
													PokeDexInfoDto pokeDexInfoDto2 = MessageSerializer.Read(pokeDexInfoDto, reader);
													ProtoReader.EndSubItem(token, reader);
													PokeDexInfoDto pokeDexInfoDto3 = pokeDexInfoDto2;
													if (pokeDexInfoDto3 != null)
													{
														value.pokedex = pokeDexInfoDto3;
													}
													continue;
												}
												// Any other number, including 5 and anything above
												// 17, is stored as extension data so Write can emit
												// it again unchanged.
												if (value == null)
												{
													PetDto petDto9 = new PetDto();
													ProtoReader.NoteObject(petDto9, reader);
													value = petDto9;
												}
												reader.AppendExtensionData(value);
												continue;
											}
											else
											{
												if (value == null)
												{
													PetDto petDto10 = new PetDto();
													ProtoReader.NoteObject(petDto10, reader);
													value = petDto10;
												}
												num = reader.ReadInt32();
												value.qualification_level = num;
												continue;
											}
										}
										else
										{
											if (value == null)
											{
												PetDto petDto11 = new PetDto();
												ProtoReader.NoteObject(petDto11, reader);
												value = petDto11;
											}
											num = reader.ReadInt32();
											value.extra_qualification = num;
											continue;
										}
									}
									else
									{
										if (value == null)
										{
											PetDto petDto12 = new PetDto();
											ProtoReader.NoteObject(petDto12, reader);
											value = petDto12;
										}
										// Only a non-null string is assigned; an empty string read
										// from the wire does replace the current name.
										string text = reader.ReadString();
										if (text != null)
										{
											value.name = text;
										}
										continue;
									}
								}
								else
								{
									if (value == null)
									{
										PetDto petDto13 = new PetDto();
										ProtoReader.NoteObject(petDto13, reader);
										value = petDto13;
									}
									// Hint switches the reader to zigzag decoding, so a wire value
									// of 1 becomes -1 and 4 becomes 2, matching Write's
									// SignedVariant. Without it, negative slots would read back as
									// different numbers.
									reader.Hint(WireType.SignedVariant);
									num = reader.ReadInt32();
									value.formation_slot = num;
									continue;
								}
							}
							else
							{
								if (value == null)
								{
									PetDto petDto14 = new PetDto();
									ProtoReader.NoteObject(petDto14, reader);
									value = petDto14;
								}
								num = reader.ReadInt32();
								// Wire values 0, 1 and 2 map to NORMAL, PERCENT and PLAYER_LEVEL,
								// the inverse of Write's table; any other integer, such as 3, is
								// rejected through ThrowEnumException.
								switch (num)
								{
								case 0:
									petProtectionStatus = PetProtectionStatus.PET_PROTECTED_NORMAL;
									break;
								case 1:
									petProtectionStatus = PetProtectionStatus.PET_PROTECTED_PERCENT;
									break;
								case 2:
									petProtectionStatus = PetProtectionStatus.PET_PROTECTED_PLAYER_LEVEL;
									break;
								default:
									reader.ThrowEnumException(typeof(PetProtectionStatus), num);
									break;
								}
								value.protection_status = petProtectionStatus;
								continue;
							}
						}
						else
						{
							if (value == null)
							{
								PetDto petDto15 = new PetDto();
								ProtoReader.NoteObject(petDto15, reader);
								value = petDto15;
							}
							bool flag = reader.ReadBoolean();
							value.bound = flag;
							continue;
						}
					}
					else
					{
						if (value == null)
						{
							PetDto petDto16 = new PetDto();
							ProtoReader.NoteObject(petDto16, reader);
							value = petDto16;
						}
						num = reader.ReadInt32();
						value.cfg_id = num;
						continue;
					}
				}
				else
				{
					if (value == null)
					{
						PetDto petDto17 = new PetDto();
						ProtoReader.NoteObject(petDto17, reader);
						value = petDto17;
					}
					num = reader.ReadInt32();
					value.pet_id = num;
					continue;
				}
			}
			// A message with no fields, such as a zero-length sub-item, still yields a new
			// registered PetDto, so this method never returns null.
			if (value == null)
			{
				PetDto petDto18 = new PetDto();
				ProtoReader.NoteObject(petDto18, reader);
				value = petDto18;
			}
			return value;
		}

		/// <summary>
		/// Writes the enum as field 1 of its own message. The table starts at 1 (LEVEL 1, RANDOM 2,
		/// CULTURE 3, SKILL_BOOK 4), so no member of this enum is sent as 0.
		/// </summary>
		private static void Write(PetFeatureConditionType value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (value != PetFeatureConditionType.FEATURE_COND_LEVEL)
			{
				if (value != PetFeatureConditionType.FEATURE_COND_RANDOM)
				{
					if (value != PetFeatureConditionType.FEATURE_COND_CULTURE)
					{
						if (value != PetFeatureConditionType.FEATURE_COND_SKILL_BOOK)
						{
							ProtoWriter.ThrowEnumException(writer, value);
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}

		/// <summary>
		/// Reads the bare integer with no field header, which is the value that follows header 1 in
		/// Write. The result starts at the enum default and is replaced only on a match, so 0 or 5
		/// reaches ThrowEnumException.
		/// </summary>
		private static PetFeatureConditionType Read(PetFeatureConditionType value, ProtoReader reader)
		{
			PetFeatureConditionType result = default(PetFeatureConditionType);
			int num = reader.ReadInt32();
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							reader.ThrowEnumException(typeof(PetFeatureConditionType), num);
						}
						else
						{
							result = PetFeatureConditionType.FEATURE_COND_SKILL_BOOK;
						}
					}
					else
					{
						result = PetFeatureConditionType.FEATURE_COND_CULTURE;
					}
				}
				else
				{
					result = PetFeatureConditionType.FEATURE_COND_RANDOM;
				}
			}
			else
			{
				result = PetFeatureConditionType.FEATURE_COND_LEVEL;
			}
			return result;
		}

		/// <summary>
		/// All three fields are written every time, so a zero cfg_id and false flags still appear
		/// on the wire.
		/// </summary>
		private static void Write(PetFeatureDto value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(PetFeatureDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PetFeatureDto), value.GetType());
			}
			int num = value.cfg_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
			bool flag = value.is_fixed;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag, writer);
			bool flag2 = value.is_ok;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag2, writer);
			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// Uses the same lazy-creation loop as the pet reader over fields 1 to 3. When called for a
		/// list element with null, it always returns a new object, even for an empty sub-item.
		/// </summary>
		private static PetFeatureDto Read(PetFeatureDto value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (value == null)
							{
								PetFeatureDto petFeatureDto = new PetFeatureDto();
								ProtoReader.NoteObject(petFeatureDto, reader);
								value = petFeatureDto;
							}
							reader.AppendExtensionData(value);
						}
						else
						{
							if (value == null)
							{
								PetFeatureDto petFeatureDto2 = new PetFeatureDto();
								ProtoReader.NoteObject(petFeatureDto2, reader);
								value = petFeatureDto2;
							}
							bool flag = reader.ReadBoolean();
							value.is_ok = flag;
						}
					}
					else
					{
						if (value == null)
						{
							PetFeatureDto petFeatureDto3 = new PetFeatureDto();
							ProtoReader.NoteObject(petFeatureDto3, reader);
							value = petFeatureDto3;
						}
						bool flag = reader.ReadBoolean();
						value.is_fixed = flag;
					}
				}
				else
				{
					if (value == null)
					{
						PetFeatureDto petFeatureDto4 = new PetFeatureDto();
						ProtoReader.NoteObject(petFeatureDto4, reader);
						value = petFeatureDto4;
					}
					num = reader.ReadInt32();
					value.cfg_id = num;
				}
			}
			if (value == null)
			{
				PetFeatureDto petFeatureDto5 = new PetFeatureDto();
				ProtoReader.NoteObject(petFeatureDto5, reader);
				value = petFeatureDto5;
			}
			return value;
		}

		/// <summary>
		/// A request carrying only pet_id as field 1, which is always written, followed by any
		/// replayed extension data.
		/// </summary>
		private static void Write(PetGoBackRequest value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(PetGoBackRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PetGoBackRequest), value.GetType());
			}
			int num = value.pet_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// Field 1 sets pet_id, with the last occurrence winning; every other field goes to
		/// extension data.
		/// </summary>
		private static PetGoBackRequest Read(PetGoBackRequest value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (value == null)
					{
						PetGoBackRequest petGoBackRequest = new PetGoBackRequest();
						ProtoReader.NoteObject(petGoBackRequest, reader);
						value = petGoBackRequest;
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						PetGoBackRequest petGoBackRequest2 = new PetGoBackRequest();
						ProtoReader.NoteObject(petGoBackRequest2, reader);
						value = petGoBackRequest2;
					}
					num = reader.ReadInt32();
					value.pet_id = num;
				}
			}
			if (value == null)
			{
				PetGoBackRequest petGoBackRequest3 = new PetGoBackRequest();
				ProtoReader.NoteObject(petGoBackRequest3, reader);
				value = petGoBackRequest3;
			}
			return value;
		}

		/// <summary>
		/// This response has no known fields. Write only replays extension data, so a freshly
		/// created instance produces an empty body.
		/// </summary>
		private static void Write(PetGoBackResponse value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(PetGoBackResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PetGoBackResponse), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// Every field header is routed to extension data. An empty body returns a new instance
		/// rather than null.
		/// </summary>
		private static PetGoBackResponse Read(PetGoBackResponse value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					PetGoBackResponse petGoBackResponse = new PetGoBackResponse();
					ProtoReader.NoteObject(petGoBackResponse, reader);
					value = petGoBackResponse;
				}
				reader.AppendExtensionData(value);
			}
			if (value == null)
			{
				PetGoBackResponse petGoBackResponse2 = new PetGoBackResponse();
				ProtoReader.NoteObject(petGoBackResponse2, reader);
				value = petGoBackResponse2;
			}
			return value;
		}

		/// <summary>
		/// Same layout as the go-back request: pet_id as field 1, always written, then extension
		/// data.
		/// </summary>
		private static void Write(PetGoFrontRequest value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(PetGoFrontRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PetGoFrontRequest), value.GetType());
			}
			int num = value.pet_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// Field 1 fills pet_id and anything else is kept as extension data, mirroring the go-back
		/// reader.
		/// </summary>
		private static PetGoFrontRequest Read(PetGoFrontRequest value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (value == null)
					{
						PetGoFrontRequest petGoFrontRequest = new PetGoFrontRequest();
						ProtoReader.NoteObject(petGoFrontRequest, reader);
						value = petGoFrontRequest;
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						PetGoFrontRequest petGoFrontRequest2 = new PetGoFrontRequest();
						ProtoReader.NoteObject(petGoFrontRequest2, reader);
						value = petGoFrontRequest2;
					}
					num = reader.ReadInt32();
					value.pet_id = num;
				}
			}
			if (value == null)
			{
				PetGoFrontRequest petGoFrontRequest3 = new PetGoFrontRequest();
				ProtoReader.NoteObject(petGoFrontRequest3, reader);
				value = petGoFrontRequest3;
			}
			return value;
		}

		/// <summary>
		/// A response with no known fields; only previously captured extension data is written.
		/// </summary>
		private static void Write(PetGoFrontResponse value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(PetGoFrontResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PetGoFrontResponse), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// All incoming fields go to extension data; with no fields, a new empty instance is
		/// returned.
		/// </summary>
		private static PetGoFrontResponse Read(PetGoFrontResponse value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					PetGoFrontResponse petGoFrontResponse = new PetGoFrontResponse();
					ProtoReader.NoteObject(petGoFrontResponse, reader);
					value = petGoFrontResponse;
				}
				reader.AppendExtensionData(value);
			}
			if (value == null)
			{
				PetGoFrontResponse petGoFrontResponse2 = new PetGoFrontResponse();
				ProtoReader.NoteObject(petGoFrontResponse2, reader);
				value = petGoFrontResponse2;
			}
			return value;
		}

		/// <summary>
		/// Table: WAREHOUSE is 0, ARENA 1, NPC 2. Because values are chosen by member name,
		/// renumbering the C# enum does not change the wire format, but adding a member requires a
		/// new branch here or it will be rejected.
		/// </summary>
		private static void Write(PetListType value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (value != PetListType.PET_LIST_TYPE_WAREHOUSE)
			{
				if (value != PetListType.PET_LIST_TYPE_ARENA)
				{
					if (value != PetListType.PET_LIST_TYPE_NPC)
					{
						ProtoWriter.ThrowEnumException(writer, value);
					}
					else
					{
						ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, writer);
			}
		}

		/// <summary>
		/// Inverse of Write's table; 3, or any negative number, goes to ThrowEnumException.
		/// </summary>
		private static PetListType Read(PetListType value, ProtoReader reader)
		{
			PetListType result = default(PetListType);
			int num = reader.ReadInt32();
			if (num != 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						reader.ThrowEnumException(typeof(PetListType), num);
					}
					else
					{
						result = PetListType.PET_LIST_TYPE_NPC;
					}
				}
				else
				{
					result = PetListType.PET_LIST_TYPE_ARENA;
				}
			}
			else
			{
				result = PetListType.PET_LIST_TYPE_WAREHOUSE;
			}
			return result;
		}

		/// <summary>
		/// Uses the same 0 to 2 table as the one inlined in the pet writer for field 4. The two
		/// must change together, or a standalone status and a pet's status would encode
		/// differently.
		/// </summary>
		private static void Write(PetProtectionStatus value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (value != PetProtectionStatus.PET_PROTECTED_NORMAL)
			{
				if (value != PetProtectionStatus.PET_PROTECTED_PERCENT)
				{
					if (value != PetProtectionStatus.PET_PROTECTED_PLAYER_LEVEL)
					{
						ProtoWriter.ThrowEnumException(writer, value);
					}
					else
					{
						ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, writer);
			}
		}

		/// <summary>
		/// Maps 0, 1 and 2 back to NORMAL, PERCENT and PLAYER_LEVEL, the same mapping as the pet
		/// reader's field 4 switch.
		/// </summary>
		private static PetProtectionStatus Read(PetProtectionStatus value, ProtoReader reader)
		{
			PetProtectionStatus result = default(PetProtectionStatus);
			int num = reader.ReadInt32();
			if (num != 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						reader.ThrowEnumException(typeof(PetProtectionStatus), num);
					}
					else
					{
						result = PetProtectionStatus.PET_PROTECTED_PLAYER_LEVEL;
					}
				}
				else
				{
					result = PetProtectionStatus.PET_PROTECTED_PERCENT;
				}
			}
			else
			{
				result = PetProtectionStatus.PET_PROTECTED_NORMAL;
			}
			return result;
		}

		/// <summary>
		/// Maps the seven qualities to 1 through 7 in the order ORANGE, RED, PURPLE, GOLDEN, BLUE,
		/// YELLOW, GREEN; no quality is sent as 0.
		/// </summary>
		private static void Write(PetQuality value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (value)
			{
			case PetQuality.PET_QUALITY_ORANGE:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case PetQuality.PET_QUALITY_RED:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case PetQuality.PET_QUALITY_PURPLE:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case PetQuality.PET_QUALITY_GOLDEN:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case PetQuality.PET_QUALITY_BLUE:
				ProtoWriter.WriteInt32(5, writer);
				break;
			case PetQuality.PET_QUALITY_YELLOW:
				ProtoWriter.WriteInt32(6, writer);
				break;
			case PetQuality.PET_QUALITY_GREEN:
				ProtoWriter.WriteInt32(7, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
			}
		}

		/// <summary>
		/// A wire value of 0 has no case and is rejected through ThrowEnumException just like 8;
		/// for example, 4 yields GOLDEN.
		/// </summary>
		private static PetQuality Read(PetQuality value, ProtoReader reader)
		{
			PetQuality result = default(PetQuality);
			int num = reader.ReadInt32();
			switch (num)
			{
			case 1:
				result = PetQuality.PET_QUALITY_ORANGE;
				break;
			case 2:
				result = PetQuality.PET_QUALITY_RED;
				break;
			case 3:
				result = PetQuality.PET_QUALITY_PURPLE;
				break;
			case 4:
				result = PetQuality.PET_QUALITY_GOLDEN;
				break;
			case 5:
				result = PetQuality.PET_QUALITY_BLUE;
				break;
			case 6:
				result = PetQuality.PET_QUALITY_YELLOW;
				break;
			case 7:
				result = PetQuality.PET_QUALITY_GREEN;
				break;
			default:
				reader.ThrowEnumException(typeof(PetQuality), num);
				break;
			}
			return result;
		}

		/// <summary>
		/// TO_BUFFER is sent as 1 and TO_WAREHOUSE as 2; any other member is rejected before a
		/// value is written.
		/// </summary>
		private static void Write(PetSaveOption value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (value != PetSaveOption.PET_SAVE_OPTION_TO_BUFFER)
			{
				if (value != PetSaveOption.PET_SAVE_OPTION_TO_WAREHOUSE)
				{
					ProtoWriter.ThrowEnumException(writer, value);
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}

		/// <summary>
		/// Accepts only 1 and 2; 0 is rejected even though it is a valid varint.
		/// </summary>
		private static PetSaveOption Read(PetSaveOption value, ProtoReader reader)
		{
			PetSaveOption result = default(PetSaveOption);
			int num = reader.ReadInt32();
			if (num != 1)
			{
				if (num != 2)
				{
					reader.ThrowEnumException(typeof(PetSaveOption), num);
				}
				else
				{
					result = PetSaveOption.PET_SAVE_OPTION_TO_WAREHOUSE;
				}
			}
			else
			{
				result = PetSaveOption.PET_SAVE_OPTION_TO_BUFFER;
			}
			return result;
		}

		/// <summary>
		/// WAREHOUSE is sent as 0 and ARENA as 1; these are the only two accepted members.
		/// </summary>
		private static void Write(PetSavePlace value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (value != PetSavePlace.PET_OPEN_PLACE_WAREHOUSE)
			{
				if (value != PetSavePlace.PET_OPEN_PLACE_ARENA)
				{
					ProtoWriter.ThrowEnumException(writer, value);
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, writer);
			}
		}

		/// <summary>
		/// Accepts only 0 or 1, mapped back to WAREHOUSE and ARENA.
		/// </summary>
		private static PetSavePlace Read(PetSavePlace value, ProtoReader reader)
		{
			PetSavePlace result = default(PetSavePlace);
			int num = reader.ReadInt32();
			if (num != 0)
			{
				if (num != 1)
				{
					reader.ThrowEnumException(typeof(PetSavePlace), num);
				}
				else
				{
					result = PetSavePlace.PET_OPEN_PLACE_ARENA;
				}
			}
			else
			{
				result = PetSavePlace.PET_OPEN_PLACE_WAREHOUSE;
			}
			return result;
		}

		/// <summary>
		/// OK is sent as 0, BUFFER_FULL as 1, WAREHOUSE_FULL as 2.
		/// </summary>
		private static void Write(PetSaveRESULT value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (value != PetSaveRESULT.PET_SAVE_RESULT_OK)
			{
				if (value != PetSaveRESULT.PET_SAVE_RESULT_BUFFER_FULL)
				{
					if (value != PetSaveRESULT.PET_SAVE_RESULT_WAREHOUSE_FULL)
					{
						ProtoWriter.ThrowEnumException(writer, value);
					}
					else
					{
						ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, writer);
			}
		}

		/// <summary>
		/// Inverse of Write's table: 0 is OK, 1 BUFFER_FULL, 2 WAREHOUSE_FULL; anything else is
		/// rejected.
		/// </summary>
		private static PetSaveRESULT Read(PetSaveRESULT value, ProtoReader reader)
		{
			PetSaveRESULT result = default(PetSaveRESULT);
			int num = reader.ReadInt32();
			if (num != 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						reader.ThrowEnumException(typeof(PetSaveRESULT), num);
					}
					else
					{
						result = PetSaveRESULT.PET_SAVE_RESULT_WAREHOUSE_FULL;
					}
				}
				else
				{
					result = PetSaveRESULT.PET_SAVE_RESULT_BUFFER_FULL;
				}
			}
			else
			{
				result = PetSaveRESULT.PET_SAVE_RESULT_OK;
			}
			return result;
		}

		/// <summary>
		/// INNATE is sent as 1, EVOLUTION 2, FIGHTING 3, LEARNED 4; no skill type uses 0.
		/// </summary>
		private static void Write(PetSkillType value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (value != PetSkillType.PET_SKILL_TYPE_INNATE)
			{
				if (value != PetSkillType.PET_SKILL_TYPE_EVOLUTION)
				{
					if (value != PetSkillType.PET_SKILL_TYPE_FIGHTING)
					{
						if (value != PetSkillType.PET_SKILL_TYPE_LEARNED)
						{
							ProtoWriter.ThrowEnumException(writer, value);
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}

		/// <summary>
		/// Maps 1 to 4 back to the four skill types; 0 or 5 goes to ThrowEnumException.
		/// </summary>
		private static PetSkillType Read(PetSkillType value, ProtoReader reader)
		{
			PetSkillType result = default(PetSkillType);
			int num = reader.ReadInt32();
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							reader.ThrowEnumException(typeof(PetSkillType), num);
						}
						else
						{
							result = PetSkillType.PET_SKILL_TYPE_LEARNED;
						}
					}
					else
					{
						result = PetSkillType.PET_SKILL_TYPE_FIGHTING;
					}
				}
				else
				{
					result = PetSkillType.PET_SKILL_TYPE_EVOLUTION;
				}
			}
			else
			{
				result = PetSkillType.PET_SKILL_TYPE_INNATE;
			}
			return result;
		}

		/// <summary>
		/// Writes src_pet_id as field 1 and dest_pet_id as field 2, both always, even when 0,
		/// followed by extension data.
		/// </summary>
		private static void Write(PetSoulExchangeRequest value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(PetSoulExchangeRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PetSoulExchangeRequest), value.GetType());
			}
			int num = value.src_pet_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
			int num2 = value.dest_pet_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// Fields 1 and 2 fill the source and destination ids in whatever order they arrive; any
		/// other field is kept as extension data.
		/// </summary>
		private static PetSoulExchangeRequest Read(PetSoulExchangeRequest value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (value == null)
						{
							PetSoulExchangeRequest petSoulExchangeRequest = new PetSoulExchangeRequest();
							ProtoReader.NoteObject(petSoulExchangeRequest, reader);
							value = petSoulExchangeRequest;
						}
						reader.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							PetSoulExchangeRequest petSoulExchangeRequest2 = new PetSoulExchangeRequest();
							ProtoReader.NoteObject(petSoulExchangeRequest2, reader);
							value = petSoulExchangeRequest2;
						}
						num = reader.ReadInt32();
						value.dest_pet_id = num;
					}
				}
				else
				{
					if (value == null)
					{
						PetSoulExchangeRequest petSoulExchangeRequest3 = new PetSoulExchangeRequest();
						ProtoReader.NoteObject(petSoulExchangeRequest3, reader);
						value = petSoulExchangeRequest3;
					}
					num = reader.ReadInt32();
					value.src_pet_id = num;
				}
			}
			if (value == null)
			{
				PetSoulExchangeRequest petSoulExchangeRequest4 = new PetSoulExchangeRequest();
				ProtoReader.NoteObject(petSoulExchangeRequest4, reader);
				value = petSoulExchangeRequest4;
			}
			return value;
		}

		/// <summary>
		/// A response with no known fields; Write emits only previously captured extension data.
		/// </summary>
		private static void Write(PetSoulExchangeResponse value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(PetSoulExchangeResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(PetSoulExchangeResponse), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// Every field goes to extension data, and an empty body still yields a new, registered
		/// instance.
		/// </summary>
		private static PetSoulExchangeResponse Read(PetSoulExchangeResponse value, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (value == null)
				{
					PetSoulExchangeResponse petSoulExchangeResponse = new PetSoulExchangeResponse();
					ProtoReader.NoteObject(petSoulExchangeResponse, reader);
					value = petSoulExchangeResponse;
				}
				reader.AppendExtensionData(value);
			}
			if (value == null)
			{
				PetSoulExchangeResponse petSoulExchangeResponse2 = new PetSoulExchangeResponse();
				ProtoReader.NoteObject(petSoulExchangeResponse2, reader);
				value = petSoulExchangeResponse2;
			}
			return value;
		}
	}
}
