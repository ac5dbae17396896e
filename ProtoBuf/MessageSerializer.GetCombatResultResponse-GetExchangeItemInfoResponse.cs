/*
 * Converts game request and response messages between objects and the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Write overloads check the exact runtime type, emit
 * known fields in field-number order, then re-emit stored extension data. Read overloads loop over
 * field headers, create the target object on the first field, and dispatch on the field number.
 * Nested and repeated messages recurse into the matching overload between StartSubItem and
 * EndSubItem, so each call consumes exactly one length-delimited sub-message. Unrecognized fields
 * are kept as extension data and written back later, so unknown content survives a read-then-write
 * round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf
{
    using ProtoBuf.Meta;

    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Rebuilds a GetCombatResultResponse field by field. When obj is non-null, incoming values
        /// merge into it rather than replacing it. Scalars overwrite on each occurrence, so with a
        /// repeated field 9 the last value wins. Nested results are merged through their own Read
        /// overloads, and any field number not listed, such as 2, goes to extension data.
        /// </summary>
        private static GetCombatResultResponse Read(GetCombatResultResponse obj, ProtoReader source)
        {
            // Holds the decoded enum until it is stored, so an out-of-range number throws before
            // combat_type is touched.
            CombatType combatType = default;
            int fieldNumber, value;
            SubItemToken token;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop; any positive number is a field to handle.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: // combat_type
                        // The instance is created only once a field is seen and is registered with
                        // the reader through NoteObject; every later branch repeats the null check
                        // because any field may come first.
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        value = source.ReadInt32();
                        // Wire numbers map one-to-one onto CombatType members in declaration
                        // order. For example, a wire value of 13 becomes LADDER, and 21 becomes
                        // REAL_PVP_ASSIST.
                        switch (value)
                        {
                            case 0: combatType = CombatType.NORMAL; break;
                            case 1: combatType = CombatType.REAL_PVP; break;
                            case 2: combatType = CombatType.COMBAT_TYPE_ARENA; break;
                            case 3: combatType = CombatType.RESOURCE_WORLD; break;
                            case 4: combatType = CombatType.NIGHTMARE_WORLD; break;
                            case 5: combatType = CombatType.RAID; break;
                            case 6: combatType = CombatType.WRESTLE; break;
                            case 7: combatType = CombatType.GUILD; break;
                            case 8: combatType = CombatType.SEVEN; break;
                            case 9: combatType = CombatType.CHAPTER_LEVEL; break;
                            case 10: combatType = CombatType.MAP_GUARDIAN; break;
                            case 11: combatType = CombatType.ACTIVITY_GUARDIAN; break;
                            case 12: combatType = CombatType.LEARN_SKILL; break;
                            case 13: combatType = CombatType.LADDER; break;
                            case 14: combatType = CombatType.NTRAID; break;
                            case 15: combatType = CombatType.WORLD_BOSS; break;
                            case 16: combatType = CombatType.DEFAULT_COMBAT; break;
                            case 17: combatType = CombatType.TOWER; break;
                            case 18: combatType = CombatType.MAP_EXPLORATION; break;
                            case 19: combatType = CombatType.CITY_RUINS; break;
                            case 20: combatType = CombatType.GUILD_FIGHT; break;
                            case 21: combatType = CombatType.REAL_PVP_ASSIST; break;
                            // Any number outside 0–21, including a negative one, makes the reader
                            // throw for CombatType instead of storing an undefined enum value.
                            default: source.ThrowEnumException(typeof(CombatType), value); break;
                        }
                        obj.combat_type = combatType;
                        continue;
                    case 3: // chapter_level_combat_result
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        // The token marks the length-delimited boundary, so the recursive Read
                        // below stops at the end of this nested message and not at the end of the
                        // outer one.
                        token = ProtoReader.StartSubItem(source);
                        // Passing the current value lets a repeated field 3 merge into the result
                        // already read instead of discarding it; a null current value makes the
                        // callee create a fresh instance.
                        var tmp9 = Read(obj.chapter_level_combat_result, source);
                        ProtoReader.EndSubItem(token, source);
                        // The null check keeps any existing value when the callee returns nothing,
                        // so the field is never cleared by a nested read.
                        if (tmp9 is not null) obj.chapter_level_combat_result = tmp9;
                        continue;
                    case 4: // map_guardian_combat_result
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        token = ProtoReader.StartSubItem(source);
                        var tmp8 = Read(obj.map_guardian_combat_result, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp8 is not null) obj.map_guardian_combat_result = tmp8;
                        continue;
                    case 5: // map_exploration_combat_result
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        token = ProtoReader.StartSubItem(source);
                        var tmp7 = Read(obj.map_exploration_combat_result, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp7 is not null) obj.map_exploration_combat_result = tmp7;
                        continue;
                    case 6: // world_boss_combat_result
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        token = ProtoReader.StartSubItem(source);
                        var tmp6 = Read(obj.world_boss_combat_result, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp6 is not null) obj.world_boss_combat_result = tmp6;
                        continue;
                    case 7: // default_combat_result
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        token = ProtoReader.StartSubItem(source);
                        var tmp5 = Read(obj.default_combat_result, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp5 is not null) obj.default_combat_result = tmp5;
                        continue;
                    case 8: // activity_combat_result
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        token = ProtoReader.StartSubItem(source);
                        var tmp4 = Read(obj.activity_combat_result, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp4 is not null) obj.activity_combat_result = tmp4;
                        continue;
                    case 9: // guild_team_reward
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        // Read as a plain int32 varint, so a negative value that was encoded as
                        // ten bytes still decodes to the original int.
                        value = source.ReadInt32();
                        obj.guild_team_reward = value;
                        continue;
                    case 10: // real_pvp_combat_result
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        token = ProtoReader.StartSubItem(source);
                        var tmp3 = Read(obj.real_pvp_combat_result, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp3 is not null) obj.real_pvp_combat_result = tmp3;
                        continue;
                    case 11: // auxiliary_pet_reward
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        // A varint decoded as a boolean, where any nonzero value reads as true.
                        bool v_auxiliary_pet_reward = source.ReadBoolean();
                        obj.auxiliary_pet_reward = v_auxiliary_pet_reward;
                        continue;
                    case 12: // ladder_combat_result
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        token = ProtoReader.StartSubItem(source);
                        var tmp2 = Read(obj.ladder_combat_result, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp2 is not null) obj.ladder_combat_result = tmp2;
                        continue;
                    case 13: // city_ruins_result
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        token = ProtoReader.StartSubItem(source);
                        var tmp1 = Read(obj.city_ruins_result, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp1 is not null) obj.city_ruins_result = tmp1;
                        continue;
                    case 14: // virtual_battle_result
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        token = ProtoReader.StartSubItem(source);
                        var tmp0 = Read(obj.virtual_battle_result, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp0 is not null) obj.virtual_battle_result = tmp0;
                        continue;
                    case 15: // guild_fight_result
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        token = ProtoReader.StartSubItem(source);
                        var tmp = Read(obj.guild_fight_result, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp is not null) obj.guild_fight_result = tmp;
                        continue;
                    case 16: // monster_nian_result
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        token = ProtoReader.StartSubItem(source);
                        var tmp10 = Read(obj.monster_nian_result, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp10 is not null) obj.monster_nian_result = tmp10;
                        continue;
                    case 17: // eternal_combat_result
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        token = ProtoReader.StartSubItem(source);
                        var tmp11 = Read(obj.eternal_combat_result, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp11 is not null) obj.eternal_combat_result = tmp11;
                        continue;
                    case 18: // relation_score
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                        // Appends to an existing relation_score list, so scores from an earlier
                        // read of the same object are kept ahead of the new ones.
                        var tmp12 = obj.relation_score;
                        if (tmp12 == null) tmp12 = new();
                        // The field number is taken from the reader so that the do/while below can
                        // keep consuming consecutive entries that carry this same number.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            token = ProtoReader.StartSubItem(source);
                            // The null argument, cast to FriendRelationScoreDto, picks that type's
                            // Read overload and makes every entry a new object instead of a merge
                            // into an earlier one.
                            tmp12.Add(Read((FriendRelationScoreDto)null, source));
                            ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                }
                // Reached only when no case matched, because every handled case ends with
                // continue; the raw field is stored on obj so that a later Write can append it
                // back.
                if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
                source.AppendExtensionData(obj);
            }
            // An empty message, or an empty sub-item, still yields a new instance, so callers
            // never get null from this method.
            if (obj == null) ProtoReader.NoteObject(obj = new GetCombatResultResponse(), source);
            return obj;
        }

        /// <summary>
        /// GetCombatStateRequest has no known fields, so its encoding is only whatever extension
        /// data it carries; an object with none writes zero bytes.
        /// </summary>
        private static void Write(GetCombatStateRequest obj, ProtoWriter dest)
        {
            // Rejects subclasses, because this writer knows only this exact type's layout and
            // would otherwise drop a derived type's data silently.
            if (obj.GetType() != typeof(GetCombatStateRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetCombatStateRequest), obj.GetType());
            // Re-emits fields that were kept as extension data by an earlier Read, so unknown
            // fields from a newer peer pass through.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Since no field is known, every header read here goes straight into extension data; the
        /// loop exists only to keep those bytes.
        /// </summary>
        private static GetCombatStateRequest Read(GetCombatStateRequest obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new GetCombatStateRequest(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new GetCombatStateRequest(), source);
            return obj;
        }

        /// <summary>
        /// Writes each combater_state entry as its own field-1 length-delimited message; a null or
        /// empty list writes no field at all.
        /// </summary>
        private static void Write(GetCombatStateResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(GetCombatStateResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetCombatStateResponse), obj.GetType());
            var tmp = obj.combater_state;
            if (tmp is not null) foreach (var item in tmp)
                {
                    // WireType.String is the length-delimited wire type, used here for nested
                    // messages and not only for text.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                    // once the nested Write has produced the element's bytes.
                    var tok3 = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok3, dest);
                }

            // Extension data goes after the known fields, so unknown fields come last in the
            // output regardless of where they first appeared.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes combater_state entries as CombaterStateDto messages and keeps every other field
        /// as extension data.
        /// </summary>
        private static GetCombatStateResponse Read(GetCombatStateResponse obj, ProtoReader source)
        {
            int fieldNumber;
            SubItemToken token;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: // combater_state
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCombatStateResponse(), source);
                        var tmp0 = obj.combater_state;
                        if (tmp0 == null) tmp0 = new();
                        // Consecutive field-1 entries are read in one pass; entries separated by
                        // other fields re-enter this case through the outer loop.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            token = ProtoReader.StartSubItem(source);
                            // Every element is read into a fresh CombaterStateDto, because the
                            // null argument leaves nothing to merge into.
                            tmp0.Add(Read((CombaterStateDto)null, source));
                            ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                }
                if (obj == null) ProtoReader.NoteObject(obj = new GetCombatStateResponse(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new GetCombatStateResponse(), source);
            return obj;
        }

        /// <summary>
        /// Like the other empty requests, this type serializes to its extension data alone.
        /// </summary>
        private static void Write(GetCurrentTowerRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(GetCurrentTowerRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetCurrentTowerRequest), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// The object is created even for empty input, so a request with no bytes decodes to a
        /// default instance.
        /// </summary>
        private static GetCurrentTowerRequest Read(GetCurrentTowerRequest obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new GetCurrentTowerRequest(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new GetCurrentTowerRequest(), source);
            return obj;
        }

        /// <summary>
        /// Writes the three tower integers in field order, each as a varint.
        /// </summary>
        private static void Write(GetCurrentTowerResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(GetCurrentTowerResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetCurrentTowerResponse), obj.GetType());
            var tmp = obj.current_tower;
            // current_tower is written even when it is 0, so the field is always present on the
            // wire.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);

            tmp = obj.max_floor;
            // max_floor and step_max_floor are skipped when zero. For example, current_tower 0
            // with max_floor 0 and step_max_floor 0 encodes only field 1, and a reader left at
            // defaults still sees zeros for the two omitted fields.
            if (tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }

            tmp = obj.step_max_floor;
            if (tmp != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }

            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Assigns each tower integer as it arrives, so a duplicated field keeps its last value,
        /// and absent fields stay at whatever obj already held.
        /// </summary>
        private static GetCurrentTowerResponse Read(GetCurrentTowerResponse obj, ProtoReader source)
        {
            int fieldNumber, value;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: // current_tower
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCurrentTowerResponse(), source);
                        // Decoded as int32 to match the WriteInt32 on the writing side, so
                        // negative numbers round-trip.
                        value = source.ReadInt32();
                        obj.current_tower = value;
                        continue;
                    case 2: // max_floor
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCurrentTowerResponse(), source);
                        value = source.ReadInt32();
                        obj.max_floor = value;
                        continue;
                    case 3: // step_max_floor
                        if (obj == null) ProtoReader.NoteObject(obj = new GetCurrentTowerResponse(), source);
                        value = source.ReadInt32();
                        obj.step_max_floor = value;
                        continue;
                }
                if (obj == null) ProtoReader.NoteObject(obj = new GetCurrentTowerResponse(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new GetCurrentTowerResponse(), source);
            return obj;
        }

        /// <summary>
        /// No known fields, so the output is only the extension data kept from an earlier Read.
        /// </summary>
        private static void Write(GetDailyChallengeInfoRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(GetDailyChallengeInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetDailyChallengeInfoRequest), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Keeps every incoming field as extension data, because this type defines none of its own.
        /// </summary>
        private static GetDailyChallengeInfoRequest Read(GetDailyChallengeInfoRequest obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new GetDailyChallengeInfoRequest(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new GetDailyChallengeInfoRequest(), source);
            return obj;
        }

        /// <summary>
        /// Each daily_challenge entry becomes a separate field-1 sub-message, written through the
        /// element type's own Write overload.
        /// </summary>
        private static void Write(GetDailyChallengeInfoResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(GetDailyChallengeInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetDailyChallengeInfoResponse), obj.GetType());
            var tmp = obj.daily_challenge;
            // A null list is treated the same as an empty one, and no header is written for
            // either.
            if (tmp is not null) foreach (var item in tmp)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    var tok3 = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok3, dest);
                }

            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes repeated DailyChallengeDto sub-messages from field 1 and preserves anything
        /// else.
        /// </summary>
        private static GetDailyChallengeInfoResponse Read(GetDailyChallengeInfoResponse obj, ProtoReader source)
        {
            int fieldNumber;
            SubItemToken token;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: // daily_challenge
                        if (obj == null) ProtoReader.NoteObject(obj = new GetDailyChallengeInfoResponse(), source);
                        var tmp = obj.daily_challenge;
                        if (tmp == null) tmp = new();
                        // Captures the current number so that TryReadFieldHeader loops only over
                        // the run of field-1 entries.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            token = ProtoReader.StartSubItem(source);
                            // Each entry is built from null, so every list element is a separate
                            // object.
                            tmp.Add(Read((DailyChallengeDto)null, source));
                            ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                }
                if (obj == null) ProtoReader.NoteObject(obj = new GetDailyChallengeInfoResponse(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new GetDailyChallengeInfoResponse(), source);
            return obj;
        }

        /// <summary>
        /// Serializes to extension data alone, since the type has no known fields.
        /// </summary>
        private static void Write(GetDailyTaskInfoRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(GetDailyTaskInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetDailyTaskInfoRequest), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Any field present is stored as extension data; none is interpreted.
        /// </summary>
        private static GetDailyTaskInfoRequest Read(GetDailyTaskInfoRequest obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new GetDailyTaskInfoRequest(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new GetDailyTaskInfoRequest(), source);
            return obj;
        }

        /// <summary>
        /// Writes the Task_info list as repeated field-1 messages, one length-delimited entry per
        /// element, in list order.
        /// </summary>
        private static void Write(GetDailyTaskInfoResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(GetDailyTaskInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetDailyTaskInfoResponse), obj.GetType());
            // The property name keeps its capital T, which has no effect on the wire format
            // because only the field number 1 is encoded.
            var tmp = obj.Task_info;
            if (tmp is not null) foreach (var item in tmp)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    var tok3 = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok3, dest);
                }

            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes repeated DailyTaskEvent messages from field 1 and keeps other fields as
        /// extension data.
        /// </summary>
        private static GetDailyTaskInfoResponse Read(GetDailyTaskInfoResponse obj, ProtoReader source)
        {
            int fieldNumber;
            SubItemToken token;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: // Task_info
                        if (obj == null) ProtoReader.NoteObject(obj = new GetDailyTaskInfoResponse(), source);
                        var tmp = obj.Task_info;
                        if (tmp == null) tmp = new();
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            token = ProtoReader.StartSubItem(source);
                            // The DailyTaskEvent cast picks the matching Read overload for the
                            // element type.
                            tmp.Add(Read((DailyTaskEvent)null, source));
                            ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                }
                if (obj == null) ProtoReader.NoteObject(obj = new GetDailyTaskInfoResponse(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new GetDailyTaskInfoResponse(), source);
            return obj;
        }

        /// <summary>
        /// equipment_id is always written, even when it is 0, because there is no zero check here.
        /// </summary>
        private static void Write(GetEquippedGemListRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(GetEquippedGemListRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetEquippedGemListRequest), obj.GetType());
            var tmp = obj.equipment_id;
            // Field 1 as a varint; a negative id takes ten bytes because it is written as a
            // sign-extended int32.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);

            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the single equipment_id field; a repeat of field 1 overwrites the earlier value.
        /// </summary>
        private static GetEquippedGemListRequest Read(GetEquippedGemListRequest obj, ProtoReader source)
        {
            int fieldNumber, value;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: // equipment_id
                        if (obj == null) ProtoReader.NoteObject(obj = new GetEquippedGemListRequest(), source);
                        value = source.ReadInt32();
                        obj.equipment_id = value;
                        continue;
                }
                if (obj == null) ProtoReader.NoteObject(obj = new GetEquippedGemListRequest(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new GetEquippedGemListRequest(), source);
            return obj;
        }

        /// <summary>
        /// Writes the gem ids unpacked, so each id gets its own field-1 varint header; for example,
        /// ids 5 and 7 produce two separate header-and-value pairs.
        /// </summary>
        private static void Write(GetEquippedGemListResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(GetEquippedGemListResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetEquippedGemListResponse), obj.GetType());
            var tmp = obj.gemCfgIds;
            if (tmp is not null) foreach (var item in tmp)
                {
                    // One header per id, which is why the reader below has to accept this form as
                    // well as the packed one.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }

            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads gemCfgIds in both packed and unpacked form, appending to any list already on obj.
        /// </summary>
        private static GetEquippedGemListResponse Read(GetEquippedGemListResponse obj, ProtoReader source)
        {
            int fieldNumber;
            SubItemToken token;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: // gemCfgIds
                        if (obj == null) ProtoReader.NoteObject(obj = new GetEquippedGemListResponse(), source);
                        var tmp = obj.gemCfgIds;
                        if (tmp == null) tmp = new();
                        // A length-delimited field 1 holds packed ids: one length prefix followed
                        // by back-to-back varints with no headers between them.
                        if (source.WireType == WireType.String)
                        {
                            token = ProtoReader.StartSubItem(source);
                            // HasSubValue stays true until the packed block's length is used up.
                            // For example, a 3-byte block holding 1, 2 and 3 adds three ids.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                tmp.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // In unpacked form each id carries its own header, so the run of
                            // consecutive field-1 varints is read in this do/while.
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                // Reads one varint per iteration; TryReadFieldHeader then decides
                                // whether another field-1 id follows directly.
                                tmp.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                }
                // Fields other than 1 are kept as extension data for a later Write.
                if (obj == null) ProtoReader.NoteObject(obj = new GetEquippedGemListResponse(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new GetEquippedGemListResponse(), source);
            return obj;
        }

        /// <summary>
        /// No known fields, so only extension data is written, and an object without any produces
        /// no bytes.
        /// </summary>
        private static void Write(GetExchangeItemInfoRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(GetExchangeItemInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetExchangeItemInfoRequest), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Every field read is stored as extension data, and an empty input still yields a new
        /// object.
        /// </summary>
        private static GetExchangeItemInfoRequest Read(GetExchangeItemInfoRequest obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new GetExchangeItemInfoRequest(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new GetExchangeItemInfoRequest(), source);
            return obj;
        }

        /// <summary>
        /// Writes exchange_infos as repeated field-1 sub-messages, each encoded by its element's
        /// Write overload inside a length prefix.
        /// </summary>
        private static void Write(GetExchangeItemInfoResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(GetExchangeItemInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetExchangeItemInfoResponse), obj.GetType());
            var tmp = obj.exchange_infos;
            // Elements are written in enumeration order, which is the order in which a reader will
            // append them.
            if (tmp is not null) foreach (var item in tmp)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // The token returned here must be passed to EndSubItem after the nested Write,
                    // so that the length prefix matches the bytes written.
                    var tok3 = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok3, dest);
                }

            // Unknown fields retained from a previous read follow the exchange_infos entries.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
