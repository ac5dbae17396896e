/*
 * Converts three message types (SkillInfoDto, SkillEmitter, SkillTarget) and the SkillJudgeType
 * enum to and from the protobuf wire format. Each Read method loops over field headers until
 * ReadFieldHeader returns 0. It matches each field number to a member and creates the target
 * object lazily on the first field. Field numbers it does not match are kept as extension data.
 * The Write methods emit fields in ascending number order and append stored extension data last,
 * so unknown fields read earlier survive a round trip. Enums are mapped explicitly between members
 * and wire integers, and both directions call ThrowEnumException for unmapped values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ProtoBuf
{
	public sealed partial class MessageSerializer : TypeModel
	{
		/// <summary>
		/// Reads one SkillInfoDto, merging into value when the caller passes an existing instance.
		/// Field 1 is learned_skill_node_id, 2 is talent_type, 3 to 5 are integer lists, and any
		/// other number goes to extension data.
		/// </summary>
		private static SkillInfoDto Read(SkillInfoDto value, ProtoReader reader)
		{
			// Declared outside the loop, so it keeps the last mapped value if field 2 appears more
			// than once.
			TalentType talentType = default(TalentType);
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
			// loop.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				int intValue;
				if (fieldNumber != 1)
				{
					List<int> list;
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (fieldNumber != 4)
							{
								if (fieldNumber != 5)
								{
									// Any field number other than 1 to 5 lands here and is stored
									// as raw extension data, so a later Write can re-emit it.
									if (value == null)
									{
										// Every branch creates the object only when the first
										// field arrives. NoteObject registers the new instance
										// with the reader before its members are filled.
										value = new SkillInfoDto();
										ProtoReader.NoteObject(value, reader);
									}
									reader.AppendExtensionData(value);
								}
								else
								{
									if (value == null)
									{
										value = new SkillInfoDto();
										ProtoReader.NoteObject(value, reader);
									}
									// Field 5 is a repeated int32 and may arrive in either
									// encoding, so both are handled below.
									list = value.front_active_skill_2;
									if (list == null)
									{
										list = new List<int>();
									}
									// A non-String wire type means the unpacked encoding: each
									// element carries its own header with the same field number.
									if (reader.WireType != WireType.String)
									{
										// intValue is reused here to hold the current field
										// number. TryReadFieldHeader consumes the next header only
										// when it repeats this number, so a run of consecutive
										// field-5 entries is read in one pass.
										intValue = reader.FieldNumber;
										do
										{
											list.Add(reader.ReadInt32());
										}
										while (reader.TryReadFieldHeader(intValue));
									}
									else
									{
										// The String wire type means packed encoding: one
										// length-delimited block of varints, read until
										// HasSubValue reports the block is used up.
										SubItemToken token = ProtoReader.StartSubItem(reader);
										while (ProtoReader.HasSubValue(WireType.Variant, reader))
										{
											list.Add(reader.ReadInt32());
										}
										ProtoReader.EndSubItem(token, reader);
									}
								}
							}
							else
							{
								if (value == null)
								{
									value = new SkillInfoDto();
									ProtoReader.NoteObject(value, reader);
								}
								// Field 4 uses the same two-encoding list reading as field 5,
								// targeting front_active_skill_1.
								list = value.front_active_skill_1;
								if (list == null)
								{
									list = new List<int>();
								}
								if (reader.WireType != WireType.String)
								{
									intValue = reader.FieldNumber;
									do
									{
										list.Add(reader.ReadInt32());
									}
									while (reader.TryReadFieldHeader(intValue));
								}
								else
								{
									SubItemToken token = ProtoReader.StartSubItem(reader);
									while (ProtoReader.HasSubValue(WireType.Variant, reader))
									{
										list.Add(reader.ReadInt32());
									}
									ProtoReader.EndSubItem(token, reader);
								}
							}
						}
						else
						{
							if (value == null)
							{
								value = new SkillInfoDto();
								ProtoReader.NoteObject(value, reader);
							}
							// Field 3 uses the same list reading, targeting learned_skills.
							list = value.learned_skills;
							if (list == null)
							{
								list = new List<int>();
							}
							if (reader.WireType != WireType.String)
							{
								intValue = reader.FieldNumber;
								do
								{
									list.Add(reader.ReadInt32());
								}
								while (reader.TryReadFieldHeader(intValue));
							}
							else
							{
								SubItemToken token = ProtoReader.StartSubItem(reader);
								while (ProtoReader.HasSubValue(WireType.Variant, reader))
								{
									list.Add(reader.ReadInt32());
								}
								ProtoReader.EndSubItem(token, reader);
							}
						}
					}
					else
					{
						if (value == null)
						{
							value = new SkillInfoDto();
							ProtoReader.NoteObject(value, reader);
						}
						// Wire 1 maps to CHANGE and wire 2 to DEVUPGRADE. Any other number, for
						// example 3, is handed to ThrowEnumException before talent_type is
						// assigned.
						intValue = reader.ReadInt32();
						if (intValue != 1)
						{
							if (intValue != 2)
							{
								reader.ThrowEnumException(typeof(TalentType), intValue);
							}
							else
							{
								talentType = TalentType.DEVUPGRADE;
							}
						}
						else
						{
							talentType = TalentType.CHANGE;
						}
						value.talent_type = talentType;
					}
				}
				else
				{
					if (value == null)
					{
						value = new SkillInfoDto();
						ProtoReader.NoteObject(value, reader);
					}
					// Field 1 is a plain int32 read straight into learned_skill_node_id.
					intValue = reader.ReadInt32();
					value.learned_skill_node_id = intValue;
				}
			}
			// An empty message still yields a fresh, registered instance, so the method never
			// returns null.
			if (value == null)
			{
				value = new SkillInfoDto();
				ProtoReader.NoteObject(value, reader);
			}
			return value;
		}
		/// <summary>
		/// Reads one SkillEmitter with the same lazy-create and merge pattern. Fields 1 and 3 to 11
		/// and 13 to 28 map to members; field numbers 2 and 12 are not matched and go to extension
		/// data.
		/// </summary>
		private static SkillEmitter Read(SkillEmitter value, ProtoReader reader)
		{
			// Kept across loop iterations like talentType above; only the skill_type field (4)
			// assigns it.
			SkillEmitPriorityType priorityType = default(SkillEmitPriorityType);
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				bool boolValue;
				int intValue;
				if (fieldNumber != 1)
				{
					SubItemToken token;
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (fieldNumber != 7)
									{
										if (fieldNumber != 8)
										{
											if (fieldNumber != 9)
											{
												if (fieldNumber != 10)
												{
													if (fieldNumber != 11)
													{
														if (fieldNumber != 13)
														{
															if (fieldNumber != 14)
															{
																if (fieldNumber != 15)
																{
																	if (fieldNumber != 16)
																	{
																		if (fieldNumber != 17)
																		{
																			if (fieldNumber != 18)
																			{
																				if (fieldNumber != 19)
																				{
																					if (fieldNumber != 20)
																					{
																						if (fieldNumber != 21)
																						{
																							if (fieldNumber != 22)
																							{
																								if (fieldNumber != 23)
																								{
																									if (fieldNumber != 24)
																									{
																										if (fieldNumber != 25)
																										{
																											if (fieldNumber != 26)
																											{
																												if (fieldNumber != 27)
																												{
																													if (fieldNumber != 28)
																													{
																														// Unmatched field numbers, including 2 and 12, are
																														// appended as extension data rather than skipped.
																														if (value == null)
																														{
																															value = new SkillEmitter();
																															ProtoReader.NoteObject(value, reader);
																														}
																														reader.AppendExtensionData(value);
																													}
																													else
																													{
																														if (value == null)
																														{
																															value = new SkillEmitter();
																															ProtoReader.NoteObject(value, reader);
																														}
																														// Field 28 is a boolean varint read into
																														// skill_cd_double.
																														boolValue = reader.ReadBoolean();
																														value.skill_cd_double = boolValue;
																													}
																												}
																												else
																												{
																													if (value == null)
																													{
																														value = new SkillEmitter();
																														ProtoReader.NoteObject(value, reader);
																													}
																													boolValue = reader.ReadBoolean();
																													value.run_away = boolValue;
																												}
																											}
																											else
																											{
																												if (value == null)
																												{
																													value = new SkillEmitter();
																													ProtoReader.NoteObject(value, reader);
																												}
																												intValue = reader.ReadInt32();
																												value.add_crit_count = intValue;
																											}
																										}
																										else
																										{
																											if (value == null)
																											{
																												value = new SkillEmitter();
																												ProtoReader.NoteObject(value, reader);
																											}
																											intValue = reader.ReadInt32();
																											value.trigger_add_damage_when_kill_buff_id = intValue;
																										}
																									}
																									else
																									{
																										if (value == null)
																										{
																											value = new SkillEmitter();
																											ProtoReader.NoteObject(value, reader);
																										}
																										intValue = reader.ReadInt32();
																										value.add_attack_count = intValue;
																									}
																								}
																								else
																								{
																									if (value == null)
																									{
																										value = new SkillEmitter();
																										ProtoReader.NoteObject(value, reader);
																									}
																									intValue = reader.ReadInt32();
																									value.trigger_hit_other_add_energy_value = intValue;
																								}
																							}
																							else
																							{
																								if (value == null)
																								{
																									value = new SkillEmitter();
																									ProtoReader.NoteObject(value, reader);
																								}
																								// Field 22 is a repeated int32 accepted in both
																								// unpacked (own header per element) and packed
																								// (String wire type) form, same as the SkillInfoDto
																								// lists.
																								List<int> positionIds = value.add_energy_position_id;
																								if (positionIds == null)
																								{
																									positionIds = new List<int>();
																								}
																								if (reader.WireType != WireType.String)
																								{
																									intValue = reader.FieldNumber;
																									do
																									{
																										positionIds.Add(reader.ReadInt32());
																									}
																									while (reader.TryReadFieldHeader(intValue));
																								}
																								else
																								{
																									token = ProtoReader.StartSubItem(reader);
																									while (ProtoReader.HasSubValue(WireType.Variant, reader))
																									{
																										positionIds.Add(reader.ReadInt32());
																									}
																									ProtoReader.EndSubItem(token, reader);
																								}
																							}
																						}
																						else
																						{
																							if (value == null)
																							{
																								value = new SkillEmitter();
																								ProtoReader.NoteObject(value, reader);
																							}
																							intValue = reader.ReadInt32();
																							value.guest_anger = intValue;
																						}
																					}
																					else
																					{
																						if (value == null)
																						{
																							value = new SkillEmitter();
																							ProtoReader.NoteObject(value, reader);
																						}
																						intValue = reader.ReadInt32();
																						value.host_anger = intValue;
																					}
																				}
																				else
																				{
																					if (value == null)
																					{
																						value = new SkillEmitter();
																						ProtoReader.NoteObject(value, reader);
																					}
																					intValue = reader.ReadInt32();
																					value.multi_stage_boss_index = intValue;
																				}
																			}
																			else
																			{
																				if (value == null)
																				{
																					value = new SkillEmitter();
																					ProtoReader.NoteObject(value, reader);
																				}
																				// Field 18 is a nested message. The existing
																				// emit_second_skill_buff is passed to the nested
																				// Read so new data merges into it.
																				// StartSubItem/EndSubItem bound the read to the
																				// sub-message length.
																				SecondSkillDto secondSkill = value.emit_second_skill_buff;
																				token = ProtoReader.StartSubItem(reader);
																				SecondSkillDto readSecondSkill = Read(secondSkill, reader);
																				ProtoReader.EndSubItem(token, reader);
																				// The member is only replaced when the nested Read
																				// returns a non-null object, leaving the existing
																				// one otherwise.
																				if (readSecondSkill != null)
																				{
																					value.emit_second_skill_buff = readSecondSkill;
																				}
																			}
																		}
																		else
																		{
																			if (value == null)
																			{
																				value = new SkillEmitter();
																				ProtoReader.NoteObject(value, reader);
																			}
																			// Field 17 follows the same nested-message merge as
																			// field 18, using trigger_teammate_be_killed_buff.
																			TeammateBeKilledDto teammateBeKilled = value.trigger_teammate_be_killed_buff;
																			token = ProtoReader.StartSubItem(reader);
																			TeammateBeKilledDto readTeammateBeKilled = Read(teammateBeKilled, reader);
																			ProtoReader.EndSubItem(token, reader);
																			if (readTeammateBeKilled != null)
																			{
																				value.trigger_teammate_be_killed_buff = readTeammateBeKilled;
																			}
																		}
																	}
																	else
																	{
																		if (value == null)
																		{
																			value = new SkillEmitter();
																			ProtoReader.NoteObject(value, reader);
																		}
																		intValue = reader.ReadInt32();
																		value.trigger_ignore_cd_buff_id = intValue;
																	}
																}
																else
																{
																	if (value == null)
																	{
																		value = new SkillEmitter();
																		ProtoReader.NoteObject(value, reader);
																	}
																	intValue = reader.ReadInt32();
																	value.trigger_add_crit_when_miss_buff_id = intValue;
																}
															}
															else
															{
																if (value == null)
																{
																	value = new SkillEmitter();
																	ProtoReader.NoteObject(value, reader);
																}
																intValue = reader.ReadInt32();
																value.combater_type = intValue;
															}
														}
														else
														{
															if (value == null)
															{
																value = new SkillEmitter();
																ProtoReader.NoteObject(value, reader);
															}
															intValue = reader.ReadInt32();
															value.cfg_id = intValue;
														}
													}
													else
													{
														if (value == null)
														{
															value = new SkillEmitter();
															ProtoReader.NoteObject(value, reader);
														}
														intValue = reader.ReadInt32();
														value.control_enemy_buff_id = intValue;
													}
												}
												else
												{
													if (value == null)
													{
														value = new SkillEmitter();
														ProtoReader.NoteObject(value, reader);
													}
													intValue = reader.ReadInt32();
													value.single_sucked_hp = intValue;
												}
											}
											else
											{
												if (value == null)
												{
													value = new SkillEmitter();
													ProtoReader.NoteObject(value, reader);
												}
												intValue = reader.ReadInt32();
												value.bounced_damage = intValue;
											}
										}
										else
										{
											if (value == null)
											{
												value = new SkillEmitter();
												ProtoReader.NoteObject(value, reader);
											}
											intValue = reader.ReadInt32();
											value.tolerance_buff_id = intValue;
										}
									}
									else
									{
										if (value == null)
										{
											value = new SkillEmitter();
											ProtoReader.NoteObject(value, reader);
										}
										intValue = reader.ReadInt32();
										value.tolerance_value = intValue;
									}
								}
								else
								{
									if (value == null)
									{
										value = new SkillEmitter();
										ProtoReader.NoteObject(value, reader);
									}
									// Hint switches a plain Variant to SignedVariant, so ReadInt32
									// applies zigzag decoding. For example, wire varint 3 decodes
									// to -2 and 4 to 2.
									reader.Hint(WireType.SignedVariant);
									intValue = reader.ReadInt32();
									value.energy_cost = intValue;
								}
							}
							else
							{
								if (value == null)
								{
									value = new SkillEmitter();
									ProtoReader.NoteObject(value, reader);
								}
								intValue = reader.ReadInt32();
								// Wire values 11 to 24 each map to one SkillEmitPriorityType
								// member, e.g. 13 becomes ADD_ENERGY_RATE_BY_POSITION. Values
								// outside that range go to the default branch.
								switch (intValue)
								{
									case 24:
										priorityType = SkillEmitPriorityType.SKILL_CD_DOUBLE;
										break;
									case 23:
										priorityType = SkillEmitPriorityType.ADD_CRIT_COUNT;
										break;
									case 22:
										priorityType = SkillEmitPriorityType.ADD_ATTACK_COUNT;
										break;
									case 21:
										priorityType = SkillEmitPriorityType.RUN_AWAY;
										break;
									case 20:
										priorityType = SkillEmitPriorityType.BOUNCE_SHIELD;
										break;
									case 19:
										priorityType = SkillEmitPriorityType.HIT_BEAST_EMIT_NEW;
										break;
									case 18:
										priorityType = SkillEmitPriorityType.DA_FANGCHEN_TO_ADD_TIME_BUFF;
										break;
									case 17:
										priorityType = SkillEmitPriorityType.ADD_ENERGY_AND_OPO_ENERGY;
										break;
									case 16:
										priorityType = SkillEmitPriorityType.ADD_BUFF_COUNT;
										break;
									case 15:
										priorityType = SkillEmitPriorityType.MU_GUIXUE_GET_TARGET_HP_COPY;
										break;
									case 14:
										priorityType = SkillEmitPriorityType.MU_GUIXUE_ADD_ATTACTER_BUFF;
										break;
									case 13:
										priorityType = SkillEmitPriorityType.ADD_ENERGY_RATE_BY_POSITION;
										break;
									case 12:
										priorityType = SkillEmitPriorityType.ADD_BUFF;
										break;
									case 11:
										priorityType = SkillEmitPriorityType.ADD_ENERGY;
										break;
									default:
										// Reached for any wire value not listed, such as 0 or 25.
										reader.ThrowEnumException(typeof(SkillEmitPriorityType), intValue);
										break;
								}
								value.skill_type = priorityType;
							}
						}
						else
						{
							if (value == null)
							{
								value = new SkillEmitter();
								ProtoReader.NoteObject(value, reader);
							}
							intValue = reader.ReadInt32();
							value.skill_id = intValue;
						}
					}
					else
					{
						if (value == null)
						{
							value = new SkillEmitter();
							ProtoReader.NoteObject(value, reader);
						}
						intValue = reader.ReadInt32();
						value.position_id = intValue;
					}
				}
				else
				{
					if (value == null)
					{
						value = new SkillEmitter();
						ProtoReader.NoteObject(value, reader);
					}
					boolValue = reader.ReadBoolean();
					value.is_beast = boolValue;
				}
			}
			// As in the other Read, a message with no fields still returns a new instance.
			if (value == null)
			{
				value = new SkillEmitter();
				ProtoReader.NoteObject(value, reader);
			}
			return value;
		}
		/// <summary>
		/// Writes a SkillInfoDto in field order 1 to 5, then its extension data.
		/// </summary>
		private static void Write(SkillInfoDto value, ProtoWriter writer)
		{
			// Only the exact type is accepted; a subclass instance is passed to
			// ThrowUnexpectedSubtype, because this writer knows only SkillInfoDto's own fields.
			if (value.GetType() != typeof(SkillInfoDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SkillInfoDto), value.GetType());
			}
			int learnedSkillNodeId = value.learned_skill_node_id;
			// Fields 1 and 2 are written unconditionally, even when the value is 0.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(learnedSkillNodeId, writer);
			TalentType talentTypeValue = value.talent_type;
			List<int> learned_skills;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			TalentType talentType = talentTypeValue;
			// CHANGE is written as 1 and DEVUPGRADE as 2, mirroring the Read mapping. Any other
			// member is passed to ThrowEnumException.
			if (talentType != TalentType.CHANGE)
			{
				if (talentType != TalentType.DEVUPGRADE)
				{
					ProtoWriter.ThrowEnumException(writer, talentTypeValue);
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
			learned_skills = value.learned_skills;
			if (learned_skills != null)
			{
				// Lists are written unpacked: learned_skills [7, 9] produces header 3, varint 7,
				// header 3, varint 9. A null list is skipped, and an empty list writes nothing.
				foreach (int skillId in learned_skills)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32(skillId, writer);
				}
			}
			learned_skills = value.front_active_skill_1;
			if (learned_skills != null)
			{
				foreach (int skillId in learned_skills)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
					ProtoWriter.WriteInt32(skillId, writer);
				}
			}
			learned_skills = value.front_active_skill_2;
			if (learned_skills != null)
			{
				foreach (int skillId in learned_skills)
				{
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
					ProtoWriter.WriteInt32(skillId, writer);
				}
			}
			// Re-emits any unknown fields captured by AppendExtensionData during a Read.
			ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Writes the enum as field 1 with values 1 to 5 in the order TARGET_DODGE, TARGET_PARRY,
		/// TARGET_CRIT, TARGET_IRON_BODY, DAMAGE_SHIELD.
		/// </summary>
		private static void Write(SkillJudgeType value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (value == SkillJudgeType.TARGET_DODGE)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else if (value == SkillJudgeType.TARGET_PARRY)
			{
				ProtoWriter.WriteInt32(2, writer);
			}
			else if (value == SkillJudgeType.TARGET_CRIT)
			{
				ProtoWriter.WriteInt32(3, writer);
			}
			else if (value == SkillJudgeType.TARGET_IRON_BODY)
			{
				ProtoWriter.WriteInt32(4, writer);
			}
			else
			{
				// The header for field 1 is already written at this point; an unmapped member goes
				// to ThrowEnumException and the method returns without writing a value.
				if (value != SkillJudgeType.DAMAGE_SHIELD)
				{
					ProtoWriter.ThrowEnumException(writer, value);
					return;
				}
				ProtoWriter.WriteInt32(5, writer);
			}
		}
		/// <summary>
		/// Inverse of the enum Write: reads one int32 and maps 1 to 5 back to members. For example,
		/// 4 becomes TARGET_IRON_BODY; any other number goes to ThrowEnumException.
		/// </summary>
		private static SkillJudgeType Read(SkillJudgeType value, ProtoReader reader)
		{
			int wireValue = reader.ReadInt32();
			SkillJudgeType result = default(SkillJudgeType);
			if (wireValue == 1)
			{
				result = SkillJudgeType.TARGET_DODGE;
			}
			else if (wireValue == 2)
			{
				result = SkillJudgeType.TARGET_PARRY;
			}
			else if (wireValue == 3)
			{
				result = SkillJudgeType.TARGET_CRIT;
			}
			else if (wireValue == 4)
			{
				result = SkillJudgeType.TARGET_IRON_BODY;
			}
			else if (wireValue == 5)
			{
				result = SkillJudgeType.DAMAGE_SHIELD;
			}
			else
			{
				reader.ThrowEnumException(typeof(SkillJudgeType), wireValue);
			}
			return result;
		}
		/// <summary>
		/// Writes a SkillTarget. Only position_id (1) and damage (7) are always emitted. Booleans
		/// are written only when true, and other ints only when nonzero, so defaults take no space.
		/// Field numbers 5, 9 and 17 are never written.
		/// </summary>
		private static void Write(SkillTarget value, ProtoWriter writer)
		{
			if (value.GetType() != typeof(SkillTarget))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SkillTarget), value.GetType());
			}
			int position_id = value.position_id;
			// Field 1 is written even when position_id is 0.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(position_id, writer);
			bool dodge_ok = value.dodge_ok;
			// A false flag writes nothing, and the reading side then keeps its default of false.
			if (dodge_ok)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(dodge_ok, writer);
			}
			bool parry_ok = value.parry_ok;
			if (parry_ok)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(parry_ok, writer);
			}
			bool crit_ok = value.crit_ok;
			if (crit_ok)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(crit_ok, writer);
			}
			bool iron_body_ok = value.iron_body_ok;
			if (iron_body_ok)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(iron_body_ok, writer);
			}
			int damage = value.damage;
			// damage is always written, so a 0 still appears on the wire, unlike tolerance_value
			// below.
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(damage, writer);
			int tolerance_value = value.tolerance_value;
			// Zero-valued ints are omitted: tolerance_value 0 writes nothing, while 5 writes
			// header 8 followed by varint 5.
			if (tolerance_value != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt32(tolerance_value, writer);
			}
			bool kill_ok = value.kill_ok;
			if (kill_ok)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(kill_ok, writer);
			}
			int shielded_damage = value.shielded_damage;
			if (shielded_damage != 0)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
				ProtoWriter.WriteInt32(shielded_damage, writer);
			}
			int trigger_add_damage_adjust_buff_id = value.trigger_add_damage_adjust_buff_id;
			if (trigger_add_damage_adjust_buff_id != 0)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
				ProtoWriter.WriteInt32(trigger_add_damage_adjust_buff_id, writer);
			}
			int trigger_reduce_deadly_damage_buff_id = value.trigger_reduce_deadly_damage_buff_id;
			if (trigger_reduce_deadly_damage_buff_id != 0)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
				ProtoWriter.WriteInt32(trigger_reduce_deadly_damage_buff_id, writer);
			}
			int resist_deadly_hit_buff_id = value.resist_deadly_hit_buff_id;
			if (resist_deadly_hit_buff_id != 0)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
				ProtoWriter.WriteInt32(resist_deadly_hit_buff_id, writer);
			}
			int resisted_deadly_hit_buff_id = value.resisted_deadly_hit_buff_id;
			if (resisted_deadly_hit_buff_id != 0)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
				ProtoWriter.WriteInt32(resisted_deadly_hit_buff_id, writer);
			}
			int trigger_immune_buff_id = value.trigger_immune_buff_id;
			if (trigger_immune_buff_id != 0)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
				ProtoWriter.WriteInt32(trigger_immune_buff_id, writer);
			}
			int trigger_add_hp_by_damage_buff_id = value.trigger_add_hp_by_damage_buff_id;
			if (trigger_add_hp_by_damage_buff_id != 0)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
				ProtoWriter.WriteInt32(trigger_add_hp_by_damage_buff_id, writer);
			}
			int trigger_add_hp_by_damage_value = value.trigger_add_hp_by_damage_value;
			if (trigger_add_hp_by_damage_value != 0)
			{
				ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
				ProtoWriter.WriteInt32(trigger_add_hp_by_damage_value, writer);
			}
			int trigger_hit_by_other_add_energy_buff_id = value.trigger_hit_by_other_add_energy_buff_id;
			if (trigger_hit_by_other_add_energy_buff_id != 0)
			{
				ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
				ProtoWriter.WriteInt32(trigger_hit_by_other_add_energy_buff_id, writer);
			}
			int trigger_hit_by_other_add_energy_value = value.trigger_hit_by_other_add_energy_value;
			if (trigger_hit_by_other_add_energy_value != 0)
			{
				ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
				ProtoWriter.WriteInt32(trigger_hit_by_other_add_energy_value, writer);
			}
			int trigger_turn_back_progress_bar_value = value.trigger_turn_back_progress_bar_value;
			if (trigger_turn_back_progress_bar_value != 0)
			{
				ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
				ProtoWriter.WriteInt32(trigger_turn_back_progress_bar_value, writer);
			}
			int protect_back_buff_id = value.protect_back_buff_id;
			if (protect_back_buff_id != 0)
			{
				ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
				ProtoWriter.WriteInt32(protect_back_buff_id, writer);
			}
			int trigger_energy_to_hp_when_die_buff_id = value.trigger_energy_to_hp_when_die_buff_id;
			if (trigger_energy_to_hp_when_die_buff_id != 0)
			{
				ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
				ProtoWriter.WriteInt32(trigger_energy_to_hp_when_die_buff_id, writer);
			}
			bool trigger_dead_fly = value.trigger_dead_fly;
			if (trigger_dead_fly)
			{
				ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(trigger_dead_fly, writer);
			}
			bool trigger_juesha = value.trigger_juesha;
			if (trigger_juesha)
			{
				ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(trigger_juesha, writer);
			}
			int trigger_add_damage_adjust_count = value.trigger_add_damage_adjust_count;
			if (trigger_add_damage_adjust_count != 0)
			{
				ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
				ProtoWriter.WriteInt32(trigger_add_damage_adjust_count, writer);
			}
			int couple_save_buff_id = value.couple_save_buff_id;
			if (couple_save_buff_id != 0)
			{
				ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
				ProtoWriter.WriteInt32(couple_save_buff_id, writer);
			}
			// Extension data goes last, after the highest known field (28).
			ProtoWriter.AppendExtensionData(value, writer);
		}
	}
}
