/*
 * Serializes a set of game message types to and from the protocol buffer wire format, with one
 * hand-written Write and Read overload per type. The EndBossCombatPush type has only a Read
 * overload here. Write overloads emit the fields in ascending field-number order: varint fields
 * use WireType.Variant, and nested messages use WireType.String inside a StartSubItem/EndSubItem
 * bracket. Each Write ends by appending stored extension data. Read overloads loop over field
 * headers, create the target object only when one is needed, and hand any unrecognised field to
 * the object's extension data. Nested messages and list elements go to other overloads of this
 * same partial class, and those overloads share the same reader or writer.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf {

    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Builds an EndBossCombatPush from the reader, or merges into the instance passed in.
        /// Fields absent from the stream keep the values they already had. If instance is null, a
        /// new object is created the first time any header is seen, or at the end if the message is
        /// empty. The caller always gets a non-null result.
        /// </summary>
        private static EndBossCombatPush Read(EndBossCombatPush instance, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns the next field number. It returns zero when the current
            // message or sub-item has no more data, so the loop stops at the end of this message
            // and not at the end of the whole stream.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // Creation is deferred to the first field actually read, so a
                        // caller-supplied instance is reused and every field is merged into it.
                        // This same guard repeats in every case, because any field may arrive
                        // first.
                        if(instance == null) {
                            instance = new EndBossCombatPush();
                            // The fresh object is registered with the reader immediately after
                            // construction, before any of its fields are filled. Every creation
                            // site in this file follows that order.
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A repeated occurrence of field 1 simply overwrites is_win, so the last
                        // value on the wire wins. This matches protobuf semantics for scalar
                        // fields.
                        bool is_win = source.ReadBoolean();
                        instance.is_win = is_win;
                        break;
                    case 2:
                        if(instance == null) {
                            instance = new EndBossCombatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // ReadInt32 decodes a varint. Under the protobuf standard a negative int32
                        // such as -1 arrives as a ten-byte varint and is decoded back to -1 here.
                        int rank = source.ReadInt32();
                        instance.rank = rank;
                        break;
                    case 3:
                        if(instance == null) {
                            instance = new EndBossCombatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int totol_damage = source.ReadInt32();
                        instance.totol_damage = totol_damage;
                        break;
                    // Field number 4 has no case in this switch. A field 4 on the wire therefore
                    // falls through to the default branch and is kept as extension data, not as a
                    // typed property.
                    case 5:
                        if(instance == null) {
                            instance = new EndBossCombatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string terminator_name = source.ReadString();
                        // The null check means a null result from ReadString leaves any existing
                        // terminator_name untouched instead of clearing it.
                        if (terminator_name != null) {
                            instance.terminator_name = terminator_name;
                        }
                        break;
                    case 6:
                        if(instance == null) {
                            instance = new EndBossCombatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The current change object, which may be null, is passed to the nested
                        // Read. A second occurrence of field 6 is thereby merged into the object
                        // already built, not substituted for it.
                        PlayerChangeDto change = instance.change;
                        // StartSubItem reads the length prefix of the embedded message. The nested
                        // Read's header loop then ends at that boundary instead of running on into
                        // the outer message's fields.
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        PlayerChangeDto change1 = global::ProtoBuf.MessageSerializer.Read(change, source);
                        // EndSubItem must be called with the token from the matching StartSubItem.
                        // It returns the reader to the outer message's limits so the while loop
                        // above continues with field numbers of EndBossCombatPush.
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        PlayerChangeDto change2 = change1;
                        // The nested Read always returns a non-null object, so this check never
                        // skips the assignment. Writing the result back is needed when change was
                        // null and the nested call created a new object.
                        if (change2 != null) {
                            instance.change = change2;
                        }
                        break;
                    // Any field number without a case, including unknown or newer fields, lands
                    // here. The message still has to be created first, so the unknown data has an
                    // object to attach to.
                    default:
                        if(instance == null) {
                            instance = new EndBossCombatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The raw bytes of the unrecognised field are stored in the object's
                        // extension data. A later Write of the same type emits them again through
                        // AppendExtensionData, so data for unknown fields survives a
                        // read-then-write round trip.
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            // The loop never ran when the message body was empty or ended at once. This final
            // guard still produces an object, so a zero-length message yields an instance with all
            // defaults.
            if(instance == null) {
                instance = new EndBossCombatPush();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an EndCombatPush as fields 1 to 4 followed by its extension data. Field 1 is
        /// written unconditionally, fields 2 and 3 only when non-zero, and field 4 only when
        /// guest_team is not null.
        /// </summary>
        private static void Write(EndCombatPush instance, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted. A derived class reaching this overload is rejected
            // by ThrowUnexpectedSubtype, because its extra members would otherwise be silently
            // dropped from the output.
            if (((object)instance).GetType() != typeof(EndCombatPush)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EndCombatPush), ((object)instance).GetType());
            }
            // is_over is written even when false. Field 1 therefore always appears on the wire,
            // and a reader always sees an explicit value for it.
            bool is_over = instance.is_over;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(is_over, dest);
            int combat_cfg_id = instance.combat_cfg_id;
            // Zero is treated as "not set" and is not written. For example, combat_cfg_id = 0
            // emits nothing, and a Read into a new object leaves it at 0. A Read that merges into
            // an existing object instead keeps whatever value that object held.
            if (combat_cfg_id != default(global::System.Int32)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(combat_cfg_id, dest);
            }
            int next_stage = instance.next_stage;
            if (next_stage != default(global::System.Int32)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(next_stage, dest);
            }
            CombatTeamDto guest_team = instance.guest_team;
            // A null guest_team emits nothing for field 4. The matching Read then leaves the
            // target's guest_team as it was.
            if (guest_team != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                // Field 4 is length-delimited: StartSubItem reserves room for the length, the
                // nested Write fills the body, and EndSubItem patches in the final length. These
                // three calls must stay in this order and be paired through the token.
                global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(guest_team, dest);
                global::ProtoBuf.MessageSerializer.Write(guest_team, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            // Extension data is appended after the known fields. Fields captured by Read's default
            // branch are therefore reproduced at the end of the message, whatever their original
            // position was.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Reads an EndCombatPush field by field, merging into instance if one is given. The result
        /// is never null, even for an empty message.
        /// </summary>
        private static EndCombatPush Read(EndCombatPush instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new EndCombatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        bool is_over = source.ReadBoolean();
                        instance.is_over = is_over;
                        break;
                    case 2:
                        if(instance == null) {
                            instance = new EndCombatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int combat_cfg_id = source.ReadInt32();
                        instance.combat_cfg_id = combat_cfg_id;
                        break;
                    case 3:
                        if(instance == null) {
                            instance = new EndCombatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int next_stage = source.ReadInt32();
                        instance.next_stage = next_stage;
                        break;
                    case 4:
                        if(instance == null) {
                            instance = new EndCombatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The existing guest_team is handed to the nested CombatTeamDto reader, so
                        // repeated field-4 entries merge their contents into a single team object.
                        CombatTeamDto guest_team = instance.guest_team;
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        CombatTeamDto guest_team1 = global::ProtoBuf.MessageSerializer.Read(guest_team, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        CombatTeamDto guest_team2 = guest_team1;
                        if (guest_team2 != null) {
                            instance.guest_team = guest_team2;
                        }
                        break;
                    // Unknown field numbers, anything other than 1 to 4, are preserved as
                    // extension data instead of being rejected.
                    default:
                        if(instance == null) {
                            instance = new EndCombatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            if(instance == null) {
                instance = new EndCombatPush();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an EndRoundRequest as its single field plus extension data.
        /// </summary>
        private static void Write(EndRoundRequest instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(EndRoundRequest)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EndRoundRequest), ((object)instance).GetType());
            }
            int round_id = instance.round_id;
            // round_id is emitted even when it is 0. For example, round_id = 0 still produces a
            // field-1 header followed by a one-byte zero varint.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(round_id, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Reads an EndRoundRequest. Only field 1 is recognised, and everything else is kept as
        /// extension data.
        /// </summary>
        private static EndRoundRequest Read(EndRoundRequest instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new EndRoundRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // If field 1 appears several times, each occurrence overwrites round_id,
                        // so the final occurrence determines the value.
                        int round_id = source.ReadInt32();
                        instance.round_id = round_id;
                        break;
                    default:
                        if(instance == null) {
                            instance = new EndRoundRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            if(instance == null) {
                instance = new EndRoundRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an EndRoundResponse. running is always emitted, false included, so the reader
        /// never has to rely on a default for it.
        /// </summary>
        private static void Write(EndRoundResponse instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(EndRoundResponse)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EndRoundResponse), ((object)instance).GetType());
            }
            bool running = instance.running;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(running, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Reads an EndRoundResponse, overwriting running each time field 1 is seen and keeping
        /// other fields as extension data.
        /// </summary>
        private static EndRoundResponse Read(EndRoundResponse instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new EndRoundResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        bool running = source.ReadBoolean();
                        instance.running = running;
                        break;
                    default:
                        if(instance == null) {
                            instance = new EndRoundResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            if(instance == null) {
                instance = new EndRoundResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an EnhanceEquipmentRequest with equipment_id always present as field 1, even when
        /// 0.
        /// </summary>
        private static void Write(EnhanceEquipmentRequest instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(EnhanceEquipmentRequest)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EnhanceEquipmentRequest), ((object)instance).GetType());
            }
            int equipment_id = instance.equipment_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(equipment_id, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Reads an EnhanceEquipmentRequest, merging into instance when one is supplied and
        /// creating one lazily otherwise.
        /// </summary>
        private static EnhanceEquipmentRequest Read(EnhanceEquipmentRequest instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new EnhanceEquipmentRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int equipment_id = source.ReadInt32();
                        instance.equipment_id = equipment_id;
                        break;
                    default:
                        if(instance == null) {
                            instance = new EnhanceEquipmentRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            if(instance == null) {
                instance = new EnhanceEquipmentRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an EnhanceEquipmentResponse. All three integer fields are written
        /// unconditionally, in field order 1, 2, 3, so zero values are sent explicitly.
        /// </summary>
        private static void Write(EnhanceEquipmentResponse instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(EnhanceEquipmentResponse)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EnhanceEquipmentResponse), ((object)instance).GetType());
            }
            int equipment_type = instance.equipment_type;
            // Field numbers here must match the case labels in the Read overload below: 1 is
            // equipment_type, 2 is enhanced_level, 3 is enhanced_progress. Changing one side alone
            // would put values into the wrong properties.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(equipment_type, dest);
            int enhanced_level = instance.enhanced_level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(enhanced_level, dest);
            int enhanced_progress = instance.enhanced_progress;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(enhanced_progress, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Reads an EnhanceEquipmentResponse. Each of fields 1 to 3 maps to one property, and
        /// unknown fields go to extension data.
        /// </summary>
        private static EnhanceEquipmentResponse Read(EnhanceEquipmentResponse instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new EnhanceEquipmentResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int equipment_type = source.ReadInt32();
                        instance.equipment_type = equipment_type;
                        break;
                    case 2:
                        if(instance == null) {
                            instance = new EnhanceEquipmentResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int enhanced_level = source.ReadInt32();
                        instance.enhanced_level = enhanced_level;
                        break;
                    case 3:
                        if(instance == null) {
                            instance = new EnhanceEquipmentResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int enhanced_progress = source.ReadInt32();
                        instance.enhanced_progress = enhanced_progress;
                        break;
                    default:
                        if(instance == null) {
                            instance = new EnhanceEquipmentResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            if(instance == null) {
                instance = new EnhanceEquipmentResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an EnterGameRequest with player_id always present as field 1.
        /// </summary>
        private static void Write(EnterGameRequest instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(EnterGameRequest)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EnterGameRequest), ((object)instance).GetType());
            }
            int player_id = instance.player_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(player_id, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Reads an EnterGameRequest. The last player_id seen on the wire wins.
        /// </summary>
        private static EnterGameRequest Read(EnterGameRequest instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new EnterGameRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int player_id = source.ReadInt32();
                        instance.player_id = player_id;
                        break;
                    default:
                        if(instance == null) {
                            instance = new EnterGameRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            if(instance == null) {
                instance = new EnterGameRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an EnterGameResponse. The result enum is always written as field 1, and open_time
        /// only when it is non-zero.
        /// </summary>
        private static void Write(EnterGameResponse instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(EnterGameResponse)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EnterGameResponse), ((object)instance).GetType());
            }
            // The enum is not written as its CLR numeric value. The switch below maps each named
            // member to an explicit wire number, so the two can differ without affecting the
            // format.
            EnterGameResponse.Result result = instance.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Mapping: Success is written as 1 and Failure as 2. Any other value, for example one
            // produced by casting an arbitrary integer to the enum, reaches the default branch.
            switch (result) {
                case EnterGameResponse.Result.Success:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case EnterGameResponse.Result.Failure:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                // ThrowEnumException reports a value that has no wire mapping, so the field header
                // already written is never followed by a value.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)result);
                    break;
            }
            int open_time = instance.open_time;
            // An open_time of 0 is omitted from the output. A reader that merges into an existing
            // object then keeps that object's previous open_time.
            if (open_time != default(global::System.Int32)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(open_time, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Reads an EnterGameResponse, translating the wire number of field 1 back into the Result
        /// enum and reading open_time as a plain int.
        /// </summary>
        private static EnterGameResponse Read(EnterGameResponse instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new EnterGameResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The raw varint is read first and only then mapped. Unknown numbers are
                        // caught here and not stored in the enum unchecked.
                        int num1 = source.ReadInt32();
                        EnterGameResponse.Result result;
                        // Mapping back: 1 becomes Success and 2 becomes Failure. For example, a
                        // wire value of 3 goes to the default branch.
                        switch (num1) {
                            case 1:
                                result = EnterGameResponse.Result.Success;
                                break;
                            case 2:
                                result = EnterGameResponse.Result.Failure;
                                break;
                            // ThrowEnumException reports the unmapped value together with the enum
                            // type, so the result is not assigned from an invalid number.
                            default:
                                source.ThrowEnumException(typeof(EnterGameResponse.Result), num1);
                                // This assignment exists so result is definitely assigned under C#
                                // rules on every path through the switch. The preceding call does
                                // not return normally with a usable value.
                                result = default(EnterGameResponse.Result);
                                break;
                        }
                        instance.result = result;
                        break;
                    case 2:
                        if(instance == null) {
                            instance = new EnterGameResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int open_time = source.ReadInt32();
                        instance.open_time = open_time;
                        break;
                    default:
                        if(instance == null) {
                            instance = new EnterGameResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            if(instance == null) {
                instance = new EnterGameResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a bare EnterGameResponse.Result as field 1, using the same 1/2 mapping as the
        /// message-level Write. The two switches must be kept in step.
        /// </summary>
        private static void Write(EnterGameResponse.Result obj, global::ProtoBuf.ProtoWriter dest) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (obj) {
                case EnterGameResponse.Result.Success:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case EnterGameResponse.Result.Failure:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)obj);
                    break;
            }
        }

        /// <summary>
        /// Reads a bare Result value straight from the current position without a header loop. The
        /// incoming obj plays no part: the result comes only from the wire number, 1 for Success
        /// and 2 for Failure.
        /// </summary>
        private static EnterGameResponse.Result Read(EnterGameResponse.Result obj, global::ProtoBuf.ProtoReader source) {
            // Unlike the message readers, no field header is consumed here. The caller must
            // already have positioned the reader on the value.
            int num = source.ReadInt32();
            EnterGameResponse.Result result;
            switch (num) {
                case 1:
                    result = EnterGameResponse.Result.Success;
                    break;
                case 2:
                    result = EnterGameResponse.Result.Failure;
                    break;
                default:
                    source.ThrowEnumException(typeof(EnterGameResponse.Result), num);
                    result = default(EnterGameResponse.Result);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes an EnterSceneRequest. scene_id and load_player_count are always written, position
        /// only when it is not null, and scene_type and respawn_id only when they are non-zero.
        /// </summary>
        private static void Write(EnterSceneRequest instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(EnterSceneRequest)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EnterSceneRequest), ((object)instance).GetType());
            }
            int scene_id = instance.scene_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(scene_id, dest);
            // position is a nested PositionDto written as length-delimited field 2 between
            // scene_id and load_player_count, keeping ascending field order.
            PositionDto position = instance.position;
            if (position != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(position, dest);
                global::ProtoBuf.MessageSerializer.Write(position, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
            // load_player_count is written unconditionally, unlike scene_type and respawn_id
            // below. A value of 0 therefore still appears on the wire as field 3.
            int load_player_count = instance.load_player_count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(load_player_count, dest);
            int scene_type = instance.scene_type;
            // For example, scene_type = 0 and respawn_id = 7 produce field 5 but no field 4.
            // Reading that into a new object gives scene_type 0 and respawn_id 7.
            if (scene_type != default(global::System.Int32)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(scene_type, dest);
            }
            int respawn_id = instance.respawn_id;
            if (respawn_id != default(global::System.Int32)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(respawn_id, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Reads an EnterSceneRequest, merging each recognised field into instance and keeping
        /// unrecognised ones as extension data.
        /// </summary>
        private static EnterSceneRequest Read(EnterSceneRequest instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new EnterSceneRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int scene_id = source.ReadInt32();
                        instance.scene_id = scene_id;
                        break;
                    case 2:
                        if(instance == null) {
                            instance = new EnterSceneRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The existing position, possibly null, is handed to the PositionDto
                        // reader. Repeated field-2 entries therefore merge into one object, and
                        // the result is stored back.
                        PositionDto position = instance.position;
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        PositionDto position1 = global::ProtoBuf.MessageSerializer.Read(position, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        PositionDto position2 = position1;
                        if (position2 != null) {
                            instance.position = position2;
                        }
                        break;
                    case 3:
                        if(instance == null) {
                            instance = new EnterSceneRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int load_player_count = source.ReadInt32();
                        instance.load_player_count = load_player_count;
                        break;
                    case 4:
                        if(instance == null) {
                            instance = new EnterSceneRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int scene_type = source.ReadInt32();
                        instance.scene_type = scene_type;
                        break;
                    case 5:
                        if(instance == null) {
                            instance = new EnterSceneRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int respawn_id = source.ReadInt32();
                        instance.respawn_id = respawn_id;
                        break;
                    default:
                        if(instance == null) {
                            instance = new EnterSceneRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            if(instance == null) {
                instance = new EnterSceneRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an EnterSceneResponse whose lists become repeated fields. Each element is written
        /// as its own header and length-delimited sub-message, not as one packed block. The two
        /// booleans are written only when true.
        /// </summary>
        private static void Write(EnterSceneResponse instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(EnterSceneResponse)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EnterSceneResponse), ((object)instance).GetType());
            }
            // A null list and an empty list both emit nothing for field 1, so a reader cannot tell
            // them apart.
            global::System.Collections.Generic.List<OtherPlayerDto> player = instance.player;
            if(player != null) {
                // The List enumerator is wrapped in using so it is disposed when the loop ends or
                // an element's Write throws.
                using (global::System.Collections.Generic.List<OtherPlayerDto>.Enumerator enumerator = player.GetEnumerator()) {
                    while (enumerator.MoveNext()) {
                        OtherPlayerDto current = enumerator.Current;
                        // One field-1 header is written per element. Three players, for example,
                        // produce three separate field-1 entries, each holding a complete
                        // OtherPlayerDto.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                        global::ProtoBuf.MessageSerializer.Write(current, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
                    }
                }
            }
            global::System.Collections.Generic.List<LightMonsterDto> light_monster = instance.light_monster;
            if(light_monster != null) {
                using (global::System.Collections.Generic.List<LightMonsterDto>.Enumerator enumerator1 = light_monster.GetEnumerator()) {
                    while (enumerator1.MoveNext()) {
                        LightMonsterDto current1 = enumerator1.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken subItemToken1 = global::ProtoBuf.ProtoWriter.StartSubItem(current1, dest);
                        global::ProtoBuf.MessageSerializer.Write(current1, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken1, dest);
                    }
                }
            }
            global::System.Collections.Generic.List<RareMonsterDto> rare_monster = instance.rare_monster;
            if(rare_monster != null) {
                using (global::System.Collections.Generic.List<RareMonsterDto>.Enumerator enumerator2 = rare_monster.GetEnumerator()) {
                    while (enumerator2.MoveNext()) {
                        RareMonsterDto current2 = enumerator2.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
                        global::ProtoBuf.MessageSerializer.Write(current2, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken2, dest);
                    }
                }
            }
            // isUnlocked is written only when true. A false value leaves field 4 out, and a reader
            // into a new object then gets false by default.
            bool isUnlocked = instance.isUnlocked;
            if (isUnlocked) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(isUnlocked, dest);
            }
            global::System.Collections.Generic.List<NpcDto> npc = instance.npc;
            if(npc != null) {
                using (global::System.Collections.Generic.List<NpcDto>.Enumerator enumerator3 = npc.GetEnumerator()) {
                    while (enumerator3.MoveNext()) {
                        NpcDto current3 = enumerator3.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken subItemToken3 = global::ProtoBuf.ProtoWriter.StartSubItem(current3, dest);
                        global::ProtoBuf.MessageSerializer.Write(current3, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken3, dest);
                    }
                }
            }
            // lucky_trip_monster shares the LightMonsterDto element type with light_monster. The
            // two are told apart on the wire only by field number, 6 versus 2.
            global::System.Collections.Generic.List<LightMonsterDto> lucky_trip_monster = instance.lucky_trip_monster;
            if(lucky_trip_monster != null) {
                using (global::System.Collections.Generic.List<LightMonsterDto>.Enumerator enumerator4 = lucky_trip_monster.GetEnumerator()) {
                    while (enumerator4.MoveNext()) {
                        LightMonsterDto current4 = enumerator4.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken subItemToken4 = global::ProtoBuf.ProtoWriter.StartSubItem(current4, dest);
                        global::ProtoBuf.MessageSerializer.Write(current4, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken4, dest);
                    }
                }
            }
            global::System.Collections.Generic.List<RareMonsterCountDto> monster_count = instance.monster_count;
            if(monster_count != null) {
                using (global::System.Collections.Generic.List<RareMonsterCountDto>.Enumerator enumerator5 = monster_count.GetEnumerator()) {
                    while (enumerator5.MoveNext()) {
                        RareMonsterCountDto current5 = enumerator5.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken subItemToken5 = global::ProtoBuf.ProtoWriter.StartSubItem(current5, dest);
                        global::ProtoBuf.MessageSerializer.Write(current5, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken5, dest);
                    }
                }
            }
            // Like isUnlocked, is_in_multi_player_combat is emitted only when true, as field 8.
            bool is_in_multi_player_combat = instance.is_in_multi_player_combat;
            if (is_in_multi_player_combat) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(is_in_multi_player_combat, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Reads an EnterSceneResponse. The list fields are read element by element as repeated
        /// sub-messages, the booleans are overwritten on each occurrence, and unknown fields are
        /// kept as extension data.
        /// </summary>
        private static EnterSceneResponse Read(EnterSceneResponse instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new EnterSceneResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The instance's current list is taken as the target, so elements read
                        // here are added after any it already holds.
                        global::System.Collections.Generic.List<OtherPlayerDto> player = instance.player;
                        // When the instance has no list yet, a new local list is created to
                        // collect the elements read in this case.
                        if(player == null) {
                            player = new global::System.Collections.Generic.List<OtherPlayerDto>();
                        }
                        // The field number is captured before the loop so the do-while can keep
                        // consuming entries that carry this same number.
                        int fieldNumber = source.FieldNumber;
                        // The body runs once for the header already read, then repeats while
                        // TryReadFieldHeader finds the same field number next. Consecutive entries
                        // are read in a single pass. Entries of this field that are not adjacent
                        // re-enter this case later through the outer loop.
                        do {
                            global::System.Collections.Generic.List<OtherPlayerDto> players = player;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // null is passed so that each list element is read into a fresh
                            // OtherPlayerDto instead of being merged into a previous one.
                            OtherPlayerDto otherPlayerDto = global::ProtoBuf.MessageSerializer.Read((OtherPlayerDto)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            players.Add(otherPlayerDto);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    case 2:
                        if(instance == null) {
                            instance = new EnterSceneResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<LightMonsterDto> light_monster = instance.light_monster;
                        if(light_monster == null) {
                            light_monster = new global::System.Collections.Generic.List<LightMonsterDto>();
                        }
                        int num1 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<LightMonsterDto> lightMonsterDtos = light_monster;
                            global::ProtoBuf.SubItemToken subItemToken1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            LightMonsterDto lightMonsterDto = global::ProtoBuf.MessageSerializer.Read((LightMonsterDto)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken1, source);
                            lightMonsterDtos.Add(lightMonsterDto);
                        }
                        while (source.TryReadFieldHeader(num1));
                        break;
                    case 3:
                        if(instance == null) {
                            instance = new EnterSceneResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<RareMonsterDto> rare_monster = instance.rare_monster;
                        if(rare_monster == null) {
                            rare_monster = new global::System.Collections.Generic.List<RareMonsterDto>();
                        }
                        int num2 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<RareMonsterDto> rareMonsterDtos = rare_monster;
                            global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            RareMonsterDto rareMonsterDto = global::ProtoBuf.MessageSerializer.Read((RareMonsterDto)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                            rareMonsterDtos.Add(rareMonsterDto);
                        }
                        while (source.TryReadFieldHeader(num2));
                        break;
                    case 4:
                        if(instance == null) {
                            instance = new EnterSceneResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A repeated field 4 overwrites isUnlocked, so the last boolean on the
                        // wire wins.
                        bool flag = source.ReadBoolean();
                        instance.isUnlocked = flag;
                        break;
                    case 5:
                        if(instance == null) {
                            instance = new EnterSceneResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<NpcDto> npc = instance.npc;
                        if(npc == null) {
                            npc = new global::System.Collections.Generic.List<NpcDto>();
                        }
                        // As with the other list fields, the field number is remembered so
                        // adjacent NpcDto entries are drained in one loop.
                        int fieldNumber1 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<NpcDto> npcDtos = npc;
                            global::ProtoBuf.SubItemToken subItemToken3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            NpcDto npcDto = global::ProtoBuf.MessageSerializer.Read((NpcDto)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken3, source);
                            npcDtos.Add(npcDto);
                        }
                        while (source.TryReadFieldHeader(fieldNumber1));
                        break;
                    case 6:
                        if(instance == null) {
                            instance = new EnterSceneResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<LightMonsterDto> lucky_trip_monster = instance.lucky_trip_monster;
                        if(lucky_trip_monster == null) {
                            lucky_trip_monster = new global::System.Collections.Generic.List<LightMonsterDto>();
                        }
                        int num3 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<LightMonsterDto> lightMonsterDtos1 = lucky_trip_monster;
                            global::ProtoBuf.SubItemToken subItemToken4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            LightMonsterDto lightMonsterDto1 = global::ProtoBuf.MessageSerializer.Read((LightMonsterDto)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken4, source);
                            lightMonsterDtos1.Add(lightMonsterDto1);
                        }
                        while (source.TryReadFieldHeader(num3));
                        break;
                    case 7:
                        if(instance == null) {
                            instance = new EnterSceneResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<RareMonsterCountDto> monster_count = instance.monster_count;
                        if(monster_count == null) {
                            monster_count = new global::System.Collections.Generic.List<RareMonsterCountDto>();
                        }
                        int fieldNumber2 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<RareMonsterCountDto> rareMonsterCountDtos = monster_count;
                            global::ProtoBuf.SubItemToken subItemToken5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            RareMonsterCountDto rareMonsterCountDto = global::ProtoBuf.MessageSerializer.Read((RareMonsterCountDto)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken5, source);
                            rareMonsterCountDtos.Add(rareMonsterCountDto);
                        }
                        while (source.TryReadFieldHeader(fieldNumber2));
                        break;
                    case 8:
                        if(instance == null) {
                            instance = new EnterSceneResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // is_in_multi_player_combat is overwritten on each occurrence of field 8.
                        bool flag1 = source.ReadBoolean();
                        instance.is_in_multi_player_combat = flag1;
                        break;
                    // Field numbers outside 1 to 8 are kept as extension data, so newer fields
                    // pass through a read and write unchanged.
                    default:
                        if(instance == null) {
                            instance = new EnterSceneResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            // An EnterSceneResponse with no fields still yields a new, registered object, never
            // null.
            if(instance == null) {
                instance = new EnterSceneResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an EquipAuxiliaryPetRequest. auxiliary_id is always emitted as field 1, even when
        /// 0, followed by any stored extension data.
        /// </summary>
        private static void Write(EquipAuxiliaryPetRequest instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance).GetType() != typeof(EquipAuxiliaryPetRequest)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EquipAuxiliaryPetRequest), ((object)instance).GetType());
            }
            int auxiliary_id = instance.auxiliary_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(auxiliary_id, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }

        /// <summary>
        /// Reads an EquipAuxiliaryPetRequest, merging into instance if given. Only field 1 is
        /// recognised.
        /// </summary>
        private static EquipAuxiliaryPetRequest Read(EquipAuxiliaryPetRequest instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(instance == null) {
                            instance = new EquipAuxiliaryPetRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int auxiliary_id = source.ReadInt32();
                        instance.auxiliary_id = auxiliary_id;
                        break;
                    default:
                        if(instance == null) {
                            instance = new EquipAuxiliaryPetRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            // Handles a message with no fields at all, so the method's result is non-null in every
            // case.
            if(instance == null) {
                instance = new EquipAuxiliaryPetRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
