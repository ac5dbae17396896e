/*
 * Converts gem-carving and combat-challenge messages to and from the protobuf wire format, using
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write method first checks that the
 * object is exactly the declared type. It then emits the known fields in ascending field-number
 * order and finishes by appending any extension data held on the object. Each Read method loops
 * over field headers until the reader reports none left, creates the target object lazily on the
 * first field, and stores unknown fields as extension data, so fields this code does not know
 * survive a read and write. Enum fields go through explicit switch tables that map each member to
 * a fixed wire integer and throw on anything else, and nested CombatDto values are handled inside
 * a length-prefixed sub-item by the CombatDto overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
	public sealed partial class MessageSerializer : TypeModel
	{
		/// <summary>
		/// Both fields are written even when zero, unlike the int fields of the combat messages
		/// below. For example, gem_cfg_id 0 and equipment_id 5 become the bytes 08 00 10 05: tag
		/// 0x08 is field 1 as a varint and 0x10 is field 2 as a varint.
		/// </summary>
		private static void Write(CarveGemRequest obj, ProtoWriter writer)
		{
			// Subclasses are rejected rather than written as their base type, because this method
			// only knows the fields of CarveGemRequest itself.
			if (obj.GetType() != typeof(CarveGemRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CarveGemRequest), obj.GetType());
			}
			int num = obj.gem_cfg_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
			int num2 = obj.equipment_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
			// Unknown fields captured by an earlier Read are written again after the known ones,
			// so they are kept when a message is decoded and re-encoded.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// obj may be null or an existing instance to merge into. Fields present on the wire
		/// overwrite the matching properties, and fields that are absent keep their current values.
		/// </summary>
		private static CarveGemRequest Read(CarveGemRequest obj, ProtoReader reader)
		{
			for (;;)
			{
				int num = reader.ReadFieldHeader();
				// A header of zero or less marks the end of this message, or of the enclosing
				// sub-item, so the loop stops here.
				if (num <= 0)
				{
					break;
				}
				if (num != 1)
				{
					if (num != 2)
					{
						// Any field number other than 1 or 2 is kept as extension data instead of
						// being dropped, so Write can emit it again later.
						CarveGemRequest carveGemRequest = obj;
						// Every branch creates the object only on first need and registers it
						// through NoteObject before filling it. Later fields then reuse the same
						// instance through obj.
						if (carveGemRequest == null)
						{
							CarveGemRequest carveGemRequest2 = new CarveGemRequest();
							ProtoReader.NoteObject(carveGemRequest2, reader);
							carveGemRequest = carveGemRequest2;
						}
						obj = carveGemRequest;
						reader.AppendExtensionData(carveGemRequest);
					}
					else
					{
						CarveGemRequest carveGemRequest3 = obj;
						if (carveGemRequest3 == null)
						{
							CarveGemRequest carveGemRequest4 = new CarveGemRequest();
							ProtoReader.NoteObject(carveGemRequest4, reader);
							carveGemRequest3 = carveGemRequest4;
						}
						obj = carveGemRequest3;
						// If field 2 appears more than once, the last value wins, because each
						// read simply overwrites equipment_id.
						int num2 = reader.ReadInt32();
						carveGemRequest3.equipment_id = num2;
					}
				}
				else
				{
					CarveGemRequest carveGemRequest5 = obj;
					if (carveGemRequest5 == null)
					{
						CarveGemRequest carveGemRequest6 = new CarveGemRequest();
						ProtoReader.NoteObject(carveGemRequest6, reader);
						carveGemRequest5 = carveGemRequest6;
					}
					obj = carveGemRequest5;
					int num3 = reader.ReadInt32();
					carveGemRequest5.gem_cfg_id = num3;
				}
			}
			// A message with no fields reaches this point with obj still null. In that case a
			// fresh default object is created, so a call that starts with a null obj still returns
			// an instance.
			CarveGemRequest carveGemRequest7 = obj;
			if (carveGemRequest7 == null)
			{
				CarveGemRequest carveGemRequest8 = new CarveGemRequest();
				ProtoReader.NoteObject(carveGemRequest8, reader);
				carveGemRequest7 = carveGemRequest8;
			}
			return carveGemRequest7;
		}

		private static void Write(CarveGemResponse obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CarveGemResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CarveGemResponse), obj.GetType());
			}
			// result is a plain int on this type and is always written as field 1, including the
			// value 0.
			int num = obj.result;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static CarveGemResponse Read(CarveGemResponse obj, ProtoReader reader)
		{
			for (;;)
			{
				int num = reader.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				if (num != 1)
				{
					// Field numbers other than 1 are kept as extension data on the response.
					CarveGemResponse carveGemResponse = obj;
					if (carveGemResponse == null)
					{
						CarveGemResponse carveGemResponse2 = new CarveGemResponse();
						ProtoReader.NoteObject(carveGemResponse2, reader);
						carveGemResponse = carveGemResponse2;
					}
					obj = carveGemResponse;
					reader.AppendExtensionData(carveGemResponse);
				}
				else
				{
					CarveGemResponse carveGemResponse3 = obj;
					if (carveGemResponse3 == null)
					{
						CarveGemResponse carveGemResponse4 = new CarveGemResponse();
						ProtoReader.NoteObject(carveGemResponse4, reader);
						carveGemResponse3 = carveGemResponse4;
					}
					obj = carveGemResponse3;
					// The value is stored as a raw int with no enum check, so any integer on the
					// wire is accepted here.
					int num2 = reader.ReadInt32();
					carveGemResponse3.result = num2;
				}
			}
			CarveGemResponse carveGemResponse5 = obj;
			if (carveGemResponse5 == null)
			{
				CarveGemResponse carveGemResponse6 = new CarveGemResponse();
				ProtoReader.NoteObject(carveGemResponse6, reader);
				carveGemResponse5 = carveGemResponse6;
			}
			return carveGemResponse5;
		}

		/// <summary>
		/// Encodes a CarveGemResponse.Result with fixed wire numbers: SUCCEED is 0,
		/// CrystalNotEnough is 1 and IncorrectNumber is 2. The numbers come from these branches by
		/// member, so the encoding is set here rather than by the enum's declared values.
		/// </summary>
		private static void Write(CarveGemResponse.Result value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			CarveGemResponse.Result result = value;
			if (result != CarveGemResponse.Result.SUCCEED)
			{
				if (result != CarveGemResponse.Result.CrystalNotEnough)
				{
					if (result != CarveGemResponse.Result.IncorrectNumber)
					{
						// Any other value, such as an integer cast to the enum outside the three
						// members, fails through ThrowEnumException instead of writing a number
						// that Read could not map back.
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
		/// Reads one varint and maps it back through the inverse of the table in the Write overload
		/// above. For example, wire 1 decodes to CrystalNotEnough and 2 decodes to IncorrectNumber.
		/// </summary>
		private static CarveGemResponse.Result Read(CarveGemResponse.Result value, ProtoReader reader)
		{
			CarveGemResponse.Result result = default(CarveGemResponse.Result);
			int num = reader.ReadInt32();
			if (num != 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						// Numbers outside 0 to 2, including negative ones, raise an enum error
						// from the reader.
						reader.ThrowEnumException(typeof(CarveGemResponse.Result), num);
					}
					else
					{
						result = CarveGemResponse.Result.IncorrectNumber;
					}
				}
				else
				{
					result = CarveGemResponse.Result.CrystalNotEnough;
				}
			}
			else
			{
				result = CarveGemResponse.Result.SUCCEED;
			}
			return result;
		}

		/// <summary>
		/// combat_type is always written, even SINGLE_PVE at wire 0. The int fields 3 to 5 are
		/// skipped when zero and combat is skipped when null, so on read those properties keep
		/// whatever the target object already holds.
		/// </summary>
		private static void Write(ChallengeCombatPush obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(ChallengeCombatPush))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ChallengeCombatPush), obj.GetType());
			}
			CombatType combat_type = obj.combat_type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			CombatType combatType = combat_type;
			// Maps each CombatType member by name to its wire number from 0 to 21. The same table
			// is repeated in the Request and Response writers and inverted in both readers, so
			// adding or renumbering a member means changing every copy together.
			switch (combatType)
			{
				case CombatType.SINGLE_PVE:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case CombatType.SECTOR_OCCUPY:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case CombatType.STATE_BOSS:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case CombatType.MAIN_BOSS:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case CombatType.CHAPTER_CHALLENGE:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case CombatType.ARENA:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case CombatType.CORPS_BOSS:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case CombatType.NECROPOLIS_CHALLENGE:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case CombatType.OVERFULFIL:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case CombatType.STAR:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case CombatType.TRAVERSE:
					ProtoWriter.WriteInt32(10, writer);
					break;
				case CombatType.EXPEDITION:
					ProtoWriter.WriteInt32(11, writer);
					break;
				case CombatType.COMPETE:
					ProtoWriter.WriteInt32(12, writer);
					break;
				case CombatType.GUILD_TASK:
					ProtoWriter.WriteInt32(13, writer);
					break;
				case CombatType.STARTOWER_CHALLENGE:
					ProtoWriter.WriteInt32(14, writer);
					break;
				case CombatType.TRIAL_TOWER:
					ProtoWriter.WriteInt32(15, writer);
					break;
				case CombatType.GUILD_WAR_OCCUPY:
					ProtoWriter.WriteInt32(16, writer);
					break;
				case CombatType.GUILD_WAR_RIG:
					ProtoWriter.WriteInt32(17, writer);
					break;
				case CombatType.PILOT_CAMP:
					ProtoWriter.WriteInt32(18, writer);
					break;
				case CombatType.MASTER_ROAD:
					ProtoWriter.WriteInt32(19, writer);
					break;
				case CombatType.SPRING_BREAK:
					ProtoWriter.WriteInt32(20, writer);
					break;
				case CombatType.SUMMONER_RIFT:
					ProtoWriter.WriteInt32(21, writer);
					break;
				default:
					// Values outside the 22 listed members throw. At this point only the field 1
					// header has been written.
					ProtoWriter.ThrowEnumException(writer, combatType);
					break;
			}
			CombatDto combat = obj.combat;
			if (combat != null)
			{
				// The nested CombatDto is written as a length-delimited field with tag 0x12 for
				// field 2. StartSubItem and EndSubItem bracket the nested Write so the writer can
				// record its length, and each token from StartSubItem must be passed to the
				// matching EndSubItem.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(combat, writer);
				Write(combat, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			int combat_cfg_id = obj.combat_cfg_id;
			// Zero is treated as the default and omitted, so a reader cannot tell an explicit 0
			// from an absent field 3. The same rule applies to fields 4 and 5 below.
			if (combat_cfg_id != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(combat_cfg_id, writer);
			}
			int combat_stage_count = obj.combat_stage_count;
			if (combat_stage_count != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(combat_stage_count, writer);
			}
			int join_combat_type = obj.join_combat_type;
			if (join_combat_type != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(join_combat_type, writer);
			}
			// Extension data from an earlier read follows the known fields.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static ChallengeCombatPush Read(ChallengeCombatPush obj, ProtoReader reader)
		{
			for (;;)
			{
				int num = reader.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				// combatType is declared outside the branches and assigned only in the field 1
				// case.
				CombatType combatType;
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									// Field numbers outside 1 to 5 are preserved as extension data
									// on the push.
									ChallengeCombatPush challengeCombatPush = obj;
									if (challengeCombatPush == null)
									{
										ChallengeCombatPush challengeCombatPush2 = new ChallengeCombatPush();
										ProtoReader.NoteObject(challengeCombatPush2, reader);
										challengeCombatPush = challengeCombatPush2;
									}
									obj = challengeCombatPush;
									reader.AppendExtensionData(challengeCombatPush);
								}
								else
								{
									ChallengeCombatPush challengeCombatPush3 = obj;
									if (challengeCombatPush3 == null)
									{
										ChallengeCombatPush challengeCombatPush4 = new ChallengeCombatPush();
										ProtoReader.NoteObject(challengeCombatPush4, reader);
										challengeCombatPush3 = challengeCombatPush4;
									}
									obj = challengeCombatPush3;
									// If a field repeats, the last value read wins.
									int num2 = reader.ReadInt32();
									challengeCombatPush3.join_combat_type = num2;
								}
							}
							else
							{
								ChallengeCombatPush challengeCombatPush5 = obj;
								if (challengeCombatPush5 == null)
								{
									ChallengeCombatPush challengeCombatPush6 = new ChallengeCombatPush();
									ProtoReader.NoteObject(challengeCombatPush6, reader);
									challengeCombatPush5 = challengeCombatPush6;
								}
								obj = challengeCombatPush5;
								int num3 = reader.ReadInt32();
								challengeCombatPush5.combat_stage_count = num3;
							}
						}
						else
						{
							ChallengeCombatPush challengeCombatPush7 = obj;
							if (challengeCombatPush7 == null)
							{
								ChallengeCombatPush challengeCombatPush8 = new ChallengeCombatPush();
								ProtoReader.NoteObject(challengeCombatPush8, reader);
								challengeCombatPush7 = challengeCombatPush8;
							}
							obj = challengeCombatPush7;
							int num2 = reader.ReadInt32();
							challengeCombatPush7.combat_cfg_id = num2;
						}
					}
					else
					{
						ChallengeCombatPush challengeCombatPush9 = obj;
						if (challengeCombatPush9 == null)
						{
							ChallengeCombatPush challengeCombatPush10 = new ChallengeCombatPush();
							ProtoReader.NoteObject(challengeCombatPush10, reader);
							challengeCombatPush9 = challengeCombatPush10;
						}
						obj = challengeCombatPush9;
						// The existing combat, if any, is passed in so the nested Read can merge
						// into it. The property is only replaced when the nested Read returns a
						// non-null result.
						CombatDto combat = challengeCombatPush9.combat;
						// StartSubItem limits the reader to the length-prefixed nested bytes, so
						// the inner loop stops at their end instead of consuming the parent's
						// remaining fields. EndSubItem must follow with the same token.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						CombatDto combatDto = Read(combat, reader);
						ProtoReader.EndSubItem(token, reader);
						CombatDto combatDto2 = combatDto;
						if (combatDto != null)
						{
							challengeCombatPush9.combat = combatDto2;
						}
					}
				}
				else
				{
					ChallengeCombatPush challengeCombatPush11 = obj;
					if (challengeCombatPush11 == null)
					{
						ChallengeCombatPush challengeCombatPush12 = new ChallengeCombatPush();
						ProtoReader.NoteObject(challengeCombatPush12, reader);
						challengeCombatPush11 = challengeCombatPush12;
					}
					obj = challengeCombatPush11;
					int num2;
					// The wire integer is mapped back with the inverse of the writer's table. For
					// example, 5 becomes ARENA and 21 becomes SUMMONER_RIFT.
					switch (num2 = reader.ReadInt32())
					{
						case 0:
							combatType = CombatType.SINGLE_PVE;
							break;
						case 1:
							combatType = CombatType.SECTOR_OCCUPY;
							break;
						case 2:
							combatType = CombatType.STATE_BOSS;
							break;
						case 3:
							combatType = CombatType.MAIN_BOSS;
							break;
						case 4:
							combatType = CombatType.CHAPTER_CHALLENGE;
							break;
						case 5:
							combatType = CombatType.ARENA;
							break;
						case 6:
							combatType = CombatType.CORPS_BOSS;
							break;
						case 7:
							combatType = CombatType.NECROPOLIS_CHALLENGE;
							break;
						case 8:
							combatType = CombatType.OVERFULFIL;
							break;
						case 9:
							combatType = CombatType.STAR;
							break;
						case 10:
							combatType = CombatType.TRAVERSE;
							break;
						case 11:
							combatType = CombatType.EXPEDITION;
							break;
						case 12:
							combatType = CombatType.COMPETE;
							break;
						case 13:
							combatType = CombatType.GUILD_TASK;
							break;
						case 14:
							combatType = CombatType.STARTOWER_CHALLENGE;
							break;
						case 15:
							combatType = CombatType.TRIAL_TOWER;
							break;
						case 16:
							combatType = CombatType.GUILD_WAR_OCCUPY;
							break;
						case 17:
							combatType = CombatType.GUILD_WAR_RIG;
							break;
						case 18:
							combatType = CombatType.PILOT_CAMP;
							break;
						case 19:
							combatType = CombatType.MASTER_ROAD;
							break;
						case 20:
							combatType = CombatType.SPRING_BREAK;
							break;
						case 21:
							combatType = CombatType.SUMMONER_RIFT;
							break;
						default:
							// Unknown numbers raise an enum error. The default assignment that
							// follows only keeps combatType definitely assigned, as C# requires.
							reader.ThrowEnumException(typeof(CombatType), num2);
							combatType = default(CombatType);
							break;
					}
					challengeCombatPush11.combat_type = combatType;
				}
			}
			// When the stream held no fields and obj started as null, a new empty push is created
			// and returned.
			ChallengeCombatPush challengeCombatPush13 = obj;
			if (challengeCombatPush13 == null)
			{
				ChallengeCombatPush challengeCombatPush14 = new ChallengeCombatPush();
				ProtoReader.NoteObject(challengeCombatPush14, reader);
				challengeCombatPush13 = challengeCombatPush14;
			}
			return challengeCombatPush13;
		}

		/// <summary>
		/// Uses the same layout as the push writer, except that the field numbers are 1, 2, 3, 5
		/// and 6 and field 4 is not written. The int fields are skipped when zero, while
		/// combat_type is always written.
		/// </summary>
		private static void Write(ChallengeCombatRequest obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(ChallengeCombatRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ChallengeCombatRequest), obj.GetType());
			}
			CombatType combat_type = obj.combat_type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			CombatType combatType = combat_type;
			switch (combatType)
			{
				case CombatType.SINGLE_PVE:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case CombatType.SECTOR_OCCUPY:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case CombatType.STATE_BOSS:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case CombatType.MAIN_BOSS:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case CombatType.CHAPTER_CHALLENGE:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case CombatType.ARENA:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case CombatType.CORPS_BOSS:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case CombatType.NECROPOLIS_CHALLENGE:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case CombatType.OVERFULFIL:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case CombatType.STAR:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case CombatType.TRAVERSE:
					ProtoWriter.WriteInt32(10, writer);
					break;
				case CombatType.EXPEDITION:
					ProtoWriter.WriteInt32(11, writer);
					break;
				case CombatType.COMPETE:
					ProtoWriter.WriteInt32(12, writer);
					break;
				case CombatType.GUILD_TASK:
					ProtoWriter.WriteInt32(13, writer);
					break;
				case CombatType.STARTOWER_CHALLENGE:
					ProtoWriter.WriteInt32(14, writer);
					break;
				case CombatType.TRIAL_TOWER:
					ProtoWriter.WriteInt32(15, writer);
					break;
				case CombatType.GUILD_WAR_OCCUPY:
					ProtoWriter.WriteInt32(16, writer);
					break;
				case CombatType.GUILD_WAR_RIG:
					ProtoWriter.WriteInt32(17, writer);
					break;
				case CombatType.PILOT_CAMP:
					ProtoWriter.WriteInt32(18, writer);
					break;
				case CombatType.MASTER_ROAD:
					ProtoWriter.WriteInt32(19, writer);
					break;
				case CombatType.SPRING_BREAK:
					ProtoWriter.WriteInt32(20, writer);
					break;
				case CombatType.SUMMONER_RIFT:
					ProtoWriter.WriteInt32(21, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, combatType);
					break;
			}
			int challenge_cfg_id = obj.challenge_cfg_id;
			if (challenge_cfg_id != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(challenge_cfg_id, writer);
			}
			int chapter_level_cfg_id = obj.chapter_level_cfg_id;
			if (chapter_level_cfg_id != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(chapter_level_cfg_id, writer);
			}
			// player_id uses field number 5. This writer never emits field 4, and on read a field
			// 4 arriving from any sender is stored as extension data.
			int player_id = obj.player_id;
			if (player_id != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(player_id, writer);
			}
			int activity_difficulty = obj.activity_difficulty;
			if (activity_difficulty != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(activity_difficulty, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static ChallengeCombatRequest Read(ChallengeCombatRequest obj, ProtoReader reader)
		{
			for (;;)
			{
				int num = reader.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				CombatType combatType;
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							// Field 4 falls through to the extension-data branch together with any
							// other unknown number.
							if (num != 5)
							{
								if (num != 6)
								{
									ChallengeCombatRequest challengeCombatRequest = obj;
									if (challengeCombatRequest == null)
									{
										ChallengeCombatRequest challengeCombatRequest2 = new ChallengeCombatRequest();
										ProtoReader.NoteObject(challengeCombatRequest2, reader);
										challengeCombatRequest = challengeCombatRequest2;
									}
									obj = challengeCombatRequest;
									// Unknown fields are kept so that Write can append them again
									// after field 6.
									reader.AppendExtensionData(challengeCombatRequest);
								}
								else
								{
									ChallengeCombatRequest challengeCombatRequest3 = obj;
									if (challengeCombatRequest3 == null)
									{
										ChallengeCombatRequest challengeCombatRequest4 = new ChallengeCombatRequest();
										ProtoReader.NoteObject(challengeCombatRequest4, reader);
										challengeCombatRequest3 = challengeCombatRequest4;
									}
									obj = challengeCombatRequest3;
									int num2 = reader.ReadInt32();
									challengeCombatRequest3.activity_difficulty = num2;
								}
							}
							else
							{
								ChallengeCombatRequest challengeCombatRequest5 = obj;
								if (challengeCombatRequest5 == null)
								{
									ChallengeCombatRequest challengeCombatRequest6 = new ChallengeCombatRequest();
									ProtoReader.NoteObject(challengeCombatRequest6, reader);
									challengeCombatRequest5 = challengeCombatRequest6;
								}
								obj = challengeCombatRequest5;
								int num3 = reader.ReadInt32();
								challengeCombatRequest5.player_id = num3;
							}
						}
						else
						{
							ChallengeCombatRequest challengeCombatRequest7 = obj;
							if (challengeCombatRequest7 == null)
							{
								ChallengeCombatRequest challengeCombatRequest8 = new ChallengeCombatRequest();
								ProtoReader.NoteObject(challengeCombatRequest8, reader);
								challengeCombatRequest7 = challengeCombatRequest8;
							}
							obj = challengeCombatRequest7;
							int num2 = reader.ReadInt32();
							challengeCombatRequest7.chapter_level_cfg_id = num2;
						}
					}
					else
					{
						ChallengeCombatRequest challengeCombatRequest9 = obj;
						if (challengeCombatRequest9 == null)
						{
							ChallengeCombatRequest challengeCombatRequest10 = new ChallengeCombatRequest();
							ProtoReader.NoteObject(challengeCombatRequest10, reader);
							challengeCombatRequest9 = challengeCombatRequest10;
						}
						obj = challengeCombatRequest9;
						int num2 = reader.ReadInt32();
						challengeCombatRequest9.challenge_cfg_id = num2;
					}
				}
				else
				{
					ChallengeCombatRequest challengeCombatRequest11 = obj;
					if (challengeCombatRequest11 == null)
					{
						ChallengeCombatRequest challengeCombatRequest12 = new ChallengeCombatRequest();
						ProtoReader.NoteObject(challengeCombatRequest12, reader);
						challengeCombatRequest11 = challengeCombatRequest12;
					}
					obj = challengeCombatRequest11;
					int num2;
					// Uses the same mapping as the push reader: wire 0 to 21 maps to the
					// CombatType members in writer order, and any other number throws.
					switch (num2 = reader.ReadInt32())
					{
						case 0:
							combatType = CombatType.SINGLE_PVE;
							break;
						case 1:
							combatType = CombatType.SECTOR_OCCUPY;
							break;
						case 2:
							combatType = CombatType.STATE_BOSS;
							break;
						case 3:
							combatType = CombatType.MAIN_BOSS;
							break;
						case 4:
							combatType = CombatType.CHAPTER_CHALLENGE;
							break;
						case 5:
							combatType = CombatType.ARENA;
							break;
						case 6:
							combatType = CombatType.CORPS_BOSS;
							break;
						case 7:
							combatType = CombatType.NECROPOLIS_CHALLENGE;
							break;
						case 8:
							combatType = CombatType.OVERFULFIL;
							break;
						case 9:
							combatType = CombatType.STAR;
							break;
						case 10:
							combatType = CombatType.TRAVERSE;
							break;
						case 11:
							combatType = CombatType.EXPEDITION;
							break;
						case 12:
							combatType = CombatType.COMPETE;
							break;
						case 13:
							combatType = CombatType.GUILD_TASK;
							break;
						case 14:
							combatType = CombatType.STARTOWER_CHALLENGE;
							break;
						case 15:
							combatType = CombatType.TRIAL_TOWER;
							break;
						case 16:
							combatType = CombatType.GUILD_WAR_OCCUPY;
							break;
						case 17:
							combatType = CombatType.GUILD_WAR_RIG;
							break;
						case 18:
							combatType = CombatType.PILOT_CAMP;
							break;
						case 19:
							combatType = CombatType.MASTER_ROAD;
							break;
						case 20:
							combatType = CombatType.SPRING_BREAK;
							break;
						case 21:
							combatType = CombatType.SUMMONER_RIFT;
							break;
						default:
							reader.ThrowEnumException(typeof(CombatType), num2);
							combatType = default(CombatType);
							break;
					}
					challengeCombatRequest11.combat_type = combatType;
				}
			}
			// When no fields were read and no object was supplied, a default request is returned
			// instead of null.
			ChallengeCombatRequest challengeCombatRequest13 = obj;
			if (challengeCombatRequest13 == null)
			{
				ChallengeCombatRequest challengeCombatRequest14 = new ChallengeCombatRequest();
				ProtoReader.NoteObject(challengeCombatRequest14, reader);
				challengeCombatRequest13 = challengeCombatRequest14;
			}
			return challengeCombatRequest13;
		}

		/// <summary>
		/// Always writes combat_type and fail_type. It then writes the nested combat when it is not
		/// null, the two counts when they are non-zero, and each offline player id in list order.
		/// </summary>
		private static void Write(ChallengeCombatResponse obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(ChallengeCombatResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ChallengeCombatResponse), obj.GetType());
			}
			CombatType combat_type = obj.combat_type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			CombatType combatType = combat_type;
			switch (combatType)
			{
				case CombatType.SINGLE_PVE:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case CombatType.SECTOR_OCCUPY:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case CombatType.STATE_BOSS:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case CombatType.MAIN_BOSS:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case CombatType.CHAPTER_CHALLENGE:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case CombatType.ARENA:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case CombatType.CORPS_BOSS:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case CombatType.NECROPOLIS_CHALLENGE:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case CombatType.OVERFULFIL:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case CombatType.STAR:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case CombatType.TRAVERSE:
					ProtoWriter.WriteInt32(10, writer);
					break;
				case CombatType.EXPEDITION:
					ProtoWriter.WriteInt32(11, writer);
					break;
				case CombatType.COMPETE:
					ProtoWriter.WriteInt32(12, writer);
					break;
				case CombatType.GUILD_TASK:
					ProtoWriter.WriteInt32(13, writer);
					break;
				case CombatType.STARTOWER_CHALLENGE:
					ProtoWriter.WriteInt32(14, writer);
					break;
				case CombatType.TRIAL_TOWER:
					ProtoWriter.WriteInt32(15, writer);
					break;
				case CombatType.GUILD_WAR_OCCUPY:
					ProtoWriter.WriteInt32(16, writer);
					break;
				case CombatType.GUILD_WAR_RIG:
					ProtoWriter.WriteInt32(17, writer);
					break;
				case CombatType.PILOT_CAMP:
					ProtoWriter.WriteInt32(18, writer);
					break;
				case CombatType.MASTER_ROAD:
					ProtoWriter.WriteInt32(19, writer);
					break;
				case CombatType.SPRING_BREAK:
					ProtoWriter.WriteInt32(20, writer);
					break;
				case CombatType.SUMMONER_RIFT:
					ProtoWriter.WriteInt32(21, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, combatType);
					break;
			}
			CombatChallengeFailType fail_type = obj.fail_type;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			CombatChallengeFailType combatChallengeFailType = fail_type;
			// fail_type has its own table, running from NONE at 0 to QUIZ_RESET at 19. Because the
			// field is always written, NONE still appears on the wire as field 2 with value 0.
			switch (combatChallengeFailType)
			{
				case CombatChallengeFailType.NONE:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case CombatChallengeFailType.BP:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case CombatChallengeFailType.ACTIVITY:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case CombatChallengeFailType.STAGE:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case CombatChallengeFailType.CHALLENGE:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case CombatChallengeFailType.CHALLENGE_WAVE:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case CombatChallengeFailType.COURSE:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case CombatChallengeFailType.CHAPTER:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case CombatChallengeFailType.PLAYER_CAMP:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case CombatChallengeFailType.RESET:
					ProtoWriter.WriteInt32(9, writer);
					break;
				case CombatChallengeFailType.GIVE_UP:
					ProtoWriter.WriteInt32(10, writer);
					break;
				case CombatChallengeFailType.RETREAT:
					ProtoWriter.WriteInt32(11, writer);
					break;
				case CombatChallengeFailType.OVERTIME:
					ProtoWriter.WriteInt32(12, writer);
					break;
				case CombatChallengeFailType.STAR_CANDIDATE:
					ProtoWriter.WriteInt32(13, writer);
					break;
				case CombatChallengeFailType.DATA_HAS_UPDATE:
					ProtoWriter.WriteInt32(14, writer);
					break;
				case CombatChallengeFailType.SCENE_UNFINISHED:
					ProtoWriter.WriteInt32(15, writer);
					break;
				case CombatChallengeFailType.PLAYER_DIE:
					ProtoWriter.WriteInt32(16, writer);
					break;
				case CombatChallengeFailType.PARTMENT_RETREAT:
					ProtoWriter.WriteInt32(17, writer);
					break;
				case CombatChallengeFailType.PARTMENT_PLAYER_DIE:
					ProtoWriter.WriteInt32(18, writer);
					break;
				case CombatChallengeFailType.QUIZ_RESET:
					ProtoWriter.WriteInt32(19, writer);
					break;
				default:
					// CombatChallengeFailType values that are not listed throw after the field 2
					// header has been written.
					ProtoWriter.ThrowEnumException(writer, combatChallengeFailType);
					break;
			}
			CombatDto combat = obj.combat;
			if (combat != null)
			{
				// In this message combat is field 3 (tag 0x1A), whereas the push uses field 2. The
				// two messages number their fields differently: combat_cfg_id is field 3 in the
				// push but field 5 here.
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(combat, writer);
				Write(combat, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			int combat_stage_count = obj.combat_stage_count;
			if (combat_stage_count != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(combat_stage_count, writer);
			}
			int combat_cfg_id = obj.combat_cfg_id;
			if (combat_cfg_id != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(combat_cfg_id, writer);
			}
			List<int> offline_player_id = obj.offline_player_id;
			// A null list writes nothing, and an empty list also writes nothing because the loop
			// runs zero times.
			if (offline_player_id != null)
			{
				List<int> list = offline_player_id;
				int i = 0;
				int count = list.Count;
				// Each element gets its own field 6 header, which is the unpacked repeated form.
				// For example, [7, 9] becomes 30 07 30 09, where 0x30 is field 6 as a varint. The
				// count is read once before the loop starts.
				while (i < count)
				{
					ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
					ProtoWriter.WriteInt32(list[i], writer);
					i++;
				}
			}
			// Extension data is appended last, after the repeated ids.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
