/*
 * Hand-written protobuf-net read and write routines for game protocol messages and enums, kept as
 * static overloads on the serializer. A message Read pulls field headers until the reader returns
 * 0, creates the instance only when the first field arrives, and registers it with the reader
 * through NoteObject. It fills known field numbers, sends any other number to AppendExtensionData,
 * and returns an empty instance if the message had no fields. A message Write first rejects
 * subclasses, then writes fields, nesting child messages between StartSubItem and EndSubItem, and
 * ends by appending stored extension data. Enum overloads map each named member to a fixed integer
 * and throw on any other value.
 */
namespace ProtoBuf
{
    using System;
    using System.Collections.Generic;
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;

	/// <summary>
	/// C#序列化协议
	/// </summary>
	public sealed partial class MessageSerializer : TypeModel
	{

		#region Read/Write SkillTarget
		/// <summary>
		/// Decodes a SkillTarget by field number, filling ints with ReadInt32 and flags with
		/// ReadBoolean; a caller may pass an existing instance to merge into or null to have one
		/// created.
		/// </summary>
		private static SkillTarget Read(SkillTarget value, ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
			// loop; a repeated number simply overwrites the earlier value, so the last occurrence
			// wins.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						// The null check repeats in every case because any field may come first;
						// the first field to arrive creates and registers the instance, and later
						// fields reuse it.
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.position_id = source.ReadInt32();
						continue;
					case 2:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.dodge_ok = source.ReadBoolean();
						continue;
					case 3:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.parry_ok = source.ReadBoolean();
						continue;
					case 4:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.crit_ok = source.ReadBoolean();
						continue;
					// Field number 5 has no case here, and neither do 9 and 17, so those numbers
					// reach the default branch and are kept as extension data rather than dropped.
					case 6:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.iron_body_ok = source.ReadBoolean();
						continue;
					case 7:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.damage = source.ReadInt32();
						continue;
					case 8:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.tolerance_value = source.ReadInt32();
						continue;
					case 10:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.kill_ok = source.ReadBoolean();
						continue;
					case 11:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.shielded_damage = source.ReadInt32();
						continue;
					case 12:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.trigger_add_damage_adjust_buff_id = source.ReadInt32();
						continue;
					case 13:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.trigger_reduce_deadly_damage_buff_id = source.ReadInt32();
						continue;
					case 14:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.resist_deadly_hit_buff_id = source.ReadInt32();
						continue;
					case 15:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.resisted_deadly_hit_buff_id = source.ReadInt32();
						continue;
					case 16:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.trigger_immune_buff_id = source.ReadInt32();
						continue;
					case 18:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.trigger_add_hp_by_damage_buff_id = source.ReadInt32();
						continue;
					case 19:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.trigger_add_hp_by_damage_value = source.ReadInt32();
						continue;
					case 20:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.trigger_hit_by_other_add_energy_buff_id = source.ReadInt32();
						continue;
					case 21:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.trigger_hit_by_other_add_energy_value = source.ReadInt32();
						continue;
					case 22:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.trigger_turn_back_progress_bar_value = source.ReadInt32();
						continue;
					case 23:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.protect_back_buff_id = source.ReadInt32();
						continue;
					case 24:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.trigger_energy_to_hp_when_die_buff_id = source.ReadInt32();
						continue;
					case 25:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.trigger_dead_fly = source.ReadBoolean();
						continue;
					case 26:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.trigger_juesha = source.ReadBoolean();
						continue;
					case 27:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.trigger_add_damage_adjust_count = source.ReadInt32();
						continue;
					case 28:
						if (value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						value.couple_save_buff_id = source.ReadInt32();
						continue;
					// Any number not listed above, such as 5, is copied raw into the object's
					// extension data so that a later Write can emit it again unchanged.
					default:
						if(value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
						source.AppendExtensionData((IExtensible)value);
						break;
				}
			}
			// Reached with value still null only when the message had no fields at all; the caller
			// then gets a fresh SkillTarget with default members rather than null.
			if(value == null) {value = new SkillTarget(); ProtoReader.NoteObject(value, source);}
			return value;
		}
		#endregion

