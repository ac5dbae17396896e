/*
 * Reads and writes protobuf wire data for the guild event, guild fight, guild level-up and guild
 * member messages, as methods of the partial MessageSerializer type model. Each message Write
 * first rejects subclasses. It then emits every field as a header plus value in ascending
 * field-number order, skips null strings, and ends by appending the object's extension data. Each
 * message Read loops over field headers until ReadFieldHeader returns zero or less, dispatches on
 * the field number, creates the instance only when it is needed, and keeps unknown fields as
 * extension data. Enum overloads translate between members and explicit wire integers in both
 * directions and raise an enum exception for anything unmapped.
 */
using ProtoBuf.Meta;
using System;
using System.Runtime.CompilerServices;

namespace ProtoBuf
{
	public sealed partial class MessageSerializer : TypeModel
	{
		/// <summary>
		/// Fills the given GuildEventPush, or a new one when it is null. Field 1 is a nested
		/// GuildEventDto that is handed to the GuildEventDto Read overload inside a sub-item. Any
		/// other field number is kept as extension data. The return value is never null.
		/// </summary>
		private static GuildEventPush Read(GuildEventPush instance, ProtoReader @__reader)
		{
			int fieldNumber;
			// A field number of zero or below means the current message has no more fields, which
			// ends the loop.
			while ((fieldNumber = @__reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					// The instance is created only when the first field arrives. NoteObject
					// registers the new object with the reader straight after construction, before
					// any field is stored on it.
					if (instance == null)
					{
						instance = new GuildEventPush();
						ProtoReader.NoteObject(instance, @__reader);
					}
					// An unrecognised field is appended to the instance's extension data instead
					// of being dropped, so that a later Write can emit it again.
					@__reader.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new GuildEventPush();
						ProtoReader.NoteObject(instance, @__reader);
					}
					// The existing guild_event is passed in so that a repeated field 1 merges into
					// the same object instead of replacing it.
					GuildEventDto guildEventDto = instance.guild_event;
					// StartSubItem confines the reader to the length-prefixed nested message. The
					// nested Read's own header loop therefore stops at the end of that message.
					// EndSubItem with the same token then restores the outer bounds, so the two
					// calls must stay paired.
					SubItemToken token = ProtoReader.StartSubItem(@__reader);
					GuildEventDto guildEventDto2 = MessageSerializer.Read(guildEventDto, @__reader);
					ProtoReader.EndSubItem(token, @__reader);
					GuildEventDto guildEventDto3 = guildEventDto2;
					// A null result leaves the current guild_event unchanged.
					if (guildEventDto3 != null)
					{
						instance.guild_event = guildEventDto3;
					}
				}
			}
			// An empty message with no fields still produces a fresh instance, so callers always
			// get an object back.
			if (instance == null)
			{
				instance = new GuildEventPush();
				ProtoReader.NoteObject(instance, @__reader);
			}
			return instance;
		}

