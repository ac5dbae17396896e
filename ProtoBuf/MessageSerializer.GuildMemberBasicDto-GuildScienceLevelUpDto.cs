/*
 * Serializes a set of guild-related message types and enums to and from protobuf-net streams, with
 * one static Write and one static Read overload for each type. Each Write first rejects derived
 * runtime types. It then emits the fields by field number and wire type, and ends by appending any
 * stored extension data. Each Read loops over field headers and creates the target object only
 * when the first field arrives. It registers that object with NoteObject and keeps unknown fields
 * as extension data, so a later Write can send them again. GuildMemberDto and GuildMemberJoinDto
 * nest a GuildMemberBasicDto inside a sub-item and delegate to that type's Read and Write
 * overloads. Enums are mapped to explicit wire integers, and any value outside the mapping goes to
 * ThrowEnumException.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System;
using System.Collections.Generic;

namespace ProtoBuf
{
	public sealed partial class MessageSerializer : TypeModel
	{
		/// <summary>
		/// Merges fields into a when it is non-null; otherwise a new instance is created on the
		/// first field. The loop stops when ReadFieldHeader returns zero or less, which marks the
		/// end of the current message or sub-item.
		/// </summary>
		private static GuildMemberBasicDto Read(GuildMemberBasicDto a, ProtoReader b)
		{
			// Keeps the last decoded position across loop passes. The enum switch in case 5
			// assigns it as the fallback if ThrowEnumException returns, so on the first pass that
			// fallback is the enum's default value.
			GuildPosition position = default(GuildPosition);
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						// Registers the freshly created instance with the reader before any of its
						// fields are set.
						ProtoReader.NoteObject(a, b);
					}
					a.player_id = b.ReadInt32();
					continue;
				case 2:
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						ProtoReader.NoteObject(a, b);
					}
					a.profession = b.ReadInt32();
					continue;
				case 3:
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						ProtoReader.NoteObject(a, b);
					}
					a.level = b.ReadInt32();
					continue;
				case 4:
				{
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						ProtoReader.NoteObject(a, b);
					}
					string text = b.ReadString();
					// If ReadString yields null, the existing name is kept rather than being
					// overwritten with null.
					if (text != null)
					{
						a.name = text;
					}
					continue;
				}
				case 5:
				{
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						ProtoReader.NoteObject(a, b);
					}
					// Wire values 1 to 6 map to positions in the same order as the GuildPosition
					// Read overload: for example, 3 becomes Deacon and 6 becomes Newbie. Any other
					// value, such as 0 or 7, is passed to ThrowEnumException.
					int num2 = b.ReadInt32();
					GuildPosition guildPosition;
					switch (num2)
					{
					case 1:
						guildPosition = GuildPosition.Boss;
						break;
					case 2:
						guildPosition = GuildPosition.ViceBoss;
						break;
					case 3:
						guildPosition = GuildPosition.Deacon;
						break;
					case 4:
						guildPosition = GuildPosition.Elite;
						break;
					case 5:
						guildPosition = GuildPosition.Member;
						break;
					case 6:
						guildPosition = GuildPosition.Newbie;
						break;
					default:
						b.ThrowEnumException(typeof(GuildPosition), num2);
						guildPosition = position;
						break;
					}
					position = guildPosition;
					a.position = position;
					continue;
				}
				case 6:
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						ProtoReader.NoteObject(a, b);
					}
					a.weekly_get_guild_gold = b.ReadInt32();
					continue;
				case 7:
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						ProtoReader.NoteObject(a, b);
					}
					a.weekly_get_build_degree = b.ReadInt32();
					continue;
				case 8:
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						ProtoReader.NoteObject(a, b);
					}
					// The member's online flag is read as a varint boolean, so any non-zero wire
					// value is read as true.
					a.online = b.ReadBoolean();
					continue;
				case 9:
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						ProtoReader.NoteObject(a, b);
					}
					a.offline_time = b.ReadInt32();
					continue;
				case 10:
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						ProtoReader.NoteObject(a, b);
					}
					a.total_guild_gold = b.ReadInt32();
					continue;
				case 11:
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						ProtoReader.NoteObject(a, b);
					}
					a.total_guild_build_degree = b.ReadInt32();
					continue;
				case 12:
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						ProtoReader.NoteObject(a, b);
					}
					a.contribution = b.ReadInt32();
					continue;
				case 13:
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						ProtoReader.NoteObject(a, b);
					}
					a.total_contribution = b.ReadInt32();
					continue;
				default:
					if (a == null)
					{
						a = new GuildMemberBasicDto();
						ProtoReader.NoteObject(a, b);
					}
					// Unknown field numbers are stored on the object as extension data instead of
					// being dropped. The matching Write call appends them back after the known
					// fields.
					b.AppendExtensionData(a);
					continue;
				}
			}
			// A message with no fields still returns a new, registered instance, so callers never
			// receive null from this method.
			if (a == null)
			{
				a = new GuildMemberBasicDto();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		/// <summary>
		/// Throws for any subclass of GuildMemberBlessingDto, because only this exact type's field
		/// layout is written here. The name is skipped when null, but both integers are written
		/// even when they are 0.
		/// </summary>
		private static void Write(GuildMemberBlessingDto a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GuildMemberBlessingDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildMemberBlessingDto), a.GetType());
			}
			string name = a.name;
			if (name != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				ProtoWriter.WriteString(name, b);
			}
			// Both integer fields are written unconditionally. A value of 0 therefore still costs
			// a header byte and a value byte: field 2 with 0 encodes as two bytes.
			int blessing_type = a.blessing_type;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(blessing_type, b);
			int add_guild_gold = a.add_guild_gold;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(add_guild_gold, b);
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static GuildMemberBlessingDto Read(GuildMemberBlessingDto a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						a = new GuildMemberBlessingDto();
						ProtoReader.NoteObject(a, b);
					}
					string text = b.ReadString();
					if (text != null)
					{
						a.name = text;
					}
					continue;
				}
				case 2:
					if (a == null)
					{
						a = new GuildMemberBlessingDto();
						ProtoReader.NoteObject(a, b);
					}
					a.blessing_type = b.ReadInt32();
					continue;
				case 3:
					if (a == null)
					{
						a = new GuildMemberBlessingDto();
						ProtoReader.NoteObject(a, b);
					}
					a.add_guild_gold = b.ReadInt32();
					continue;
				default:
					if (a == null)
					{
						a = new GuildMemberBlessingDto();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
					continue;
				}
			}
			if (a == null)
			{
				a = new GuildMemberBlessingDto();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		/// <summary>
		/// Writes the name when non-null and always writes cfg_id. build_degree is written only
		/// when non-zero.
		/// </summary>
		private static void Write(GuildMemberContributeDto a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GuildMemberContributeDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildMemberContributeDto), a.GetType());
			}
			string name = a.name;
			if (name != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				ProtoWriter.WriteString(name, b);
			}
			int cfg_id = a.cfg_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(cfg_id, b);
			int build_degree = a.build_degree;
			// When build_degree is 0, nothing is written for field 3. On read, build_degree then
			// keeps whatever value the target instance already holds.
			if (build_degree != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(build_degree, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Same lazy-create, read-until-end pattern as the other Read overloads, covering fields 1
		/// to 3.
		/// </summary>
		private static GuildMemberContributeDto Read(GuildMemberContributeDto a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						a = new GuildMemberContributeDto();
						ProtoReader.NoteObject(a, b);
					}
					string text = b.ReadString();
					if (text != null)
					{
						a.name = text;
					}
					continue;
				}
				case 2:
					if (a == null)
					{
						a = new GuildMemberContributeDto();
						ProtoReader.NoteObject(a, b);
					}
					a.cfg_id = b.ReadInt32();
					continue;
				case 3:
					if (a == null)
					{
						a = new GuildMemberContributeDto();
						ProtoReader.NoteObject(a, b);
					}
					a.build_degree = b.ReadInt32();
					continue;
				default:
					if (a == null)
					{
						a = new GuildMemberContributeDto();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
					continue;
				}
			}
			if (a == null)
			{
				a = new GuildMemberContributeDto();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		/// <summary>
		/// Writes the nested basic info as field 1, then the seven integer fields in field-number
		/// order.
		/// </summary>
		private static void Write(GuildMemberDto a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GuildMemberDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildMemberDto), a.GetType());
			}
			GuildMemberBasicDto member_basic_info = a.member_basic_info;
			if (member_basic_info != null)
			{
				// A nested message is length-delimited, so the header uses WireType.String.
				// StartSubItem and EndSubItem surround the inner Write, and the token from
				// StartSubItem must be handed back to EndSubItem so the length can be settled.
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(member_basic_info, b);
				Write(member_basic_info, b);
				ProtoWriter.EndSubItem(token, b);
			}
			int join_time = a.join_time;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(join_time, b);
			int blessing_cfg_id = a.blessing_cfg_id;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(blessing_cfg_id, b);
			int courage_tree_level = a.courage_tree_level;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(courage_tree_level, b);
			int wisdom_tree_level = a.wisdom_tree_level;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(wisdom_tree_level, b);
			int justice_tree_level = a.justice_tree_level;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(justice_tree_level, b);
			int weekly_contribution = a.weekly_contribution;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(weekly_contribution, b);
			// Field numbers go from 7 straight to 9. The Read overload has no case 8 either, so an
			// incoming field 8 ends up in extension data.
			int weekly_finished_task_count = a.weekly_finished_task_count;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(weekly_finished_task_count, b);
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads member data, with field 1 decoded as a nested GuildMemberBasicDto and fields 2 to
		/// 7 and 9 as plain integers.
		/// </summary>
		private static GuildMemberDto Read(GuildMemberDto a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						a = new GuildMemberDto();
						ProtoReader.NoteObject(a, b);
					}
					// The current nested value is passed in, so a repeated field 1 merges into the
					// same GuildMemberBasicDto rather than replacing it.
					GuildMemberBasicDto member_basic_info = a.member_basic_info;
					// Scopes the reader to the nested message's length so that the inner Read loop
					// ends at the sub-item boundary and not at the end of the outer message.
					SubItemToken token = ProtoReader.StartSubItem(b);
					GuildMemberBasicDto guildMemberBasicDto = Read(member_basic_info, b);
					ProtoReader.EndSubItem(token, b);
					// The GuildMemberBasicDto Read always returns an instance, so an empty nested
					// message still sets member_basic_info to a new object.
					if (guildMemberBasicDto != null)
					{
						a.member_basic_info = guildMemberBasicDto;
					}
					continue;
				}
				case 2:
					if (a == null)
					{
						a = new GuildMemberDto();
						ProtoReader.NoteObject(a, b);
					}
					a.join_time = b.ReadInt32();
					continue;
				case 3:
					if (a == null)
					{
						a = new GuildMemberDto();
						ProtoReader.NoteObject(a, b);
					}
					a.blessing_cfg_id = b.ReadInt32();
					continue;
				case 4:
					if (a == null)
					{
						a = new GuildMemberDto();
						ProtoReader.NoteObject(a, b);
					}
					a.courage_tree_level = b.ReadInt32();
					continue;
				case 5:
					if (a == null)
					{
						a = new GuildMemberDto();
						ProtoReader.NoteObject(a, b);
					}
					a.wisdom_tree_level = b.ReadInt32();
					continue;
				case 6:
					if (a == null)
					{
						a = new GuildMemberDto();
						ProtoReader.NoteObject(a, b);
					}
					a.justice_tree_level = b.ReadInt32();
					continue;
				case 7:
					if (a == null)
					{
						a = new GuildMemberDto();
						ProtoReader.NoteObject(a, b);
					}
					a.weekly_contribution = b.ReadInt32();
					continue;
				case 9:
					if (a == null)
					{
						a = new GuildMemberDto();
						ProtoReader.NoteObject(a, b);
					}
					a.weekly_finished_task_count = b.ReadInt32();
					continue;
				default:
					if (a == null)
					{
						a = new GuildMemberDto();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
					continue;
				}
			}
			if (a == null)
			{
				a = new GuildMemberDto();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		/// <summary>
		/// Writes only the nested new_member, as field 1, when it is non-null, followed by any
		/// extension data.
		/// </summary>
		private static void Write(GuildMemberJoinDto a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GuildMemberJoinDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildMemberJoinDto), a.GetType());
			}
			GuildMemberBasicDto new_member = a.new_member;
			if (new_member != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(new_member, b);
				Write(new_member, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Only field 1 is known. Every other field number is stored as extension data on the join
		/// message.
		/// </summary>
		private static GuildMemberJoinDto Read(GuildMemberJoinDto a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						a = new GuildMemberJoinDto();
						ProtoReader.NoteObject(a, b);
					}
					// Passes the existing new_member so that nested fields merge into it. The
					// sub-item token limits the inner read to the nested bytes.
					GuildMemberBasicDto new_member = a.new_member;
					SubItemToken token = ProtoReader.StartSubItem(b);
					GuildMemberBasicDto guildMemberBasicDto = Read(new_member, b);
					ProtoReader.EndSubItem(token, b);
					if (guildMemberBasicDto != null)
					{
						a.new_member = guildMemberBasicDto;
					}
					continue;
				}
				default:
					if (a == null)
					{
						a = new GuildMemberJoinDto();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
					continue;
				}
			}
			if (a == null)
			{
				a = new GuildMemberJoinDto();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		/// <summary>
		/// be_kicked and quiter_id are always written. The two names are written under different
		/// conditions.
		/// </summary>
		private static void Write(GuildMemberQuitDto a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GuildMemberQuitDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildMemberQuitDto), a.GetType());
			}
			bool be_kicked = a.be_kicked;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteBoolean(be_kicked, b);
			int quiter_id = a.quiter_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(quiter_id, b);
			string quiter_name = a.quiter_name;
			if (quiter_name != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				ProtoWriter.WriteString(quiter_name, b);
			}
			string operater_name = a.operater_name;
			// operater_name is skipped when it is null or empty, whereas quiter_name above is
			// written even when empty. An empty operater_name therefore does not survive a round
			// trip as a field, and on read the target keeps its existing value.
			if (operater_name != null && operater_name != "")
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				ProtoWriter.WriteString(operater_name, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads the quit message's four fields. Each string field keeps its previous value when
		/// ReadString yields null.
		/// </summary>
		private static GuildMemberQuitDto Read(GuildMemberQuitDto a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (a == null)
					{
						a = new GuildMemberQuitDto();
						ProtoReader.NoteObject(a, b);
					}
					a.be_kicked = b.ReadBoolean();
					continue;
				case 2:
					if (a == null)
					{
						a = new GuildMemberQuitDto();
						ProtoReader.NoteObject(a, b);
					}
					a.quiter_id = b.ReadInt32();
					continue;
				case 3:
				{
					if (a == null)
					{
						a = new GuildMemberQuitDto();
						ProtoReader.NoteObject(a, b);
					}
					string text = b.ReadString();
					if (text != null)
					{
						a.quiter_name = text;
					}
					continue;
				}
				case 4:
				{
					if (a == null)
					{
						a = new GuildMemberQuitDto();
						ProtoReader.NoteObject(a, b);
					}
					string text = b.ReadString();
					if (text != null)
					{
						a.operater_name = text;
					}
					continue;
				}
				default:
					if (a == null)
					{
						a = new GuildMemberQuitDto();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
					continue;
				}
			}
			if (a == null)
			{
				a = new GuildMemberQuitDto();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		/// <summary>
		/// Writes guild_id and notice_id unconditionally, then param as a repeated string field.
		/// </summary>
		private static void Write(GuildNoticeDto a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GuildNoticeDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildNoticeDto), a.GetType());
			}
			int guild_id = a.guild_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(guild_id, b);
			int notice_id = a.notice_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(notice_id, b);
			List<string> param = a.param;
			if (param != null)
			{
				List<string> val = param;
				foreach (string item in val)
				{
					// Each list entry gets its own field-3 header, because strings are
					// length-delimited and are not packed. For example, a list of two strings
					// produces two separate field-3 entries.
					ProtoWriter.WriteFieldHeader(3, WireType.String, b);
					ProtoWriter.WriteString(item, b);
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads guild_id and notice_id as integers. Field 3 is collected as a run of repeated
		/// strings.
		/// </summary>
		private static GuildNoticeDto Read(GuildNoticeDto a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					if (a == null)
					{
						a = new GuildNoticeDto();
						ProtoReader.NoteObject(a, b);
					}
					a.guild_id = b.ReadInt32();
					continue;
				case 2:
					if (a == null)
					{
						a = new GuildNoticeDto();
						ProtoReader.NoteObject(a, b);
					}
					a.notice_id = b.ReadInt32();
					continue;
				case 3:
				{
					if (a == null)
					{
						a = new GuildNoticeDto();
						ProtoReader.NoteObject(a, b);
					}
					List<string> param = a.param;
					if (param == null)
					{
						param = new List<string>();
					}
					// Reads consecutive field-3 entries in one pass. TryReadFieldHeader consumes
					// the next header only when it carries the same field number; otherwise it
					// leaves the header for the outer ReadFieldHeader loop.
					int fieldNumber = b.FieldNumber;
					do
					{
						param.Add(b.ReadString());
					}
					while (b.TryReadFieldHeader(fieldNumber));
					continue;
				}
				default:
					if (a == null)
					{
						a = new GuildNoticeDto();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
					continue;
				}
			}
			if (a == null)
			{
				a = new GuildNoticeDto();
				ProtoReader.NoteObject(a, b);
			}
			return a;
		}

		/// <summary>
		/// Writes the enum as field 1, using wire values 101 to 106; for example,
		/// NoticeTypeQuitGuild is written as 103. A value outside the six listed members reaches
		/// ThrowEnumException after the header has already been written.
		/// </summary>
		private static void Write(GuildNoticeEnum a, ProtoWriter b)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			if (a == GuildNoticeEnum.NoticeTypeJoinGuild)
			{
				ProtoWriter.WriteInt32(101, b);
				return;
			}
			if (a == GuildNoticeEnum.NoticeTypeKickSomeone)
			{
				ProtoWriter.WriteInt32(102, b);
				return;
			}
			if (a == GuildNoticeEnum.NoticeTypeQuitGuild)
			{
				ProtoWriter.WriteInt32(103, b);
				return;
			}
			if (a == GuildNoticeEnum.NoticeTypeIntroUpdate)
			{
				ProtoWriter.WriteInt32(104, b);
				return;
			}
			if (a == GuildNoticeEnum.NoticeTypeUnionApply)
			{
				ProtoWriter.WriteInt32(105, b);
				return;
			}
			if (a == GuildNoticeEnum.NoticeTypeHelpSomeone)
			{
				ProtoWriter.WriteInt32(106, b);
				return;
			}
			ProtoWriter.ThrowEnumException(b, a);
		}

		/// <summary>
		/// Maps wire values 101 to 106 back to members; for example, 105 becomes
		/// NoticeTypeUnionApply. Any other value, such as 100 or 107, goes to ThrowEnumException,
		/// and the default result is returned only if that call returns.
		/// </summary>
		private static GuildNoticeEnum Read(GuildNoticeEnum a, ProtoReader b)
		{
			GuildNoticeEnum result = default(GuildNoticeEnum);
			int value = b.ReadInt32();
			switch (value)
			{
			case 101:
				return GuildNoticeEnum.NoticeTypeJoinGuild;
			case 102:
				return GuildNoticeEnum.NoticeTypeKickSomeone;
			case 103:
				return GuildNoticeEnum.NoticeTypeQuitGuild;
			case 104:
				return GuildNoticeEnum.NoticeTypeIntroUpdate;
			case 105:
				return GuildNoticeEnum.NoticeTypeUnionApply;
			case 106:
				return GuildNoticeEnum.NoticeTypeHelpSomeone;
			default:
				b.ThrowEnumException(typeof(GuildNoticeEnum), value);
				return result;
			}
		}

		/// <summary>
		/// Writes the operation as field 1 with wire values 1 to 11, following the order of the
		/// checks. For example, GuildOp_DismissGuild is written as 7 and GuildOp_ChangeLogo as 11.
		/// </summary>
		private static void Write(GuildOp a, ProtoWriter b)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			if (a == GuildOp.GuildOp_Create)
			{
				ProtoWriter.WriteInt32(1, b);
				return;
			}
			if (a == GuildOp.GuildOp_Join)
			{
				ProtoWriter.WriteInt32(2, b);
				return;
			}
			if (a == GuildOp.GuildOp_Quit)
			{
				ProtoWriter.WriteInt32(3, b);
				return;
			}
			if (a == GuildOp.GuildOp_ActiveQuit)
			{
				ProtoWriter.WriteInt32(4, b);
				return;
			}
			if (a == GuildOp.GuildOp_ApplyOverride)
			{
				ProtoWriter.WriteInt32(5, b);
				return;
			}
			if (a == GuildOp.GuildOp_UpdateIntro)
			{
				ProtoWriter.WriteInt32(6, b);
				return;
			}
			if (a == GuildOp.GuildOp_DismissGuild)
			{
				ProtoWriter.WriteInt32(7, b);
				return;
			}
			if (a == GuildOp.GuildOp_ManagerFire)
			{
				ProtoWriter.WriteInt32(8, b);
				return;
			}
			if (a == GuildOp.GuildOp_ManagerScience)
			{
				ProtoWriter.WriteInt32(9, b);
				return;
			}
			if (a == GuildOp.GuildOp_ChangeBoss)
			{
				ProtoWriter.WriteInt32(10, b);
				return;
			}
			if (a == GuildOp.GuildOp_ChangeLogo)
			{
				ProtoWriter.WriteInt32(11, b);
				return;
			}
			ProtoWriter.ThrowEnumException(b, a);
		}

		/// <summary>
		/// Reverses the Write mapping, so 1 becomes GuildOp_Create and 11 becomes
		/// GuildOp_ChangeLogo. Values outside 1 to 11 go to ThrowEnumException, and the default
		/// result is returned only if that call returns.
		/// </summary>
		private static GuildOp Read(GuildOp a, ProtoReader b)
		{
			GuildOp result = default(GuildOp);
			int value = b.ReadInt32();
			switch (value)
			{
			case 1:
				return GuildOp.GuildOp_Create;
			case 2:
				return GuildOp.GuildOp_Join;
			case 3:
				return GuildOp.GuildOp_Quit;
			case 4:
				return GuildOp.GuildOp_ActiveQuit;
			case 5:
				return GuildOp.GuildOp_ApplyOverride;
			case 6:
				return GuildOp.GuildOp_UpdateIntro;
			case 7:
				return GuildOp.GuildOp_DismissGuild;
			case 8:
				return GuildOp.GuildOp_ManagerFire;
			case 9:
				return GuildOp.GuildOp_ManagerScience;
			case 10:
				return GuildOp.GuildOp_ChangeBoss;
			case 11:
				return GuildOp.GuildOp_ChangeLogo;
			default:
				b.ThrowEnumException(typeof(GuildOp), value);
				return result;
			}
		}

		/// <summary>
		/// Uses the same 1 to 6 mapping that the GuildMemberBasicDto Read decodes inline for its
		/// position field: Boss is 1, Member is 5 and Newbie is 6. Any other value throws through
		/// ThrowEnumException.
		/// </summary>
		private static void Write(GuildPosition a, ProtoWriter b)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			if (a == GuildPosition.Boss)
			{
				ProtoWriter.WriteInt32(1, b);
				return;
			}
			if (a == GuildPosition.ViceBoss)
			{
				ProtoWriter.WriteInt32(2, b);
				return;
			}
			if (a == GuildPosition.Deacon)
			{
				ProtoWriter.WriteInt32(3, b);
				return;
			}
			if (a == GuildPosition.Elite)
			{
				ProtoWriter.WriteInt32(4, b);
				return;
			}
			if (a == GuildPosition.Member)
			{
				ProtoWriter.WriteInt32(5, b);
				return;
			}
			if (a == GuildPosition.Newbie)
			{
				ProtoWriter.WriteInt32(6, b);
				return;
			}
			ProtoWriter.ThrowEnumException(b, a);
		}

		/// <summary>
		/// Decodes a standalone position value with the same table as Write. An unknown value such
		/// as 0 reaches ThrowEnumException.
		/// </summary>
		private static GuildPosition Read(GuildPosition a, ProtoReader b)
		{
			GuildPosition result = default(GuildPosition);
			int value = b.ReadInt32();
			switch (value)
			{
			case 1:
				return GuildPosition.Boss;
			case 2:
				return GuildPosition.ViceBoss;
			case 3:
				return GuildPosition.Deacon;
			case 4:
				return GuildPosition.Elite;
			case 5:
				return GuildPosition.Member;
			case 6:
				return GuildPosition.Newbie;
			default:
				b.ThrowEnumException(typeof(GuildPosition), value);
				return result;
			}
		}

		/// <summary>
		/// Writes the science type, new level and guild gold unconditionally, then the operator
		/// name when it is non-null, followed by extension data.
		/// </summary>
		private static void Write(GuildScienceLevelUpDto a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GuildScienceLevelUpDto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GuildScienceLevelUpDto), a.GetType());
			}
			ScienceType science_type = a.science_type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// The science type is encoded inline: Courage is 1, Wisdom is 2 and Justice is 3. The
			// field-1 header is written before the value is checked, so an unmapped value reaches
			// ThrowEnumException after that header.
			ScienceType scienceType = science_type;
			if (scienceType == ScienceType.Courage)
			{
				ProtoWriter.WriteInt32(1, b);
			}
			else if (scienceType == ScienceType.Wisdom)
			{
				ProtoWriter.WriteInt32(2, b);
			}
			else if (scienceType == ScienceType.Justice)
			{
				ProtoWriter.WriteInt32(3, b);
			}
			else
			{
				ProtoWriter.ThrowEnumException(b, scienceType);
			}
			int new_level = a.new_level;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(new_level, b);
			int guild_gold = a.guild_gold;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(guild_gold, b);
			string operater_name = a.operater_name;
			// Only null skips this field. An empty operater_name is still written as a zero-length
			// string, which differs from the null-or-empty check in the GuildMemberQuitDto Write.
			if (operater_name != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				ProtoWriter.WriteString(operater_name, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
	}
}
