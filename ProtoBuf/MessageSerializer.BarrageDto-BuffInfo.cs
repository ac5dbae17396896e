/*
 * Encodes and decodes a set of message classes to and from the protocol buffer wire format, with
 * one static Write and one Read overload per type, chosen by the compile-time type of the
 * argument. Each Write first rejects derived types. It then emits each known field as a header
 * followed by its value, in ascending field-number order. It finishes by appending any unknown
 * fields the message kept from an earlier Read. Each Read loops over field headers until the
 * reader reports none left, creating its target lazily on the first field, storing known fields
 * and handing every other field to the message's extension store. Nested messages and the enum go
 * through the same overload set, so BlessResponse and BuffInfo call the BlessLogDto and
 * CombaterDto writers inside length-delimited sub-items.
 */
namespace ProtoBuf {
    public sealed partial class MessageSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes text as field 1 and color_id as field 2; the exact-type check runs before any
        /// bytes go out, so a rejected object leaves nothing partial in the writer.
        /// </summary>
        private static void Write(BarrageDto message, ProtoWriter writer) {
            // The comparison is on the exact runtime type, so an instance of a subclass fails here
            // even though it could be passed as a BarrageDto.
            if (message.GetType() != typeof(BarrageDto)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BarrageDto), message.GetType());
            }
            string text = message.text;
            // A null text writes nothing at all, so a reader sees field 1 as absent; an empty
            // string is different and still writes a header followed by a zero length.
            if (text != null) {
                // The header is a single varint, (field << 3) | wire type; for field 1 with the
                // String wire type that is (1 << 3) | 2 = 10.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(text, writer);
            }
            // color_id is written even when it is zero. With the Variant wire type, a negative
            // value is sign-extended to 64 bits and takes ten bytes on the wire.
            int colorId = message.color_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(colorId, writer);
            // Placed after the known fields so that fields a previous Read stored through
            // AppendExtensionData are written back out; for a message never filled from bytes
            // there is nothing stored to replay.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Fills message in place when it is non-null, otherwise builds a new one; either way the
        /// returned reference is the instance that received the fields.
        /// </summary>
        private static BarrageDto Read(BarrageDto message, ProtoReader reader) {
            int field;
            // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends
            // the loop. Fields may arrive in any order, and when one repeats, the later value
            // overwrites the earlier one.
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    // Creation waits until a field actually arrives; NoteObject registers the new
                    // instance with the reader before any of its fields are assigned.
                    if (message == null) {
                        BarrageDto created = new BarrageDto();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    // When ReadString gives null, the text already on the target is left unchanged
                    // rather than cleared.
                    if (text != null) {
                        message.text = text;
                    }
                    continue;
                }
                if (field == 2) {
                    if (message == null) {
                        BarrageDto created = new BarrageDto();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int colorId = reader.ReadInt32();
                    message.color_id = colorId;
                    continue;
                }
                // Every field number other than 1 or 2 reaches this point.
                if (message == null) {
                    BarrageDto created = new BarrageDto();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // The unknown field is copied into the message's extension data instead of being
                // discarded, which is what lets the matching Write reproduce it later.
                reader.AppendExtensionData(message);
            }
            // Reached when the payload held no fields and the caller passed null; a fresh instance
            // is still returned, so this method never returns null.
            if (message == null) {
                BarrageDto empty = new BarrageDto();
                ProtoReader.NoteObject(empty, reader);
                message = empty;
            }
            return message;
        }

        /// <summary>
        /// Writes opened_beast_id as repeated field 1 followed by five scalar fields; the list is
        /// written unpacked, one header per element.
        /// </summary>
        private static void Write(BeastDto message, ProtoWriter writer) {
            if (message.GetType() != typeof(BeastDto)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BeastDto), message.GetType());
            }
            System.Collections.Generic.List<int> openedIds = message.opened_beast_id;
            // A null list and an empty list both produce no bytes for field 1, so a reader cannot
            // tell the two apart.
            if (openedIds != null) {
                System.Collections.Generic.List<int> ids = openedIds;
                foreach (int id in ids) {
                    // Example: ids [3, 7] produce header 8, value 3, header 8, value 7, because (1
                    // << 3) | 0 = 8 for a Variant field 1.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(id, writer);
                }
            }
            // Fields 2 through 6 are always written, zeros included, so a BeastDto always costs at
            // least ten bytes of headers and values.
            int frontBeastId = message.front_beast_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(frontBeastId, writer);
            int mood = message.mood;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mood, writer);
            int moodLevel = message.mood_level;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(moodLevel, writer);
            int soul = message.soul;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(soul, writer);
            int soulLevel = message.soul_level;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(soulLevel, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes opened_beast_id plus five ints; unknown fields go to extension data, and a
        /// missing field leaves the target's existing value untouched.
        /// </summary>
        private static BeastDto Read(BeastDto message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                // Both locals are shared by every branch; number serves first as a field number
                // and later as a decoded value.
                System.Collections.Generic.List<int> ids;
                int number;
                if (field == 1) {
                    if (message == null) {
                        BeastDto created = new BeastDto();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The message's own list is reused when it already has one, so decoded ids are
                    // appended after any entries it held before this call.
                    ids = message.opened_beast_id;
                    if (ids == null) {
                        ids = new System.Collections.Generic.List<int>();
                    }
                    // Accepts both encodings of a repeated int. Unpacked entries each carry their
                    // own Variant header. A packed block arrives as a single String-typed,
                    // length-delimited field that holds back-to-back varints.
                    if (reader.WireType != WireType.String) {
                        // Remembers the field number so the loop below only consumes further
                        // headers that carry this same number.
                        number = reader.FieldNumber;
                        // TryReadFieldHeader advances past the next header only when its number
                        // matches. A run of consecutive field-1 entries is therefore collected in
                        // one pass. A different header stops the loop and is handled by the next
                        // outer iteration.
                        do {
                            ids.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(number));
                    } else {
                        // StartSubItem bounds reading to the packed block's length; HasSubValue
                        // becomes false at that bound, and EndSubItem must receive the same token
                        // to restore the outer position.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            ids.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                }
                if (field == 2) {
                    if (message == null) {
                        BeastDto created = new BeastDto();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Fields 2 to 6 follow the same pattern: create lazily, read one varint,
                    // overwrite the property.
                    number = reader.ReadInt32();
                    message.front_beast_id = number;
                    continue;
                }
                if (field == 3) {
                    if (message == null) {
                        BeastDto created = new BeastDto();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.mood = number;
                    continue;
                }
                if (field == 4) {
                    if (message == null) {
                        BeastDto created = new BeastDto();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.mood_level = number;
                    continue;
                }
                if (field == 5) {
                    if (message == null) {
                        BeastDto created = new BeastDto();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.soul = number;
                    continue;
                }
                if (field == 6) {
                    if (message == null) {
                        BeastDto created = new BeastDto();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.soul_level = number;
                    continue;
                }
                // Any field other than 1 to 6 lands here, including a field 1 whose encoding was
                // neither of the two handled above only if the reader reported it under a
                // different number.
                if (message == null) {
                    BeastDto created = new BeastDto();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            // An empty payload with a null argument still yields a default BeastDto, never null.
            if (message == null) {
                BeastDto empty = new BeastDto();
                ProtoReader.NoteObject(empty, reader);
                message = empty;
            }
            return message;
        }

        /// <summary>
        /// Writes beast_cfg_id as field 1 even when zero, so the smallest encoding is the two bytes
        /// 8 and 0.
        /// </summary>
        private static void Write(BeastGoFrontRequest message, ProtoWriter writer) {
            if (message.GetType() != typeof(BeastGoFrontRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BeastGoFrontRequest), message.GetType());
            }
            int beastCfgId = message.beast_cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(beastCfgId, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes field 1 into beast_cfg_id; every other field number is kept as extension data,
        /// and the last field 1 seen wins.
        /// </summary>
        private static BeastGoFrontRequest Read(BeastGoFrontRequest message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (message == null) {
                        BeastGoFrontRequest created = new BeastGoFrontRequest();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int beastCfgId = reader.ReadInt32();
                    message.beast_cfg_id = beastCfgId;
                    continue;
                }
                if (message == null) {
                    BeastGoFrontRequest created = new BeastGoFrontRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null) {
                BeastGoFrontRequest empty = new BeastGoFrontRequest();
                ProtoReader.NoteObject(empty, reader);
                message = empty;
            }
            return message;
        }

        /// <summary>
        /// Has no known fields, so the output consists only of whatever extension data the message
        /// carries.
        /// </summary>
        private static void Write(BeastGoFrontResponse message, ProtoWriter writer) {
            if (message.GetType() != typeof(BeastGoFrontResponse)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BeastGoFrontResponse), message.GetType());
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Every field here is unknown, so the loop only ensures an instance exists and moves each
        /// field into its extension data.
        /// </summary>
        private static BeastGoFrontResponse Read(BeastGoFrontResponse message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (message == null) {
                    BeastGoFrontResponse created = new BeastGoFrontResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            // With no fields in the input, a new empty response is still produced so callers get a
            // usable object.
            if (message == null) {
                BeastGoFrontResponse empty = new BeastGoFrontResponse();
                ProtoReader.NoteObject(empty, reader);
                message = empty;
            }
            return message;
        }

        /// <summary>
        /// Writes cfg_id as field 1 and count as field 2, both unconditionally, zeros included.
        /// </summary>
        private static void Write(BeastSoul message, ProtoWriter writer) {
            if (message.GetType() != typeof(BeastSoul)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BeastSoul), message.GetType());
            }
            int cfgId = message.cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(cfgId, writer);
            int count = message.count;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(count, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads field 1 into cfg_id and field 2 into count; number is reused for both, and any
        /// other field number goes to extension data.
        /// </summary>
        private static BeastSoul Read(BeastSoul message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                int number;
                if (field == 1) {
                    if (message == null) {
                        BeastSoul created = new BeastSoul();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.cfg_id = number;
                    continue;
                }
                if (field == 2) {
                    if (message == null) {
                        BeastSoul created = new BeastSoul();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.count = number;
                    continue;
                }
                if (message == null) {
                    BeastSoul created = new BeastSoul();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null) {
                BeastSoul empty = new BeastSoul();
                ProtoReader.NoteObject(empty, reader);
                message = empty;
            }
            return message;
        }

        /// <summary>
        /// Writes buff_id as field 1, always, even when it is zero.
        /// </summary>
        private static void Write(BecomeBossDto message, ProtoWriter writer) {
            if (message.GetType() != typeof(BecomeBossDto)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BecomeBossDto), message.GetType());
            }
            int buffId = message.buff_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buffId, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes field 1 into buff_id; other fields are preserved as extension data rather than
        /// rejected.
        /// </summary>
        private static BecomeBossDto Read(BecomeBossDto message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (message == null) {
                        BecomeBossDto created = new BecomeBossDto();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int buffId = reader.ReadInt32();
                    message.buff_id = buffId;
                    continue;
                }
                if (message == null) {
                    BecomeBossDto created = new BecomeBossDto();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null) {
                BecomeBossDto empty = new BecomeBossDto();
                ProtoReader.NoteObject(empty, reader);
                message = empty;
            }
            return message;
        }

        /// <summary>
        /// Writes bless_type as field 1 unconditionally.
        /// </summary>
        private static void Write(BlessGuildRequest message, ProtoWriter writer) {
            if (message.GetType() != typeof(BlessGuildRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BlessGuildRequest), message.GetType());
            }
            int blessType = message.bless_type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(blessType, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads field 1 into bless_type; any other field number is kept as extension data.
        /// </summary>
        private static BlessGuildRequest Read(BlessGuildRequest message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (message == null) {
                        BlessGuildRequest created = new BlessGuildRequest();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int blessType = reader.ReadInt32();
                    message.bless_type = blessType;
                    continue;
                }
                if (message == null) {
                    BlessGuildRequest created = new BlessGuildRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null) {
                BlessGuildRequest empty = new BlessGuildRequest();
                ProtoReader.NoteObject(empty, reader);
                message = empty;
            }
            return message;
        }

        /// <summary>
        /// Has no known fields; only extension data, if any, is written.
        /// </summary>
        private static void Write(BlessGuildResponse message, ProtoWriter writer) {
            if (message.GetType() != typeof(BlessGuildResponse)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BlessGuildResponse), message.GetType());
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Treats every incoming field as unknown and stores it as extension data on a lazily
        /// created instance.
        /// </summary>
        private static BlessGuildResponse Read(BlessGuildResponse message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (message == null) {
                    BlessGuildResponse created = new BlessGuildResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null) {
                BlessGuildResponse empty = new BlessGuildResponse();
                ProtoReader.NoteObject(empty, reader);
                message = empty;
            }
            return message;
        }

        /// <summary>
        /// Writes name as field 1 when non-null, then get_num and cost as fields 2 and 3
        /// unconditionally. BlessResponse's writer calls this overload for each log entry inside a
        /// sub-item.
        /// </summary>
        private static void Write(BlessLogDto message, ProtoWriter writer) {
            if (message.GetType() != typeof(BlessLogDto)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BlessLogDto), message.GetType());
            }
            string name = message.name;
            // Skipping a null name means the encoded entry omits field 1 entirely, whereas an
            // empty name is written with length 0.
            if (name != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
            int getNum = message.get_num;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(getNum, writer);
            int cost = message.cost;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(cost, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Also called by BlessResponse's reader with a null message for each nested entry, so the
        /// lazy-creation path is what builds every log entry in a list.
        /// </summary>
        private static BlessLogDto Read(BlessLogDto message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                string name;
                if (field == 1) {
                    if (message == null) {
                        BlessLogDto created = new BlessLogDto();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // A null result from ReadString leaves any existing name in place.
                    name = reader.ReadString();
                    if (name != null) {
                        message.name = name;
                    }
                    continue;
                }
                // Declared between branches but shared by the field 2 and field 3 branches below.
                int number;
                if (field == 2) {
                    if (message == null) {
                        BlessLogDto created = new BlessLogDto();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.get_num = number;
                    continue;
                }
                if (field == 3) {
                    if (message == null) {
                        BlessLogDto created = new BlessLogDto();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.cost = number;
                    continue;
                }
                if (message == null) {
                    BlessLogDto created = new BlessLogDto();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null) {
                BlessLogDto empty = new BlessLogDto();
                ProtoReader.NoteObject(empty, reader);
                message = empty;
            }
            return message;
        }

        /// <summary>
        /// Has no known fields; the encoding is just any stored extension data.
        /// </summary>
        private static void Write(BlessRequest message, ProtoWriter writer) {
            if (message.GetType() != typeof(BlessRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BlessRequest), message.GetType());
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Every field goes to extension data; an empty input still yields a new BlessRequest.
        /// </summary>
        private static BlessRequest Read(BlessRequest message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (message == null) {
                    BlessRequest created = new BlessRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null) {
                BlessRequest empty = new BlessRequest();
                ProtoReader.NoteObject(empty, reader);
                message = empty;
            }
            return message;
        }

        /// <summary>
        /// Writes five ints as fields 1 to 5, always, then each bless_log entry as a nested message
        /// under field 6, then extension data.
        /// </summary>
        private static void Write(BlessResponse message, ProtoWriter writer) {
            if (message.GetType() != typeof(BlessResponse)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BlessResponse), message.GetType());
            }
            int diamondNum = message.get_diamond_num;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(diamondNum, writer);
            int blueDiamond = message.get_blue_diamond;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(blueDiamond, writer);
            int currentNeed = message.current_need;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(currentNeed, writer);
            int totalCost = message.total_cost;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalCost, writer);
            int totalGet = message.total_get;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalGet, writer);
            System.Collections.Generic.List<BlessLogDto> logs = message.bless_log;
            // A null log list writes nothing for field 6; entries keep the list's order on the
            // wire.
            if (logs != null) {
                System.Collections.Generic.List<BlessLogDto> list = logs;
                foreach (BlessLogDto log in list) {
                    // The header for a nested message is (6 << 3) | 2 = 50, the String wire type
                    // meaning a length-prefixed value follows.
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested bytes so they are emitted as
                    // one length-delimited value; the token must go back to the matching
                    // EndSubItem, so these three calls stay in this order.
                    SubItemToken token = ProtoWriter.StartSubItem(log, writer);
                    // Resolves to the BlessLogDto overload above, which runs its own exact-type
                    // check and extension-data append for the entry.
                    Write(log, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes five ints and a repeated nested log list; unknown fields are kept as extension
        /// data.
        /// </summary>
        private static BlessResponse Read(BlessResponse message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                int number;
                if (field == 1) {
                    if (message == null) {
                        BlessResponse created = new BlessResponse();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.get_diamond_num = number;
                    continue;
                }
                if (field == 2) {
                    if (message == null) {
                        BlessResponse created = new BlessResponse();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.get_blue_diamond = number;
                    continue;
                }
                if (field == 3) {
                    if (message == null) {
                        BlessResponse created = new BlessResponse();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.current_need = number;
                    continue;
                }
                if (field == 4) {
                    if (message == null) {
                        BlessResponse created = new BlessResponse();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.total_cost = number;
                    continue;
                }
                if (field == 5) {
                    if (message == null) {
                        BlessResponse created = new BlessResponse();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    number = reader.ReadInt32();
                    message.total_get = number;
                    continue;
                }
                if (field == 6) {
                    if (message == null) {
                        BlessResponse created = new BlessResponse();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The message's existing log list is reused when present, so decoded entries
                    // are added after any it already held.
                    System.Collections.Generic.List<BlessLogDto> logs = message.bless_log;
                    if (logs == null) {
                        logs = new System.Collections.Generic.List<BlessLogDto>();
                    }
                    // Remembers field 6 so the do-while keeps taking entries only while the next
                    // header is also field 6.
                    number = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<BlessLogDto> target = logs;
                        // Each entry is its own length-delimited block; StartSubItem limits the
                        // nested Read to that length so its loop ends at the entry's boundary
                        // instead of running into the outer fields.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The cast picks the BlessLogDto overload among the Read methods, and
                        // passing null makes every entry a newly created instance.
                        BlessLogDto entry = Read((BlessLogDto)null, reader);
                        // Must receive the token from the matching StartSubItem before the next
                        // header is read, or the reader would stay inside the entry's bounds.
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(entry);
                    } while (reader.TryReadFieldHeader(number));
                    continue;
                }
                if (message == null) {
                    BlessResponse created = new BlessResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null) {
                BlessResponse empty = new BlessResponse();
                ProtoReader.NoteObject(empty, reader);
                message = empty;
            }
            return message;
        }

        /// <summary>
        /// Writes item_id as field 1 and free as field 2; both go out unconditionally.
        /// </summary>
        private static void Write(BroadcastTradeItemRequest message, ProtoWriter writer) {
            if (message.GetType() != typeof(BroadcastTradeItemRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BroadcastTradeItemRequest), message.GetType());
            }
            int itemId = message.item_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemId, writer);
            bool free = message.free;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // false is still written, as the varint 0 after header 16, so the field is never
            // absent.
            ProtoWriter.WriteBoolean(free, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads field 1 into item_id and field 2 into free; other field numbers are kept as
        /// extension data.
        /// </summary>
        private static BroadcastTradeItemRequest Read(BroadcastTradeItemRequest message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (message == null) {
                        BroadcastTradeItemRequest created = new BroadcastTradeItemRequest();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int itemId = reader.ReadInt32();
                    message.item_id = itemId;
                    continue;
                }
                if (field == 2) {
                    if (message == null) {
                        BroadcastTradeItemRequest created = new BroadcastTradeItemRequest();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    bool free = reader.ReadBoolean();
                    message.free = free;
                    continue;
                }
                if (message == null) {
                    BroadcastTradeItemRequest created = new BroadcastTradeItemRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null) {
                BroadcastTradeItemRequest empty = new BroadcastTradeItemRequest();
                ProtoReader.NoteObject(empty, reader);
                message = empty;
            }
            return message;
        }

        /// <summary>
        /// No known fields, so only extension data is written.
        /// </summary>
        private static void Write(BroadcastTradeItemResponse message, ProtoWriter writer) {
            if (message.GetType() != typeof(BroadcastTradeItemResponse)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BroadcastTradeItemResponse), message.GetType());
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Every field is stored as extension data on an instance created on the first field.
        /// </summary>
        private static BroadcastTradeItemResponse Read(BroadcastTradeItemResponse message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (message == null) {
                    BroadcastTradeItemResponse created = new BroadcastTradeItemResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData(message);
            }
            if (message == null) {
                BroadcastTradeItemResponse empty = new BroadcastTradeItemResponse();
                ProtoReader.NoteObject(empty, reader);
                message = empty;
            }
            return message;
        }

        /// <summary>
        /// Writes the enum as field 1 holding its integer value; only the values 1, 2 and 3 are
        /// accepted.
        /// </summary>
        private static void Write(BuffEmitTimingType timing, ProtoWriter writer) {
            // The header goes out before the value is checked, so a rejected value throws after
            // field 1's header is already in the writer.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            int value = (int)timing;
            // Example: the default value 0 is not in the accepted set, so writing an enum that was
            // never assigned throws instead of encoding 0.
            if (value == 1 || value == 2 || value == 3) {
                ProtoWriter.WriteInt32(value, writer);
            } else {
                ProtoWriter.ThrowEnumException(writer, timing);
            }
        }

        /// <summary>
        /// The timing argument is not consulted; the result comes only from the varint read at the
        /// current position.
        /// </summary>
        private static BuffEmitTimingType Read(BuffEmitTimingType timing, ProtoReader reader) {
            // Gives result a definite value for the path that goes through ThrowEnumException.
            BuffEmitTimingType result = default(BuffEmitTimingType);
            int value = reader.ReadInt32();
            // Example: a raw 2 becomes the enum member with value 2, while a raw 4 or 0 goes to
            // ThrowEnumException with that number.
            if (value == 1 || value == 2 || value == 3) {
                result = (BuffEmitTimingType)value;
            } else {
                reader.ThrowEnumException(typeof(BuffEmitTimingType), value);
            }
            return result;
        }

        /// <summary>
        /// Unlike the other writers here, this one omits most fields when they hold their default.
        /// Only buff_id is always written, so a reader that leaves absent fields at their defaults
        /// sees 0 or false for them either way.
        /// </summary>
        private static void Write(BuffInfo message, ProtoWriter writer) {
            if (message.GetType() != typeof(BuffInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BuffInfo), message.GetType());
            }
            // Written even when zero, so every encoded BuffInfo starts with field 1.
            int buffId = message.buff_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buffId, writer);
            int hpAdd = message.hp_add;
            // Example: hp_add of -50 is written after header 16, while hp_add of 0 writes no bytes
            // at all.
            if (hpAdd != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(hpAdd, writer);
            }
            System.Collections.Generic.List<int> clearedBuffIds = message.cleared_buff_id;
            // One local is reused for both repeated int lists below, cleared_buff_id and
            // clear_cd_skill_id.
            System.Collections.Generic.List<int> ids;
            if (clearedBuffIds != null) {
                ids = clearedBuffIds;
                // Unpacked like opened_beast_id: each cleared id gets its own field-3 header, 24,
                // and a null or empty list writes nothing.
                foreach (int clearedId in ids) {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(clearedId, writer);
                }
            }
            // The field numbers go from 3 to 5 here; field 4 is not written by this method.
            int newSpeed = message.new_speed;
            if (newSpeed != 0) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(newSpeed, writer);
            }
            // mutiple_sucked_hp is written as field 6, only when non-zero.
            int suckedHp = message.mutiple_sucked_hp;
            if (suckedHp != 0) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(suckedHp, writer);
            }
            // hp_revive is written as field 7, only when non-zero.
            int hpRevive = message.hp_revive;
            if (hpRevive != 0) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(hpRevive, writer);
            }
            bool immediatelyRemove = message.immediately_remove;
            // Only true is written, as header 64 and then value 1; false writes nothing.
            if (immediatelyRemove) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(immediatelyRemove, writer);
            }
            System.Collections.Generic.List<int> clearCdSkillIds = message.clear_cd_skill_id;
            if (clearCdSkillIds != null) {
                ids = clearCdSkillIds;
                // Each skill id gets its own field-9 header, 72, in list order.
                foreach (int skillId in ids) {
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(skillId, writer);
                }
            }
            System.Collections.Generic.List<CombaterDto> eliteCombaters = message.elite_combater;
            if (eliteCombaters != null) {
                System.Collections.Generic.List<CombaterDto> combaters = eliteCombaters;
                // Each combater is nested as a length-delimited field 10, header (10 << 3) | 2 =
                // 82, with its bytes produced by the CombaterDto overload of Write between the
                // paired sub-item calls.
                foreach (CombaterDto combater in combaters) {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(combater, writer);
                    Write(combater, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            int energyAdd = message.energy_add;
            // energy_add uses field 11, whose header (11 << 3) | 0 = 88 still fits in a single
            // byte because it is below 128.
            if (energyAdd != 0) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(energyAdd, writer);
            }
            // Extension data is appended last, after every known field including the nested
            // combaters.
            ProtoWriter.AppendExtensionData(message, writer);
        }
    }
}