		/// <summary>
		/// Writes a GuildEventType as field 1 with an explicit wire number for each member. Most
		/// members are spaced by tens from 10 to 160, but GEVT_RallyResult is 131, between
		/// GEVT_FighterChange (130) and GEVT_FightStart (140). Read below uses the same table in
		/// reverse, so the two must be changed together.
		/// </summary>
		private static void Write(GuildEventType value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			GuildEventType guildEventType = value;
			// GEVT_FightEnd is tested first and handled in the final else branch, where it writes
			// 10.
			if (guildEventType != GuildEventType.GEVT_FightEnd)
			{
				if (guildEventType == GuildEventType.GEVT_ApprovalApplicant)
				{
					ProtoWriter.WriteInt32(20, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_RefuseApplicant)
				{
					ProtoWriter.WriteInt32(30, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_AppointVicePresident)
				{
					ProtoWriter.WriteInt32(40, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_HandOverPresident)
				{
					ProtoWriter.WriteInt32(50, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_RemoveVicePresident)
				{
					ProtoWriter.WriteInt32(60, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_RemoveNormalMember)
				{
					ProtoWriter.WriteInt32(70, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_RefuseInvite)
				{
					ProtoWriter.WriteInt32(80, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_AgreeMerge)
				{
					ProtoWriter.WriteInt32(90, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_RefuseMerge)
				{
					ProtoWriter.WriteInt32(100, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_RestoreGuild)
				{
					ProtoWriter.WriteInt32(110, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_SystemDisolved)
				{
					ProtoWriter.WriteInt32(120, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_FighterChange)
				{
					ProtoWriter.WriteInt32(130, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_RallyResult)
				{
					ProtoWriter.WriteInt32(131, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_FightStart)
				{
					ProtoWriter.WriteInt32(140, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_RefuseFighter)
				{
					ProtoWriter.WriteInt32(150, writer);
				}
				else if (guildEventType == GuildEventType.GEVT_GuildLevelUp)
				{
					ProtoWriter.WriteInt32(160, writer);
				}
				else
				{
					// Reached for any value outside the sixteen mapped members. By this point the
					// field header has already been written to the writer.
					ProtoWriter.ThrowEnumException(writer, value);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(10, writer);
			}
		}

		/// <summary>
		/// Converts a wire integer back to a GuildEventType; the incoming value is not used. For
		/// example, 131 gives GEVT_RallyResult and 160 gives GEVT_GuildLevelUp. An unmapped number
		/// such as 0 or 135 goes to ThrowEnumException.
		/// </summary>
		private static GuildEventType Read(GuildEventType value, ProtoReader source)
		{
			// Every recognised number overwrites this default. Unrecognised numbers take the
			// ThrowEnumException branch instead.
			GuildEventType result = default(GuildEventType);
			int num = source.ReadInt32();
			if (num != 10)
			{
				if (num == 20)
				{
					result = GuildEventType.GEVT_ApprovalApplicant;
				}
				else if (num == 30)
				{
					result = GuildEventType.GEVT_RefuseApplicant;
				}
				else if (num == 40)
				{
					result = GuildEventType.GEVT_AppointVicePresident;
				}
				else if (num == 50)
				{
					result = GuildEventType.GEVT_HandOverPresident;
				}
				else if (num == 60)
				{
					result = GuildEventType.GEVT_RemoveVicePresident;
				}
				else if (num == 70)
				{
					result = GuildEventType.GEVT_RemoveNormalMember;
				}
				else if (num == 80)
				{
					result = GuildEventType.GEVT_RefuseInvite;
				}
				else if (num == 90)
				{
					result = GuildEventType.GEVT_AgreeMerge;
				}
				else if (num == 100)
				{
					result = GuildEventType.GEVT_RefuseMerge;
				}
				else if (num == 110)
				{
					result = GuildEventType.GEVT_RestoreGuild;
				}
				else if (num == 120)
				{
					result = GuildEventType.GEVT_SystemDisolved;
				}
				else if (num == 130)
				{
					result = GuildEventType.GEVT_FighterChange;
				}
				else if (num == 131)
				{
					result = GuildEventType.GEVT_RallyResult;
				}
				else if (num == 140)
				{
					result = GuildEventType.GEVT_FightStart;
				}
				else if (num == 150)
				{
					result = GuildEventType.GEVT_RefuseFighter;
				}
				else if (num == 160)
				{
					result = GuildEventType.GEVT_GuildLevelUp;
				}
				else
				{
					source.ThrowEnumException(typeof(GuildEventType), num);
				}
			}
			else
			{
				result = GuildEventType.GEVT_FightEnd;
			}
			return result;
		}

		/// <summary>
		/// Writes GuildFightCombatResultDto as fields 1 to 4. The boolean and the three int32
		/// values are written unconditionally, so zero and false values still appear on the wire.
		/// </summary>
		private static void Write(GuildFightCombatResultDto obj, ProtoWriter writer)
		{
			// Only the exact type is accepted, and a derived type is rejected through
			// ThrowUnexpectedSubtype before anything is written.
			if (obj.GetType() != typeof(GuildFightCombatResultDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildFightCombatResultDto), obj.GetType());
			}
			bool is_Win = obj.is_Win;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(is_Win, writer);
			int sys_token_num = obj.sys_token_num;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sys_token_num, writer);
			int buy_token_num = obj.buy_token_num;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(buy_token_num, writer);
			int score = obj.score;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(score, writer);
			// Any extension data kept from an earlier Read is written after the known fields.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads GuildFightCombatResultDto by nested field-number tests for 1 to 4. When a field
		/// repeats, the later value overwrites the earlier one. Fields outside 1 to 4 become
		/// extension data.
		/// </summary>
		private static GuildFightCombatResultDto Read(GuildFightCombatResultDto instance, ProtoReader @__reader)
		{
			int fieldNumber;
			while ((fieldNumber = @__reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (fieldNumber != 4)
							{
								if (instance == null)
								{
									instance = new GuildFightCombatResultDto();
									ProtoReader.NoteObject(instance, @__reader);
								}
								@__reader.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									instance = new GuildFightCombatResultDto();
									ProtoReader.NoteObject(instance, @__reader);
								}
								instance.score = @__reader.ReadInt32();
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new GuildFightCombatResultDto();
								ProtoReader.NoteObject(instance, @__reader);
							}
							instance.buy_token_num = @__reader.ReadInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new GuildFightCombatResultDto();
							ProtoReader.NoteObject(instance, @__reader);
						}
						instance.sys_token_num = @__reader.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new GuildFightCombatResultDto();
						ProtoReader.NoteObject(instance, @__reader);
					}
					instance.is_Win = @__reader.ReadBoolean();
				}
			}
			if (instance == null)
			{
				instance = new GuildFightCombatResultDto();
				ProtoReader.NoteObject(instance, @__reader);
			}
			return instance;
		}

		/// <summary>
		/// Writes GuildFightPointDto as three fields. Field 2 (player_name) is omitted when it is
		/// null, while an empty string is still written.
		/// </summary>
		private static void Write(GuildFightPointDto obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GuildFightPointDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildFightPointDto), obj.GetType());
			}
			int player_id = obj.player_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(player_id, writer);
			string player_name = obj.player_name;
			if (player_name != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(player_name, writer);
			}
			int player_point = obj.player_point;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(player_point, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads GuildFightPointDto, setting player_id, player_name and player_point from fields 1,
		/// 2 and 3.
		/// </summary>
		private static GuildFightPointDto Read(GuildFightPointDto instance, ProtoReader @__reader)
		{
			int fieldNumber;
			while ((fieldNumber = @__reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (instance == null)
							{
								instance = new GuildFightPointDto();
								ProtoReader.NoteObject(instance, @__reader);
							}
							@__reader.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								instance = new GuildFightPointDto();
								ProtoReader.NoteObject(instance, @__reader);
							}
							instance.player_point = @__reader.ReadInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new GuildFightPointDto();
							ProtoReader.NoteObject(instance, @__reader);
						}
						// The name is assigned only when ReadString returns non-null, so a null
						// result keeps whatever name the instance already had.
						string text = @__reader.ReadString();
						if (text != null)
						{
							instance.player_name = text;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new GuildFightPointDto();
						ProtoReader.NoteObject(instance, @__reader);
					}
					instance.player_id = @__reader.ReadInt32();
				}
			}
			if (instance == null)
			{
				instance = new GuildFightPointDto();
				ProtoReader.NoteObject(instance, @__reader);
			}
			return instance;
		}

		/// <summary>
		/// Writes GuildFightRivalDto as fields 1 to 5: two int32 values, an optional string at
		/// field 3, and two booleans. The booleans are always written, false included.
		/// </summary>
		private static void Write(GuildFightRivalDto obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GuildFightRivalDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildFightRivalDto), obj.GetType());
			}
			int group = obj.group;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(group, writer);
			int guild_id = obj.guild_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(guild_id, writer);
			string guild_name = obj.guild_name;
			if (guild_name != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(guild_name, writer);
			}
			bool is_host = obj.is_host;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(is_host, writer);
			bool is_win = obj.is_win;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(is_win, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads GuildFightRivalDto by dispatching field numbers 1 to 5 to group, guild_id,
		/// guild_name, is_host and is_win. Other numbers become extension data.
		/// </summary>
		private static GuildFightRivalDto Read(GuildFightRivalDto instance, ProtoReader @__reader)
		{
			int fieldNumber;
			while ((fieldNumber = @__reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (fieldNumber != 4)
							{
								if (fieldNumber != 5)
								{
									if (instance == null)
									{
										instance = new GuildFightRivalDto();
										ProtoReader.NoteObject(instance, @__reader);
									}
									@__reader.AppendExtensionData(instance);
								}
								else
								{
									if (instance == null)
									{
										instance = new GuildFightRivalDto();
										ProtoReader.NoteObject(instance, @__reader);
									}
									instance.is_win = @__reader.ReadBoolean();
								}
							}
							else
							{
								if (instance == null)
								{
									instance = new GuildFightRivalDto();
									ProtoReader.NoteObject(instance, @__reader);
								}
								instance.is_host = @__reader.ReadBoolean();
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new GuildFightRivalDto();
								ProtoReader.NoteObject(instance, @__reader);
							}
							// A null string leaves guild_name unchanged, matching the null
							// handling in the other Read overloads.
							string text = @__reader.ReadString();
							if (text != null)
							{
								instance.guild_name = text;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new GuildFightRivalDto();
							ProtoReader.NoteObject(instance, @__reader);
						}
						instance.guild_id = @__reader.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new GuildFightRivalDto();
						ProtoReader.NoteObject(instance, @__reader);
					}
					instance.group = @__reader.ReadInt32();
				}
			}
			if (instance == null)
			{
				instance = new GuildFightRivalDto();
				ProtoReader.NoteObject(instance, @__reader);
			}
			return instance;
		}

		/// <summary>
		/// Writes a GuildFightStateType as field 1 using the numbers 1 to 6. GFST_Prepare is 1,
		/// followed by GFST_Start, GFST_MatchSelf, GFST_Battle, GFST_Ending and GFST_Idie at 2 to
		/// 6. Any other value reaches ThrowEnumException after the header has been written.
		/// </summary>
		private static void Write(GuildFightStateType value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			GuildFightStateType guildFightStateType = value;
			if (guildFightStateType != GuildFightStateType.GFST_Prepare)
			{
				if (guildFightStateType == GuildFightStateType.GFST_Start)
				{
					ProtoWriter.WriteInt32(2, writer);
				}
				else if (guildFightStateType == GuildFightStateType.GFST_MatchSelf)
				{
					ProtoWriter.WriteInt32(3, writer);
				}
				else if (guildFightStateType == GuildFightStateType.GFST_Battle)
				{
					ProtoWriter.WriteInt32(4, writer);
				}
				else if (guildFightStateType == GuildFightStateType.GFST_Ending)
				{
					ProtoWriter.WriteInt32(5, writer);
				}
				else if (guildFightStateType == GuildFightStateType.GFST_Idie)
				{
					ProtoWriter.WriteInt32(6, writer);
				}
				else
				{
					ProtoWriter.ThrowEnumException(writer, value);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}

		/// <summary>
		/// The inverse of the Write above; the incoming value is not used. For example, 4 yields
		/// GFST_Battle. Zero is not in the table, so a zero on the wire goes to ThrowEnumException
		/// like any other unmapped number.
		/// </summary>
		private static GuildFightStateType Read(GuildFightStateType value, ProtoReader source)
		{
			GuildFightStateType result = default(GuildFightStateType);
			int num = source.ReadInt32();
			if (num != 1)
			{
				if (num == 2)
				{
					result = GuildFightStateType.GFST_Start;
				}
				else if (num == 3)
				{
					result = GuildFightStateType.GFST_MatchSelf;
				}
				else if (num == 4)
				{
					result = GuildFightStateType.GFST_Battle;
				}
				else if (num == 5)
				{
					result = GuildFightStateType.GFST_Ending;
				}
				else if (num == 6)
				{
					result = GuildFightStateType.GFST_Idie;
				}
				else
				{
					source.ThrowEnumException(typeof(GuildFightStateType), num);
				}
			}
			else
			{
				result = GuildFightStateType.GFST_Prepare;
			}
			return result;
		}

		/// <summary>
		/// Writes GuildFightTopGuildDto as fields 1 to 5. guild_name at field 2 is skipped when
		/// null, and the four int32 values are always written.
		/// </summary>
		private static void Write(GuildFightTopGuildDto obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GuildFightTopGuildDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildFightTopGuildDto), obj.GetType());
			}
			int guild_id = obj.guild_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(guild_id, writer);
			string guild_name = obj.guild_name;
			if (guild_name != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(guild_name, writer);
			}
			int guild_lv = obj.guild_lv;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(guild_lv, writer);
			int win_count = obj.win_count;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(win_count, writer);
			int total_point = obj.total_point;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(total_point, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads GuildFightTopGuildDto with the same lazy-creation and last-value-wins pattern.
		/// Field 2 is a string that is assigned only when non-null.
		/// </summary>
		private static GuildFightTopGuildDto Read(GuildFightTopGuildDto instance, ProtoReader @__reader)
		{
			int fieldNumber;
			while ((fieldNumber = @__reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (fieldNumber != 4)
							{
								if (fieldNumber != 5)
								{
									if (instance == null)
									{
										instance = new GuildFightTopGuildDto();
										ProtoReader.NoteObject(instance, @__reader);
									}
									@__reader.AppendExtensionData(instance);
								}
								else
								{
									if (instance == null)
									{
										instance = new GuildFightTopGuildDto();
										ProtoReader.NoteObject(instance, @__reader);
									}
									instance.total_point = @__reader.ReadInt32();
								}
							}
							else
							{
								if (instance == null)
								{
									instance = new GuildFightTopGuildDto();
									ProtoReader.NoteObject(instance, @__reader);
								}
								instance.win_count = @__reader.ReadInt32();
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new GuildFightTopGuildDto();
								ProtoReader.NoteObject(instance, @__reader);
							}
							instance.guild_lv = @__reader.ReadInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new GuildFightTopGuildDto();
							ProtoReader.NoteObject(instance, @__reader);
						}
						string text = @__reader.ReadString();
						if (text != null)
						{
							instance.guild_name = text;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new GuildFightTopGuildDto();
						ProtoReader.NoteObject(instance, @__reader);
					}
					instance.guild_id = @__reader.ReadInt32();
				}
			}
			if (instance == null)
			{
				instance = new GuildFightTopGuildDto();
				ProtoReader.NoteObject(instance, @__reader);
			}
			return instance;
		}

		/// <summary>
		/// Writes GuildFightTopMemberDto as fields 1 to 5. player_name at field 2 is optional,
		/// while player_id, player_lv, position and player_point are always written.
		/// </summary>
		private static void Write(GuildFightTopMemberDto obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GuildFightTopMemberDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildFightTopMemberDto), obj.GetType());
			}
			int player_id = obj.player_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(player_id, writer);
			string player_name = obj.player_name;
			if (player_name != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(player_name, writer);
			}
			int player_lv = obj.player_lv;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(player_lv, writer);
			int position = obj.position;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(position, writer);
			int player_point = obj.player_point;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(player_point, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads GuildFightTopMemberDto. Here position is a plain int32 at field 4, unlike the
		/// GuildPosition enum used by GuildMemberBasicDto.
		/// </summary>
		private static GuildFightTopMemberDto Read(GuildFightTopMemberDto instance, ProtoReader @__reader)
		{
			int fieldNumber;
			while ((fieldNumber = @__reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (fieldNumber != 4)
							{
								if (fieldNumber != 5)
								{
									if (instance == null)
									{
										instance = new GuildFightTopMemberDto();
										ProtoReader.NoteObject(instance, @__reader);
									}
									@__reader.AppendExtensionData(instance);
								}
								else
								{
									if (instance == null)
									{
										instance = new GuildFightTopMemberDto();
										ProtoReader.NoteObject(instance, @__reader);
									}
									instance.player_point = @__reader.ReadInt32();
								}
							}
							else
							{
								if (instance == null)
								{
									instance = new GuildFightTopMemberDto();
									ProtoReader.NoteObject(instance, @__reader);
								}
								instance.position = @__reader.ReadInt32();
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new GuildFightTopMemberDto();
								ProtoReader.NoteObject(instance, @__reader);
							}
							instance.player_lv = @__reader.ReadInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new GuildFightTopMemberDto();
							ProtoReader.NoteObject(instance, @__reader);
						}
						string text = @__reader.ReadString();
						if (text != null)
						{
							instance.player_name = text;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new GuildFightTopMemberDto();
						ProtoReader.NoteObject(instance, @__reader);
					}
					instance.player_id = @__reader.ReadInt32();
				}
			}
			if (instance == null)
			{
				instance = new GuildFightTopMemberDto();
				ProtoReader.NoteObject(instance, @__reader);
			}
			return instance;
		}

		/// <summary>
		/// Writes GuildLevelUpDto as two always-present int32 fields, new_level and build_degree,
		/// followed by extension data.
		/// </summary>
		private static void Write(GuildLevelUpDto obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GuildLevelUpDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildLevelUpDto), obj.GetType());
			}
			int new_level = obj.new_level;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(new_level, writer);
			int build_degree = obj.build_degree;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(build_degree, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads GuildLevelUpDto from fields 1 and 2. Every other field number is appended as
		/// extension data.
		/// </summary>
		private static GuildLevelUpDto Read(GuildLevelUpDto instance, ProtoReader @__reader)
		{
			int fieldNumber;
			while ((fieldNumber = @__reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (instance == null)
						{
							instance = new GuildLevelUpDto();
							ProtoReader.NoteObject(instance, @__reader);
						}
						@__reader.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							instance = new GuildLevelUpDto();
							ProtoReader.NoteObject(instance, @__reader);
						}
						instance.build_degree = @__reader.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new GuildLevelUpDto();
						ProtoReader.NoteObject(instance, @__reader);
					}
					instance.new_level = @__reader.ReadInt32();
				}
			}
			if (instance == null)
			{
				instance = new GuildLevelUpDto();
				ProtoReader.NoteObject(instance, @__reader);
			}
			return instance;
		}

		/// <summary>
		/// Writes GuildLevelUpRequest with its single int32 field, next_level, as field 1.
		/// </summary>
		private static void Write(GuildLevelUpRequest obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GuildLevelUpRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildLevelUpRequest), obj.GetType());
			}
			int next_level = obj.next_level;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(next_level, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads GuildLevelUpRequest. Only field 1 is recognised, and anything else is kept as
		/// extension data.
		/// </summary>
		private static GuildLevelUpRequest Read(GuildLevelUpRequest instance, ProtoReader @__reader)
		{
			int fieldNumber;
			while ((fieldNumber = @__reader.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (instance == null)
					{
						instance = new GuildLevelUpRequest();
						ProtoReader.NoteObject(instance, @__reader);
					}
					@__reader.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new GuildLevelUpRequest();
						ProtoReader.NoteObject(instance, @__reader);
					}
					instance.next_level = @__reader.ReadInt32();
				}
			}
			if (instance == null)
			{
				instance = new GuildLevelUpRequest();
				ProtoReader.NoteObject(instance, @__reader);
			}
			return instance;
		}

		/// <summary>
		/// GuildLevelUpResponse has no known fields, so after the subtype check only its extension
		/// data is written.
		/// </summary>
		private static void Write(GuildLevelUpResponse obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GuildLevelUpResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildLevelUpResponse), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field header found for GuildLevelUpResponse goes into extension data. An empty
		/// message still returns a new instance.
		/// </summary>
		private static GuildLevelUpResponse Read(GuildLevelUpResponse instance, ProtoReader @__reader)
		{
			int fieldNumber;
			while ((fieldNumber = @__reader.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					instance = new GuildLevelUpResponse();
					ProtoReader.NoteObject(instance, @__reader);
				}
				@__reader.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				instance = new GuildLevelUpResponse();
				ProtoReader.NoteObject(instance, @__reader);
			}
			return instance;
		}

		/// <summary>
		/// Writes GuildMemberBasicDto as thirteen fields in order. Field 4 (name) is optional.
		/// Field 5 is the GuildPosition enum, encoded inline, and the other fields are int32 or
		/// boolean values that are always written.
		/// </summary>
		private static void Write(GuildMemberBasicDto obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GuildMemberBasicDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildMemberBasicDto), obj.GetType());
			}
			int player_id = obj.player_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(player_id, writer);
			int profession = obj.profession;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(profession, writer);
			int level = obj.level;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
			string text = obj.name;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(text, writer);
			}
			// position is encoded as VicePresident 1, General 2, Elites 3, Normal 4, Applyer 5 and
			// Invite 6. For example, GPOS_Elites writes 3.
			GuildPosition position = obj.position;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			GuildPosition guildPosition = position;
			if (guildPosition != GuildPosition.GPOS_VicePresident)
			{
				if (guildPosition == GuildPosition.GPOS_General)
				{
					ProtoWriter.WriteInt32(2, writer);
				}
				else if (guildPosition == GuildPosition.GPOS_Elites)
				{
					ProtoWriter.WriteInt32(3, writer);
				}
				else if (guildPosition == GuildPosition.GPOS_Normal)
				{
					ProtoWriter.WriteInt32(4, writer);
				}
				else if (guildPosition == GuildPosition.GPOS_Applyer)
				{
					ProtoWriter.WriteInt32(5, writer);
				}
				else if (guildPosition == GuildPosition.GPOS_Invite)
				{
					ProtoWriter.WriteInt32(6, writer);
				}
				else
				{
					// An unmapped GuildPosition throws here after fields 1 to 4 and the field 5
					// header are already in the writer, so the output is left partly written.
					ProtoWriter.ThrowEnumException(writer, guildPosition);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			// Fields 6 to 13 follow in order: the weekly guild gold and build degree, the online
			// flag, offline_time, the two totals, contribution and total_contribution.
			int weekly_get_guild_gold = obj.weekly_get_guild_gold;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(weekly_get_guild_gold, writer);
			int weekly_get_build_degree = obj.weekly_get_build_degree;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(weekly_get_build_degree, writer);
			bool online = obj.online;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(online, writer);
			int offline_time = obj.offline_time;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(offline_time, writer);
			int total_guild_gold = obj.total_guild_gold;
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(total_guild_gold, writer);
			int total_guild_build_degree = obj.total_guild_build_degree;
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(total_guild_build_degree, writer);
			int contribution = obj.contribution;
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(contribution, writer);
			int total_contribution = obj.total_contribution;
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(total_contribution, writer);
			// Unknown fields kept on the object are emitted after field 13.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
