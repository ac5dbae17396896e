/*
 * Converts chat, flower, guild-fight, team application and team invitation messages to and from
 * the protobuf wire format through protobuf-net's ProtoReader and ProtoWriter. Each message type
 * has a Read and a Write overload, and enum fields have their own pair, so a message method hands
 * its enum field to the matching enum method. Every Read builds its target lazily on the first
 * field header and registers it with the reader, then keeps unknown field numbers as extension
 * data. Each Write checks the exact runtime type, writes known fields in field-number order and
 * then appends the kept extension data, so unknown fields survive a read and a write. Nested
 * TeamOpPlayerDto values are written and read as length-prefixed sub-items.
 */
using ProtoBuf.Meta;

namespace ProtoBuf {
    public sealed partial class MessageSerializer : TypeModel {
        /// <summary>
        /// Fills obj, or a new SendChatResponse when obj is null, from the reader's current
        /// message; only field 1 is known and goes through the SendChatResponse.Result overload.
        /// </summary>
        private static SendChatResponse Read(SendChatResponse obj, ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
            // loop; a repeated field 1 simply overwrites the earlier value.
            while ((field = reader.ReadFieldHeader()) > 0) {
                // The object is created on the first header and registered with NoteObject at
                // once, before any field is read, so the reader can track it while its fields are
                // still being filled.
                if (obj == null) {
                    obj = new SendChatResponse();
                    ProtoReader.NoteObject(obj, reader);
                }
                if (field == 1) {
                    // The default argument only selects the enum overload; that overload ignores
                    // it and reads the value from the stream.
                    obj.result = Read(default(SendChatResponse.Result), reader);
                } else {
                    // Any other field number is kept on obj as extension data instead of being
                    // dropped, so Write overloads that append extension data can send it back out.
                    reader.AppendExtensionData(obj);
                }
            }
            // An empty message has no headers, so the loop never creates the object; this makes
            // sure callers get a non-null result even then.
            if (obj == null) {
                obj = new SendChatResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes the header for field 1 itself, so it can only be used where this enum sits at
        /// field 1.
        /// </summary>
        private static void Write(SendChatResponse.Result value, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value) {
                case SendChatResponse.Result.FULL:
                case SendChatResponse.Result.SENSITIVE:
                case SendChatResponse.Result.IN_CD:
                case SendChatResponse.Result.NOT_OPEN:
                case SendChatResponse.Result.INGORE:
                    // The value sent is the enum's underlying integer, while the Read overload
                    // maps wire numbers 1 to 5 by name, so the two stay in step only while those
                    // members keep the numbers 1 to 5.
                    ProtoWriter.WriteInt32((int)value, writer);
                    break;
                default:
                    // A value outside the listed members, such as a cast from an arbitrary
                    // integer, is not written; protobuf-net raises an error instead.
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Maps wire numbers to members by name rather than by casting, so only 1 to 5 are
        /// accepted; for example, raw 3 gives IN_CD and raw 0 or 6 is rejected.
        /// </summary>
        private static SendChatResponse.Result Read(SendChatResponse.Result value, ProtoReader reader) {
            int raw = reader.ReadInt32();
            switch (raw) {
                case 1: return SendChatResponse.Result.FULL;
                case 2: return SendChatResponse.Result.SENSITIVE;
                case 3: return SendChatResponse.Result.IN_CD;
                case 4: return SendChatResponse.Result.NOT_OPEN;
                case 5: return SendChatResponse.Result.INGORE;
                default:
                    // ThrowEnumException raises a protobuf-net error; the return after it only
                    // gives the switch a value on every path.
                    reader.ThrowEnumException(typeof(SendChatResponse.Result), raw);
                    return default(SendChatResponse.Result);
            }
        }

        private static void Write(SendFlowerInfoDto obj, ProtoWriter writer) {
            // Only the exact SendFlowerInfoDto type is accepted, because this method writes only
            // that type's fields and a derived type's extra data would be lost.
            if (obj.GetType() != typeof(SendFlowerInfoDto)) {
                ThrowUnexpectedSubtype(typeof(SendFlowerInfoDto), obj.GetType());
            }
            int flowerId = obj.flower_id;
            // Both fields are written even when zero, so a reader always sees flower_id and count
            // on the wire.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(flowerId, writer);
            int count = obj.count;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(count, writer);
            // Extension data collected by Read is appended after the known fields, which keeps
            // unknown fields in a round trip.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Fields 1 and 2 fill flower_id and count; if a field appears twice, the later value wins,
        /// and a field that is absent keeps the value obj already had.
        /// </summary>
        private static SendFlowerInfoDto Read(SendFlowerInfoDto obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (obj == null) {
                    obj = new SendFlowerInfoDto();
                    ProtoReader.NoteObject(obj, reader);
                }
                if (field == 1) {
                    obj.flower_id = reader.ReadInt32();
                } else if (field == 2) {
                    obj.count = reader.ReadInt32();
                } else {
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null) {
                obj = new SendFlowerInfoDto();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes to_player_id and config_id as fields 1 and 2, both always present, then any
        /// extension data.
        /// </summary>
        private static void Write(SendFlowerRequest obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(SendFlowerRequest)) {
                ThrowUnexpectedSubtype(typeof(SendFlowerRequest), obj.GetType());
            }
            int toPlayerId = obj.to_player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(toPlayerId, writer);
            int configId = obj.config_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(configId, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads fields 1 and 2 into to_player_id and config_id; when obj is passed in, fields
        /// missing from the stream leave its current values untouched.
        /// </summary>
        private static SendFlowerRequest Read(SendFlowerRequest obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (obj == null) {
                    obj = new SendFlowerRequest();
                    ProtoReader.NoteObject(obj, reader);
                }
                if (field == 1) {
                    obj.to_player_id = reader.ReadInt32();
                } else if (field == 2) {
                    obj.config_id = reader.ReadInt32();
                } else {
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null) {
                obj = new SendFlowerRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Fields 1 and 2 are always written, while fields 3 and 4 are left out when zero.
        /// </summary>
        private static void Write(SendFlowerResponse obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(SendFlowerResponse)) {
                ThrowUnexpectedSubtype(typeof(SendFlowerResponse), obj.GetType());
            }
            int giveCount = obj.give_count;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(giveCount, writer);
            // Here result is a plain int, not an enum, so no range check is done on it before
            // writing.
            int result = obj.result;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(result, writer);
            int totalRelation = obj.total_relation;
            // For example, total_relation 0 and add_relation 5 write only fields 1, 2 and 4; a
            // reader on a fresh object then sees total_relation as 0, the type's default.
            if (totalRelation != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(totalRelation, writer);
            }
            int addRelation = obj.add_relation;
            if (addRelation != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addRelation, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Fields 3 and 4 may be absent because Write skips them at zero, so on a reused obj they
        /// keep whatever value they had before.
        /// </summary>
        private static SendFlowerResponse Read(SendFlowerResponse obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (obj == null) {
                    obj = new SendFlowerResponse();
                    ProtoReader.NoteObject(obj, reader);
                }
                if (field == 1) {
                    obj.give_count = reader.ReadInt32();
                } else if (field == 2) {
                    obj.result = reader.ReadInt32();
                } else if (field == 3) {
                    obj.total_relation = reader.ReadInt32();
                } else if (field == 4) {
                    obj.add_relation = reader.ReadInt32();
                } else {
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null) {
                obj = new SendFlowerResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes SendFlowerResult as field 1, sending the numeric value only for NORMAL, FRIEND
        /// and INTIMATE and raising an error for anything else.
        /// </summary>
        private static void Write(SendFlowerResult value, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value) {
                case SendFlowerResult.NORMAL:
                case SendFlowerResult.FRIEND:
                case SendFlowerResult.INTIMATE:
                    ProtoWriter.WriteInt32((int)value, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Accepts only wire values 1 to 3; for example, raw 2 gives FRIEND, while 0 or 4 raises an
        /// enum error.
        /// </summary>
        private static SendFlowerResult Read(SendFlowerResult value, ProtoReader reader) {
            int raw = reader.ReadInt32();
            switch (raw) {
                case 1: return SendFlowerResult.NORMAL;
                case 2: return SendFlowerResult.FRIEND;
                case 3: return SendFlowerResult.INTIMATE;
                default:
                    reader.ThrowEnumException(typeof(SendFlowerResult), raw);
                    return default(SendFlowerResult);
            }
        }

        /// <summary>
        /// Sends guildId as field 1 even when it is zero, then any extension data.
        /// </summary>
        private static void Write(SendGuildFightFirstGuildIdPush obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(SendGuildFightFirstGuildIdPush)) {
                ThrowUnexpectedSubtype(typeof(SendGuildFightFirstGuildIdPush), obj.GetType());
            }
            int guildId = obj.guildId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(guildId, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// A stream with no field 1 still yields an object, whose guildId is left at its existing
        /// or default value.
        /// </summary>
        private static SendGuildFightFirstGuildIdPush Read(SendGuildFightFirstGuildIdPush obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (obj == null) {
                    obj = new SendGuildFightFirstGuildIdPush();
                    ProtoReader.NoteObject(obj, reader);
                }
                if (field == 1) {
                    obj.guildId = reader.ReadInt32();
                } else {
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null) {
                obj = new SendGuildFightFirstGuildIdPush();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// The sender is an embedded message, so it is written with the length-delimited String
        /// wire type between StartSubItem and EndSubItem.
        /// </summary>
        private static void Write(SendTeamApplicationPush obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(SendTeamApplicationPush)) {
                ThrowUnexpectedSubtype(typeof(SendTeamApplicationPush), obj.GetType());
            }
            TeamOpPlayerDto sender = obj.sender;
            // A null sender writes nothing for field 1, so the reader leaves sender as it was.
            if (sender != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The token from StartSubItem must be passed to EndSubItem, which completes the
                // length prefix for the bytes written in between.
                SubItemToken token = ProtoWriter.StartSubItem(sender, writer);
                // Goes through the TeamOpPlayerDto Write overload, which is elsewhere in the
                // class.
                Write(sender, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static SendTeamApplicationPush Read(SendTeamApplicationPush obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (obj == null) {
                    obj = new SendTeamApplicationPush();
                    ProtoReader.NoteObject(obj, reader);
                }
                if (field == 1) {
                    // The current sender is passed into Read so a second field 1 in the stream
                    // merges into the existing object rather than replacing it.
                    TeamOpPlayerDto existing = obj.sender;
                    // StartSubItem limits the nested Read to the sub-message's length, so its
                    // header loop stops at the end of the sender bytes.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    TeamOpPlayerDto sender = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The result is assigned only when non-null, so a read that yields null does
                    // not clear an existing sender.
                    if (sender != null) {
                        obj.sender = sender;
                    }
                } else {
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null) {
                obj = new SendTeamApplicationPush();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes the target player id as field 1, always present, then any extension data.
        /// </summary>
        private static void Write(SendTeamApplicationRequest obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(SendTeamApplicationRequest)) {
                ThrowUnexpectedSubtype(typeof(SendTeamApplicationRequest), obj.GetType());
            }
            int toPlayerId = obj.to_player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(toPlayerId, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static SendTeamApplicationRequest Read(SendTeamApplicationRequest obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (obj == null) {
                    obj = new SendTeamApplicationRequest();
                    ProtoReader.NoteObject(obj, reader);
                }
                if (field == 1) {
                    obj.to_player_id = reader.ReadInt32();
                } else {
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null) {
                obj = new SendTeamApplicationRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        private static void Write(SendTeamApplicationResponse obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(SendTeamApplicationResponse)) {
                ThrowUnexpectedSubtype(typeof(SendTeamApplicationResponse), obj.GetType());
            }
            // The Result overload writes its own field-1 header, so no header is written here.
            Write(obj.result, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static SendTeamApplicationResponse Read(SendTeamApplicationResponse obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (obj == null) {
                    obj = new SendTeamApplicationResponse();
                    ProtoReader.NoteObject(obj, reader);
                }
                if (field == 1) {
                    // The default argument only picks the SendTeamApplicationResponse.Result
                    // overload, which reads and checks the raw value.
                    obj.result = Read(default(SendTeamApplicationResponse.Result), reader);
                } else {
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null) {
                obj = new SendTeamApplicationResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes field 1's header and the numeric value for the ten listed members; any other
        /// value raises an enum error.
        /// </summary>
        private static void Write(SendTeamApplicationResponse.Result value, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value) {
                case SendTeamApplicationResponse.Result.SUCCESS:
                case SendTeamApplicationResponse.Result.ALREADY_APPLICATION:
                case SendTeamApplicationResponse.Result.PLAYER_NOT_EXIST:
                case SendTeamApplicationResponse.Result.LEADER_NOT_SELF:
                case SendTeamApplicationResponse.Result.IN_TEAM:
                case SendTeamApplicationResponse.Result.TEAM_NOT_EXIST:
                case SendTeamApplicationResponse.Result.TEAM_FULL:
                case SendTeamApplicationResponse.Result.PLAYER_IN_TEAM:
                case SendTeamApplicationResponse.Result.TEAM_IN_FIGHT:
                case SendTeamApplicationResponse.Result.PLAYER_REPEAT_OP:
                    ProtoWriter.WriteInt32((int)value, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Wire numbers 1 to 10 map to members in the order listed; for example, raw 4 is
        /// LEADER_NOT_SELF and raw 6 is TEAM_NOT_EXIST.
        /// </summary>
        private static SendTeamApplicationResponse.Result Read(SendTeamApplicationResponse.Result value, ProtoReader reader) {
            int raw = reader.ReadInt32();
            switch (raw) {
                case 1: return SendTeamApplicationResponse.Result.SUCCESS;
                case 2: return SendTeamApplicationResponse.Result.ALREADY_APPLICATION;
                case 3: return SendTeamApplicationResponse.Result.PLAYER_NOT_EXIST;
                case 4: return SendTeamApplicationResponse.Result.LEADER_NOT_SELF;
                case 5: return SendTeamApplicationResponse.Result.IN_TEAM;
                case 6: return SendTeamApplicationResponse.Result.TEAM_NOT_EXIST;
                case 7: return SendTeamApplicationResponse.Result.TEAM_FULL;
                case 8: return SendTeamApplicationResponse.Result.PLAYER_IN_TEAM;
                case 9: return SendTeamApplicationResponse.Result.TEAM_IN_FIGHT;
                case 10: return SendTeamApplicationResponse.Result.PLAYER_REPEAT_OP;
                default:
                    // The return after ThrowEnumException is there only so every path of the
                    // switch has a value.
                    reader.ThrowEnumException(typeof(SendTeamApplicationResponse.Result), raw);
                    return default(SendTeamApplicationResponse.Result);
            }
        }

        /// <summary>
        /// Same layout as SendTeamApplicationPush: an optional TeamOpPlayerDto sender as a
        /// length-prefixed field 1, then extension data.
        /// </summary>
        private static void Write(SendTeamInvitationPush obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(SendTeamInvitationPush)) {
                ThrowUnexpectedSubtype(typeof(SendTeamInvitationPush), obj.GetType());
            }
            TeamOpPlayerDto sender = obj.sender;
            if (sender != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(sender, writer);
                Write(sender, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// A nested sender is merged into any existing one, and it is assigned only when the nested
        /// Read returns non-null.
        /// </summary>
        private static SendTeamInvitationPush Read(SendTeamInvitationPush obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (obj == null) {
                    obj = new SendTeamInvitationPush();
                    ProtoReader.NoteObject(obj, reader);
                }
                if (field == 1) {
                    TeamOpPlayerDto existing = obj.sender;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    TeamOpPlayerDto sender = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (sender != null) {
                        obj.sender = sender;
                    }
                } else {
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null) {
                obj = new SendTeamInvitationPush();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes to_player_id as field 1 even when zero.
        /// </summary>
        private static void Write(SendTeamInvitationRequest obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(SendTeamInvitationRequest)) {
                ThrowUnexpectedSubtype(typeof(SendTeamInvitationRequest), obj.GetType());
            }
            int toPlayerId = obj.to_player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(toPlayerId, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Only field 1 is known; other fields are kept as extension data for later writes.
        /// </summary>
        private static SendTeamInvitationRequest Read(SendTeamInvitationRequest obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (obj == null) {
                    obj = new SendTeamInvitationRequest();
                    ProtoReader.NoteObject(obj, reader);
                }
                if (field == 1) {
                    obj.to_player_id = reader.ReadInt32();
                } else {
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null) {
                obj = new SendTeamInvitationRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        private static void Write(SendTeamInvitationResponse obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(SendTeamInvitationResponse)) {
                ThrowUnexpectedSubtype(typeof(SendTeamInvitationResponse), obj.GetType());
            }
            // This message checks its enum inline instead of calling a separate Result overload;
            // its header is still field 1 with the Variant wire type.
            SendTeamInvitationResponse.Result result = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (result) {
                // Nine members are accepted; any other value raises an enum error before anything
                // after the header is written.
                case SendTeamInvitationResponse.Result.SUCCESS:
                case SendTeamInvitationResponse.Result.ALREADY_INVITATION:
                case SendTeamInvitationResponse.Result.PLAYER_NOT_EXIST:
                case SendTeamInvitationResponse.Result.TEAM_NOT_EXIST:
                case SendTeamInvitationResponse.Result.LEADER_NOT_SELF:
                case SendTeamInvitationResponse.Result.TEAM_FULL:
                case SendTeamInvitationResponse.Result.PLAYER_IN_TEAM:
                case SendTeamInvitationResponse.Result.TEAM_IN_FIGHT:
                case SendTeamInvitationResponse.Result.PLAYER_REPEAT_OP:
                    ProtoWriter.WriteInt32((int)result, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, result);
                    break;
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static SendTeamInvitationResponse Read(SendTeamInvitationResponse obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (obj == null) {
                    obj = new SendTeamInvitationResponse();
                    ProtoReader.NoteObject(obj, reader);
                }
                if (field == 1) {
                    // Numbers here differ from SendTeamApplicationResponse.Result, so the two
                    // mappings cannot be shared: raw 4 is TEAM_NOT_EXIST and raw 5 is
                    // LEADER_NOT_SELF, and 9 is the highest accepted value.
                    int raw = reader.ReadInt32();
                    SendTeamInvitationResponse.Result result;
                    switch (raw) {
                        case 1: result = SendTeamInvitationResponse.Result.SUCCESS; break;
                        case 2: result = SendTeamInvitationResponse.Result.ALREADY_INVITATION; break;
                        case 3: result = SendTeamInvitationResponse.Result.PLAYER_NOT_EXIST; break;
                        case 4: result = SendTeamInvitationResponse.Result.TEAM_NOT_EXIST; break;
                        case 5: result = SendTeamInvitationResponse.Result.LEADER_NOT_SELF; break;
                        case 6: result = SendTeamInvitationResponse.Result.TEAM_FULL; break;
                        case 7: result = SendTeamInvitationResponse.Result.PLAYER_IN_TEAM; break;
                        case 8: result = SendTeamInvitationResponse.Result.TEAM_IN_FIGHT; break;
                        case 9: result = SendTeamInvitationResponse.Result.PLAYER_REPEAT_OP; break;
                        default:
                            // Raw values outside 1 to 9, including 0, raise an enum error; the
                            // default assignment only gives result a value on every path.
                            reader.ThrowEnumException(typeof(SendTeamInvitationResponse.Result), raw);
                            result = default(SendTeamInvitationResponse.Result);
                            break;
                    }
                    // A repeated field 1 overwrites the earlier result, so the last value in the
                    // stream wins.
                    obj.result = result;
                } else {
                    reader.AppendExtensionData(obj);
                }
            }
            if (obj == null) {
                obj = new SendTeamInvitationResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
    }
}