		#region Read/Write SkillType
		/// <summary>
		/// Writes the enum under field header 1 as a varint of its numeric value; a value outside
		/// the six named members goes to ThrowEnumException instead of being written.
		/// </summary>
		private static void Write(SkillType value, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			if(value == SkillType.PHYSICAL) {ProtoWriter.WriteInt32((int)SkillType.PHYSICAL, dest); }
				else if(value == SkillType.MAGIC) {ProtoWriter.WriteInt32((int)SkillType.MAGIC, dest); }
				else if(value == SkillType.REAL) {ProtoWriter.WriteInt32((int)SkillType.REAL, dest); }
				else if(value == SkillType.PASSIVE) {ProtoWriter.WriteInt32((int)SkillType.PASSIVE, dest); }
				else if(value == SkillType.TALENT) {ProtoWriter.WriteInt32((int)SkillType.TALENT, dest); }
				else if(value == SkillType.NORMAL) {ProtoWriter.WriteInt32((int)SkillType.NORMAL, dest); }
				else ProtoWriter.ThrowEnumException(dest, value);
		}

		/// <summary>
		/// Reads the raw varint without reading a field header, so the caller must already have
		/// consumed the header; the numbers 0 to 5 map in order, for example 2 returns REAL.
		/// </summary>
		private static SkillType Read(SkillType value, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 0: return SkillType.PHYSICAL;
				case 1: return SkillType.MAGIC;
				case 2: return SkillType.REAL;
				case 3: return SkillType.PASSIVE;
				case 4: return SkillType.TALENT;
				case 5: return SkillType.NORMAL;
				default:
					source.ThrowEnumException(typeof(SkillType), num);
					break;
			}
			// Follows the default branch only if ThrowEnumException returns; it gives the method a
			// return value on that path.
			return SkillType.PHYSICAL;
		}
		#endregion

		#region Read/Write SnowActivityDto
		/// <summary>
		/// Field 1 and 2 are written even when zero, so an all-default SnowActivityDto still
		/// produces two small varint fields plus any list items.
		/// </summary>
		private static void Write(SnowActivityDto value, ProtoWriter dest)
		{
			// Only an object whose runtime type is exactly SnowActivityDto passes; a derived
			// instance causes ThrowUnexpectedSubtype, since this routine writes only the base
			// fields.
			if(value.GetType() != typeof(SnowActivityDto)) TypeModel.ThrowUnexpectedSubtype(typeof(SnowActivityDto), value.GetType());
			int val0 = value.snow_lv;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val0, dest);
			int val1 = value.snow_exp;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val1, dest);
			List<SnowInfoDto> val2 = value.snow_info;
			if(val2 != null)
			{
				foreach(SnowInfoDto val3 in val2)
				{
					// Each list element gets its own field-3 header and its own length-prefixed
					// sub-item, so a list of three entries yields three separate field-3 records;
					// a null list writes nothing.
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(val3, dest);
					Write((SnowInfoDto)val3, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Unknown fields kept from an earlier Read are appended last, after every known field.
			ProtoWriter.AppendExtensionData((IExtensible)value, dest);
		}

		/// <summary>
		/// Decodes a SnowActivityDto, reading field 3 as a sequence of nested SnowInfoDto
		/// sub-messages.
		/// </summary>
		private static SnowActivityDto Read(SnowActivityDto value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null) {value = new SnowActivityDto(); ProtoReader.NoteObject(value, source);}
						value.snow_lv = source.ReadInt32();
						continue;
					case 2:
						if (value == null) {value = new SnowActivityDto(); ProtoReader.NoteObject(value, source);}
						value.snow_exp = source.ReadInt32();
						continue;
					case 3:
						if (value == null) {value = new SnowActivityDto(); ProtoReader.NoteObject(value, source);}
						List<SnowInfoDto> val1 = value.snow_info;
						if(val1 == null) val1 = new List<SnowInfoDto>();
						// Keeps the current field number and reads one nested item per pass;
						// TryReadFieldHeader consumes the next header only when it carries the
						// same number, so back-to-back field-3 records are read in one run and any
						// other header is left for the outer loop.
						num = source.FieldNumber; do
						{
							SubItemToken token = ProtoReader.StartSubItem(source);
							// Passing null makes the nested Read build a new SnowInfoDto for each
							// element instead of merging into an earlier one.
							SnowInfoDto item = Read((SnowInfoDto)null, source);
							ProtoReader.EndSubItem(token, source);
							val1.Add(item);
						} while(source.TryReadFieldHeader(num));
						continue;
					default:
						if(value == null) {value = new SnowActivityDto(); ProtoReader.NoteObject(value, source);}
						source.AppendExtensionData((IExtensible)value);
						break;
				}
			}
			if(value == null) {value = new SnowActivityDto(); ProtoReader.NoteObject(value, source);}
			return value;
		}
		#endregion

		#region Read/Write SnowInfoDto
		/// <summary>
		/// Writes name only when it is non-null, but writes score unconditionally, so an instance
		/// with a null name and score 0 still emits field 2.
		/// </summary>
		private static void Write(SnowInfoDto value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(SnowInfoDto)) TypeModel.ThrowUnexpectedSubtype(typeof(SnowInfoDto), value.GetType());
			string val0 = value.name;
			if(val0 != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
			int val1 = value.score;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val1, dest);
			ProtoWriter.AppendExtensionData((IExtensible)value, dest);
		}

		/// <summary>
		/// Decodes a SnowInfoDto; only field 1 (string) and field 2 (int) are known, and anything
		/// else goes to extension data.
		/// </summary>
		private static SnowInfoDto Read(SnowInfoDto value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null) {value = new SnowInfoDto(); ProtoReader.NoteObject(value, source);}
						string val0 = source.ReadString();
						// A null string from the reader leaves any existing name in place, while
						// an empty string does replace it.
						if(val0 != null) value.name = val0;
						continue;
					case 2:
						if (value == null) {value = new SnowInfoDto(); ProtoReader.NoteObject(value, source);}
						value.score = source.ReadInt32();
						continue;
					default:
						if(value == null) {value = new SnowInfoDto(); ProtoReader.NoteObject(value, source);}
						source.AppendExtensionData((IExtensible)value);
						break;
				}
			}
			if(value == null) {value = new SnowInfoDto(); ProtoReader.NoteObject(value, source);}
			return value;
		}
		#endregion

		#region Read/Write SpendType
		/// <summary>
		/// Writes the enum as field 1 with its numeric value; only the five named members are
		/// accepted, and anything else throws through ThrowEnumException.
		/// </summary>
		private static void Write(SpendType value, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			if(value == SpendType.USE_THROUGH_PROP) {ProtoWriter.WriteInt32((int)SpendType.USE_THROUGH_PROP, dest); }
				else if(value == SpendType.TEAM_INFO) {ProtoWriter.WriteInt32((int)SpendType.TEAM_INFO, dest); }
				else if(value == SpendType.MAIL_INFO) {ProtoWriter.WriteInt32((int)SpendType.MAIL_INFO, dest); }
				else if(value == SpendType.GUILD_MIRACLE) {ProtoWriter.WriteInt32((int)SpendType.GUILD_MIRACLE, dest); }
				else if(value == SpendType.ONLINE_TIME_AWARD) {ProtoWriter.WriteInt32((int)SpendType.ONLINE_TIME_AWARD, dest); }
				else ProtoWriter.ThrowEnumException(dest, value);
		}

		/// <summary>
		/// The wire numbers are not contiguous: 0, 3, 4, 5 and 200000 are accepted, so an incoming
		/// 1 or 2 throws instead of mapping to a member.
		/// </summary>
		private static SpendType Read(SpendType value, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 0: return SpendType.USE_THROUGH_PROP;
				case 3: return SpendType.TEAM_INFO;
				case 4: return SpendType.MAIL_INFO;
				case 5: return SpendType.GUILD_MIRACLE;
				// The large value is read as an ordinary varint; for example, 200000 on the wire
				// yields ONLINE_TIME_AWARD.
				case 200000: return SpendType.ONLINE_TIME_AWARD;
				default:
					source.ThrowEnumException(typeof(SpendType), num);
					break;
			}
			// Only reached if the throw in the default branch returns; it supplies a return value
			// on that path.
			return SpendType.USE_THROUGH_PROP;
		}
		#endregion

		#region Read/Write StartCombatRequest
		/// <summary>
		/// StartCombatRequest has no known fields, so after the exact-type check the output holds
		/// only whatever extension data the object carries.
		/// </summary>
		private static void Write(StartCombatRequest value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(StartCombatRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(StartCombatRequest), value.GetType());
			ProtoWriter.AppendExtensionData((IExtensible)value, dest);
		}

		/// <summary>
		/// With no known field numbers, every field that arrives is stored as extension data; an
		/// empty message still produces a new instance.
		/// </summary>
		private static StartCombatRequest Read(StartCombatRequest value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// Creating the instance inside the loop means that even an unknown field turns a
				// null argument into a real object before its data is appended.
				if(value == null) {value = new StartCombatRequest(); ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData((IExtensible)value);
			}
			if(value == null) {value = new StartCombatRequest(); ProtoReader.NoteObject(value, source);}
			return value;
		}
		#endregion

		#region Read/Write StartCombatResponse
		/// <summary>
		/// Same shape as StartCombatRequest: only extension data is written.
		/// </summary>
		private static void Write(StartCombatResponse value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(StartCombatResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(StartCombatResponse), value.GetType());
			ProtoWriter.AppendExtensionData((IExtensible)value, dest);
		}

		/// <summary>
		/// Every incoming field becomes extension data, and an empty payload yields a fresh
		/// StartCombatResponse.
		/// </summary>
		private static StartCombatResponse Read(StartCombatResponse value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if(value == null) {value = new StartCombatResponse(); ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData((IExtensible)value);
			}
			if(value == null) {value = new StartCombatResponse(); ProtoReader.NoteObject(value, source);}
			return value;
		}
		#endregion

		#region Read/Write StartMapExplorationRequest
		/// <summary>
		/// map_config_id is written as field 1 even when it is zero.
		/// </summary>
		private static void Write(StartMapExplorationRequest value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(StartMapExplorationRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(StartMapExplorationRequest), value.GetType());
			int val0 = value.map_config_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val0, dest);
			ProtoWriter.AppendExtensionData((IExtensible)value, dest);
		}

		/// <summary>
		/// Only field 1 maps to map_config_id; any other number goes to extension data.
		/// </summary>
		private static StartMapExplorationRequest Read(StartMapExplorationRequest value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null) {value = new StartMapExplorationRequest(); ProtoReader.NoteObject(value, source);}
						value.map_config_id = source.ReadInt32();
						continue;
					default:
						if(value == null) {value = new StartMapExplorationRequest(); ProtoReader.NoteObject(value, source);}
						source.AppendExtensionData((IExtensible)value);
						break;
				}
			}
			if(value == null) {value = new StartMapExplorationRequest(); ProtoReader.NoteObject(value, source);}
			return value;
		}
		#endregion

		#region Read/Write StartMapExplorationResponse
		/// <summary>
		/// StartMapExplorationResponse has no known fields, so only extension data is written.
		/// </summary>
		private static void Write(StartMapExplorationResponse value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(StartMapExplorationResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(StartMapExplorationResponse), value.GetType());
			ProtoWriter.AppendExtensionData((IExtensible)value, dest);
		}

		/// <summary>
		/// All incoming fields go to extension data, and a new instance is returned when the
		/// payload is empty.
		/// </summary>
		private static StartMapExplorationResponse Read(StartMapExplorationResponse value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if(value == null) {value = new StartMapExplorationResponse(); ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData((IExtensible)value);
			}
			if(value == null) {value = new StartMapExplorationResponse(); ProtoReader.NoteObject(value, source);}
			return value;
		}
		#endregion

		#region Read/Write StartMatchTeamRequest
		/// <summary>
		/// The nested match_condition is written as a length-prefixed field 1 only when it is set;
		/// a null condition leaves the field out entirely.
		/// </summary>
		private static void Write(StartMatchTeamRequest value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(StartMatchTeamRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(StartMatchTeamRequest), value.GetType());
			TeamMatchConditionDto val0 = value.match_condition;
			if(val0 != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(val0, dest);
				Write(val0, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			ProtoWriter.AppendExtensionData((IExtensible)value, dest);
		}

		/// <summary>
		/// Decodes StartMatchTeamRequest, where field 1 holds a nested TeamMatchConditionDto.
		/// </summary>
		private static StartMatchTeamRequest Read(StartMatchTeamRequest value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (value == null) {value = new StartMatchTeamRequest(); ProtoReader.NoteObject(value, source);}
						// The existing condition is handed to the nested Read, so a second field-1
						// record merges into the object already built instead of replacing it.
						TeamMatchConditionDto val0 = value.match_condition;
					SubItemToken token = ProtoReader.StartSubItem(source);
					TeamMatchConditionDto obj = Read(val0, source);
					ProtoReader.EndSubItem(token, source);
					TeamMatchConditionDto val = obj;
					// The nested result is stored only when non-null, so a null result cannot
					// clear an already set condition.
					if(val != null) value.match_condition = val;
						continue;
					default:
						if(value == null) {value = new StartMatchTeamRequest(); ProtoReader.NoteObject(value, source);}
						source.AppendExtensionData((IExtensible)value);
						break;
				}
			}
			if(value == null) {value = new StartMatchTeamRequest(); ProtoReader.NoteObject(value, source);}
			return value;
		}
		#endregion

		#region Read/Write StartMatchTeamResponse
		/// <summary>
		/// StartMatchTeamResponse carries only extension data on write.
		/// </summary>
		private static void Write(StartMatchTeamResponse value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(StartMatchTeamResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(StartMatchTeamResponse), value.GetType());
			ProtoWriter.AppendExtensionData((IExtensible)value, dest);
		}

		/// <summary>
		/// Every field is treated as unknown and kept as extension data.
		/// </summary>
		private static StartMatchTeamResponse Read(StartMatchTeamResponse value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if(value == null) {value = new StartMatchTeamResponse(); ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData((IExtensible)value);
			}
			if(value == null) {value = new StartMatchTeamResponse(); ProtoReader.NoteObject(value, source);}
			return value;
		}
		#endregion

		#region Read/Write StartRealPvpMatchRequest
		/// <summary>
		/// StartRealPvpMatchRequest carries only extension data on write.
		/// </summary>
		private static void Write(StartRealPvpMatchRequest value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(StartRealPvpMatchRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(StartRealPvpMatchRequest), value.GetType());
			ProtoWriter.AppendExtensionData((IExtensible)value, dest);
		}

		/// <summary>
		/// All incoming fields go to extension data, and an empty payload returns a new instance.
		/// </summary>
		private static StartRealPvpMatchRequest Read(StartRealPvpMatchRequest value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if(value == null) {value = new StartRealPvpMatchRequest(); ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData((IExtensible)value);
			}
			if(value == null) {value = new StartRealPvpMatchRequest(); ProtoReader.NoteObject(value, source);}
			return value;
		}
		#endregion

		#region Read/Write StartRealPvpMatchResponse
		/// <summary>
		/// StartRealPvpMatchResponse carries only extension data on write.
		/// </summary>
		private static void Write(StartRealPvpMatchResponse value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(StartRealPvpMatchResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(StartRealPvpMatchResponse), value.GetType());
			ProtoWriter.AppendExtensionData((IExtensible)value, dest);
		}

		/// <summary>
		/// All incoming fields go to extension data, and an empty payload returns a new instance.
		/// </summary>
		private static StartRealPvpMatchResponse Read(StartRealPvpMatchResponse value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if(value == null) {value = new StartRealPvpMatchResponse(); ProtoReader.NoteObject(value, source);}
				source.AppendExtensionData((IExtensible)value);
			}
			if(value == null) {value = new StartRealPvpMatchResponse(); ProtoReader.NoteObject(value, source);}
			return value;
		}
		#endregion

		#region Read/Write StartRoundPush
		/// <summary>
		/// Writes a StartRoundPush: the emitter as field 1, then targets, buff targets, round
		/// number, death summons and synced combatants under numbers 2, 3, 4, 5 and 7, each nested
		/// item as its own length-prefixed record.
		/// </summary>
		private static void Write(StartRoundPush value, ProtoWriter dest)
		{
			if(value.GetType() != typeof(StartRoundPush)) TypeModel.ThrowUnexpectedSubtype(typeof(StartRoundPush), value.GetType());
			SkillEmitter val0 = value.skill_emitter;
			if(val0 != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(val0, dest);
				Write(val0, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			// Each SkillTarget is written with its own field-2 header; a null list and an empty
			// list both emit nothing for this field.
			List<SkillTarget> val1 = value.skill_target;
			if(val1 != null)
			{
				foreach(SkillTarget val2 in val1)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(val2, dest);
					Write((SkillTarget)val2, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			List<BuffTarget> val3 = value.buff_target;
			if(val3 != null)
			{
				foreach(BuffTarget val4 in val3)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(val4, dest);
					Write((BuffTarget)val4, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Unlike the int fields in the other messages, round_id is left out when it is 0, and
			// a reader then sees its default value.
			int num = value.round_id;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			List<DeathSummonCombaterDto> val5 = value.death_summon_combater;
			if(val5 != null)
			{
				foreach(DeathSummonCombaterDto val6 in val5)
				{
					ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(val6, dest);
					Write((DeathSummonCombaterDto)val6, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Synced combatants use field number 7; number 6 is never written by this routine.
			List<CombaterInfo> val7 = value.sync_combater;
			if(val7 != null)
			{
				foreach(CombaterInfo val8 in val7)
				{
					ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(val8, dest);
					Write((CombaterInfo)val8, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Appending extension data last means fields kept from an earlier read follow all the
			// known fields in the output.
			ProtoWriter.AppendExtensionData((IExtensible)value, dest);
		}
		#endregion
	}
}
