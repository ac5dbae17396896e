/*
 * Serializes a set of message types with protobuf-net's ProtoReader and ProtoWriter, with one
 * static Read and mostly one Write overload per type, chosen by parameter type. Each message Read
 * loops over field headers until the reader returns 0. It creates its target lazily, registers it
 * with NoteObject, and stores unknown fields as extension data. Each message Write rejects
 * subclasses, writes every scalar field as a varint under a fixed number, then appends stored
 * extension data so unknown fields read earlier can be emitted again. Nested and repeated messages
 * go through the matching Read overloads inside StartSubItem/EndSubItem pairs. Two enums get
 * paired overloads that accept fixed value ranges.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills an OtherPlayerInfoDto from the current message or sub-message; obj is either an
        /// existing instance to merge into or null. Fields 1 and 2 are nested messages, 3 to 5 are
        /// repeated messages, and 6 to 14 are plain int32 varints. Any other field number is kept
        /// as extension data. The same instance, created at most once, is returned even when the
        /// input holds no fields.
        /// </summary>
        private static OtherPlayerInfoDto Read(OtherPlayerInfoDto obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the next field number, or 0 at the end of the enclosing
            // message or sub-item, which ends the loop. A message with no fields therefore still
            // returns a fresh object from the tail of the method.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // Creation is deferred until a field actually arrives. NoteObject
                            // registers the new instance with the reader before any child is read,
                            // so reference tracking sees the parent first. Every case repeats this
                            // guard because any field may come first on the wire.
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            // Starting from the existing public_info lets a repeated field 1 merge
                            // into the same nested object instead of replacing it.
                            PublicPlayerInfo tmp = obj.public_info;
                            // The nested message is length-delimited. The token marks its bounds,
                            // so the inner Read stops at the sub-message end, where its
                            // ReadFieldHeader returns 0, and EndSubItem can move the reader past
                            // it.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Both branches call the PublicPlayerInfo overload. The cast on null
                            // only selects that overload, which then creates the object itself.
                            if (tmp is object) tmp = Read(tmp, source);
                            else tmp = Read((PublicPlayerInfo)null, source);
                            // EndSubItem must pair with the token from StartSubItem. Without it
                            // the reader would stay inside the nested message's bounds and the
                            // outer loop would stop early.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Only a non-null result replaces the current value, so a nested read
                            // that yields nothing leaves the previous public_info in place.
                            if (tmp is object) obj.public_info = tmp;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            // Same merge pattern as field 1, applied to the combat properties
                            // sub-message.
                            CombatPropertiesDto tmp = obj.properties_dto;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            if (tmp is object) tmp = Read(tmp, source);
                            else tmp = Read((CombatPropertiesDto)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (tmp is object) obj.properties_dto = tmp;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            // An existing list on the object is appended to rather than cleared,
                            // so reading into a populated instance accumulates entries.
                            var tmp = obj.slot_info ?? new global::System.Collections.Generic.List<EquipmentSlotInfoDto>();
                            // Captures the field number so the loop below keeps consuming entries
                            // only while the following header repeats it.
                            int field = source.FieldNumber;
                            // Repeated messages are not packed: each element carries its own
                            // header and length. The do-while reads the first element
                            // unconditionally because its header was already consumed.
                            // TryReadFieldHeader then advances only if the next header is again
                            // field 3, otherwise leaving it for the outer loop. For example,
                            // headers 3, 3, 6 read two slots here, then return to the switch for
                            // field 6.
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each element is read with a null target, so the element overload
                                // constructs a new EquipmentSlotInfoDto per entry.
                                tmp.Add(Read((EquipmentSlotInfoDto)null, source));
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            } while (source.TryReadFieldHeader(field));
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            // Same repeated-message pattern as field 3, for equipment entries.
                            var tmp = obj.equipment ?? new global::System.Collections.Generic.List<EquipmentDto>();
                            int field = source.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                tmp.Add(Read((EquipmentDto)null, source));
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            } while (source.TryReadFieldHeader(field));
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            // Same pattern again for pet entries; elements are appended in wire
                            // order.
                            var tmp = obj.pet ?? new global::System.Collections.Generic.List<PetDto>();
                            int field = source.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                tmp.Add(Read((PetDto)null, source));
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            } while (source.TryReadFieldHeader(field));
                            continue;
                        }
                    case 6:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            // Fields 6 to 14 are single int32 varints, and a later occurrence of
                            // the same field overwrites the earlier value.
                            obj.weapon_cfg_id = source.ReadInt32();
                            continue;
                        }
                    case 7:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            obj.clothes_cfg_id = source.ReadInt32();
                            continue;
                        }
                    case 8:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            obj.beast_cfg_id = source.ReadInt32();
                            continue;
                        }
                    case 9:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            obj.beast_tongling_level = source.ReadInt32();
                            continue;
                        }
                    case 10:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            obj.beast_mood_level = source.ReadInt32();
                            continue;
                        }
                    case 11:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            obj.skill_node = source.ReadInt32();
                            continue;
                        }
                    case 12:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            obj.totem = source.ReadInt32();
                            continue;
                        }
                    case 13:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            obj.talent = source.ReadInt32();
                            continue;
                        }
                    case 14:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            // This is the highest field this reader knows. Numbers above 14, or
                            // any unlisted number, fall to the default case.
                            obj.combat_effectiveness = source.ReadInt32();
                            continue;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
                            // AppendExtensionData copies the unknown field into the object's
                            // extension storage instead of discarding it, so a Write that appends
                            // extension data can emit it again. The break leaves only the switch,
                            // and the while loop then reads the next header.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // Covers an empty message, where no case ran, so callers get a registered instance
            // rather than null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherPlayerInfoDto(), source);
            return obj;
        }
        /// <summary>
        /// Writes the single enum field of OtherResponseOrderPush as field 1. The type check makes
        /// any subclass fail through ThrowUnexpectedSubtype instead of being written with the base
        /// layout.
        /// </summary>
        private static void Write(OtherResponseOrderPush obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(OtherResponseOrderPush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OtherResponseOrderPush), obj.GetType());
            OtherResponseOrderPush.OtherResponseOrderResult tmp = obj.result;
            // The header is written before the value is validated. An out-of-range result
            // therefore throws after part of the field has already gone to dest.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Only values 1 to 9 are accepted, and each is written as its own number. For example,
            // result 4 becomes header byte 0x08 followed by 0x04. Zero, the default of an
            // unassigned enum field, is not a listed case and reaches ThrowEnumException.
            switch (tmp)
            {
                case (OtherResponseOrderPush.OtherResponseOrderResult)1:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)2:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)3:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)4:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)5:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)6:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)7:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)8:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)9:
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                    break;
            }
            // Re-emits any unknown fields captured when this object was read.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads field 1 as the result enum and keeps everything else as extension data. The loop
        /// body is the switch itself, so break in the default case returns straight to the header
        /// loop.
        /// </summary>
        private static OtherResponseOrderPush Read(OtherResponseOrderPush obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherResponseOrderPush(), source);
                        // Starts at the enum default. It is always overwritten by one of the cases
                        // below, because the default branch raises an error instead of completing.
                        OtherResponseOrderPush.OtherResponseOrderResult tmp = default;
                        int value = source.ReadInt32();
                        // Maps wire numbers 1 to 9 one to one onto the enum. A value such as 0 or
                        // 10 goes to ThrowEnumException, so unknown results are rejected rather
                        // than stored.
                        switch (value)
                        {
                            case 1:
                                tmp = (OtherResponseOrderPush.OtherResponseOrderResult)1;
                                break;
                            case 2:
                                tmp = (OtherResponseOrderPush.OtherResponseOrderResult)2;
                                break;
                            case 3:
                                tmp = (OtherResponseOrderPush.OtherResponseOrderResult)3;
                                break;
                            case 4:
                                tmp = (OtherResponseOrderPush.OtherResponseOrderResult)4;
                                break;
                            case 5:
                                tmp = (OtherResponseOrderPush.OtherResponseOrderResult)5;
                                break;
                            case 6:
                                tmp = (OtherResponseOrderPush.OtherResponseOrderResult)6;
                                break;
                            case 7:
                                tmp = (OtherResponseOrderPush.OtherResponseOrderResult)7;
                                break;
                            case 8:
                                tmp = (OtherResponseOrderPush.OtherResponseOrderResult)8;
                                break;
                            case 9:
                                tmp = (OtherResponseOrderPush.OtherResponseOrderResult)9;
                                break;
                            default:
                                source.ThrowEnumException(typeof(OtherResponseOrderPush.OtherResponseOrderResult), value);
                                break;
                        }
                        obj.result = tmp;
                        continue;
                    }
                default:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherResponseOrderPush(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
            // An empty message still yields a registered instance with result left at its default.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherResponseOrderPush(), source);
            return obj;
        }        
        /// <summary>
        /// Standalone writer that treats the enum as a message with a single field 1. It uses the
        /// same accepted range of 1 to 9 and the same header-before-validation order as the push
        /// writer. No extension data is appended here.
        /// </summary>
        private static void Write(OtherResponseOrderPush.OtherResponseOrderResult obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (obj)
            {
                case (OtherResponseOrderPush.OtherResponseOrderResult)1:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)2:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)3:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)4:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)5:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)6:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)7:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)8:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                    break;
                case (OtherResponseOrderPush.OtherResponseOrderResult)9:
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                    break;
            }
        }
        /// <summary>
        /// Reads one int32 from the current position and maps it onto the enum. The obj argument is
        /// never consulted and only selects this overload. No field header is read here, so the
        /// caller must already have consumed it.
        /// </summary>
        private static OtherResponseOrderPush.OtherResponseOrderResult Read(OtherResponseOrderPush.OtherResponseOrderResult obj, global::ProtoBuf.ProtoReader source)
        {
                OtherResponseOrderPush.OtherResponseOrderResult result = default;
                int value = source.ReadInt32();
                switch (value)
                {
                    case 1:
                        result = (OtherResponseOrderPush.OtherResponseOrderResult)1;
                        break;
                    case 2:
                        result = (OtherResponseOrderPush.OtherResponseOrderResult)2;
                        break;
                    case 3:
                        result = (OtherResponseOrderPush.OtherResponseOrderResult)3;
                        break;
                    case 4:
                        result = (OtherResponseOrderPush.OtherResponseOrderResult)4;
                        break;
                    case 5:
                        result = (OtherResponseOrderPush.OtherResponseOrderResult)5;
                        break;
                    case 6:
                        result = (OtherResponseOrderPush.OtherResponseOrderResult)6;
                        break;
                    case 7:
                        result = (OtherResponseOrderPush.OtherResponseOrderResult)7;
                        break;
                    case 8:
                        result = (OtherResponseOrderPush.OtherResponseOrderResult)8;
                        break;
                    case 9:
                        result = (OtherResponseOrderPush.OtherResponseOrderResult)9;
                        break;
                    default:
                        source.ThrowEnumException(typeof(OtherResponseOrderPush.OtherResponseOrderResult), value);
                        break;
                }
                return result;
        }
        /// <summary>
        /// Writes the three int32 fields in number order 1, 2, 3. Each is written even when zero,
        /// so a default object still produces 08 00 10 00 18 00, followed by any extension data.
        /// </summary>
        private static void Write(OtherResponseOrderRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(OtherResponseOrderRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OtherResponseOrderRequest), obj.GetType());
            int tmp = obj.response;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt32 with a varint header sign-extends negatives. A negative value therefore
            // costs ten bytes on the wire, while values 0 to 127 take one.
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            // The same local is reused for each field; every value is taken from the object just
            // before its header is written.
            tmp = obj.orderTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            tmp = obj.marry_scope;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Accepts the three fields in any order. A field that appears twice keeps its last value,
        /// and missing fields keep whatever the object already held or its constructor default.
        /// </summary>
        private static OtherResponseOrderRequest Read(OtherResponseOrderRequest obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherResponseOrderRequest(), source);
                            obj.response = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherResponseOrderRequest(), source);
                            obj.orderTime = source.ReadInt32();
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherResponseOrderRequest(), source);
                            obj.marry_scope = source.ReadInt32();
                            continue;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherResponseOrderRequest(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherResponseOrderRequest(), source);
            return obj;
        }
        /// <summary>
        /// This message has no declared fields, so only the subtype check and captured extension
        /// data are written. A freshly constructed instance produces no bytes.
        /// </summary>
        private static void Write(OtherResponseOrderResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(OtherResponseOrderResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OtherResponseOrderResponse), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Every field is unknown to this message, so each header goes straight to extension data.
        /// The loop ends at the message end, and an empty message still yields an instance.
        /// </summary>
        private static OtherResponseOrderResponse Read(OtherResponseOrderResponse obj, global::ProtoBuf.ProtoReader source)
        {
                    int num;
                    while ((num = source.ReadFieldHeader()) > 0) {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherResponseOrderResponse(), source);
                        source.AppendExtensionData(obj);
                    } 
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherResponseOrderResponse(), source);
            return obj;
        }
        /// <summary>
        /// Writes new_leader_id as field 1, then member_id as repeated field 2 in unpacked form,
        /// with one header per item. A null or empty list writes nothing for field 2. For example,
        /// leader 5 with members 3 and 7 gives 08 05 10 03 10 07.
        /// </summary>
        private static void Write(OtherTeamLeaderChangedPush obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(OtherTeamLeaderChangedPush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OtherTeamLeaderChangedPush), obj.GetType());
            int tmp = obj.new_leader_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            var list = obj.member_id;
            if (list != null)
            {
                foreach (var item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Accepts field 2 in either encoding, so it reads both the unpacked form the writer above
        /// emits and packed data from other writers.
        /// </summary>
        private static OtherTeamLeaderChangedPush Read(OtherTeamLeaderChangedPush obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherTeamLeaderChangedPush(), source);
                            obj.new_leader_id = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherTeamLeaderChangedPush(), source);
                                // Existing member_id entries are kept and new ones are appended
                                // after them.
                                var tmp = obj.member_id ?? new global::System.Collections.Generic.List<int>();
                                // WireType.String on an int field means the packed form: one
                                // header, a length, then back-to-back varints. For example, 12 02
                                // 03 07 holds members 3 and 7.
                                if (source.WireType == global::ProtoBuf.WireType.String)
                                {
                                    // The token bounds the packed block. HasSubValue returns false
                                    // once its declared length is consumed, and EndSubItem then
                                    // restores the outer position.
                                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) tmp.Add(source.ReadInt32());
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                }
                                else
                                {
                                    // Otherwise each element has its own varint header, handled
                                    // like the repeated-message loops. The first value is read
                                    // directly, and further ones only while the next header is
                                    // again field 2.
                                    int field = source.FieldNumber;
                                    do
                                    {
                                        tmp.Add(source.ReadInt32());
                                    } while (source.TryReadFieldHeader(field));
                                }
                                continue;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherTeamLeaderChangedPush(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherTeamLeaderChangedPush(), source);
            return obj;
        }

        /// <summary>
        /// Writes player_id and leader_id as fields 1 and 2, each emitted even when zero.
        /// </summary>
        private static void Write(OtherTeamMemberJoinPush obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(OtherTeamMemberJoinPush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OtherTeamMemberJoinPush), obj.GetType());
            int tmp = obj.player_id;
            // Field 1 with wire type Variant encodes as header byte 0x08; field 2 below encodes as
            // 0x10.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            tmp = obj.leader_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads player_id and leader_id in any order. Other fields go to extension data, and
        /// absent fields leave the current values untouched.
        /// </summary>
        private static OtherTeamMemberJoinPush Read(OtherTeamMemberJoinPush obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherTeamMemberJoinPush(), source);
                            obj.player_id = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherTeamMemberJoinPush(), source);
                            obj.leader_id = source.ReadInt32();
                            continue;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherTeamMemberJoinPush(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherTeamMemberJoinPush(), source);
            return obj;
        }

        /// <summary>
        /// Single-field writer: player_id as field 1, then any extension data.
        /// </summary>
        private static void Write(OtherTeamMemberLeavePush obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(OtherTeamMemberLeavePush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OtherTeamMemberLeavePush), obj.GetType());
            int tmp = obj.player_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads player_id, with the last occurrence winning; every other field is preserved as
        /// extension data.
        /// </summary>
        private static OtherTeamMemberLeavePush Read(OtherTeamMemberLeavePush obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherTeamMemberLeavePush(), source);
                            obj.player_id = source.ReadInt32();
                            continue;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherTeamMemberLeavePush(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new OtherTeamMemberLeavePush(), source);
            return obj;
        }

        /// <summary>
        /// Same layout as the leader-changed push: position as field 1 and buff_id as unpacked
        /// repeated field 2, with nothing written for a null list.
        /// </summary>
        private static void Write(PassiveSkillBuffDto obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PassiveSkillBuffDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PassiveSkillBuffDto), obj.GetType());
            int tmp = obj.position;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            var list = obj.buff_id;
            if (list != null)
            {
                foreach (var item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Mirrors the leader-changed reader: position overwrites, and buff_id values are appended
        /// in either packed or unpacked encoding.
        /// </summary>
        private static PassiveSkillBuffDto Read(PassiveSkillBuffDto obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PassiveSkillBuffDto(), source);
                            obj.position = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PassiveSkillBuffDto(), source);
                                var tmp = obj.buff_id ?? new global::System.Collections.Generic.List<int>();
                                // Packed buff ids arrive as one length-delimited field, while
                                // unpacked ones arrive as repeated varint fields handled in the
                                // else branch.
                                if (source.WireType == global::ProtoBuf.WireType.String)
                                {
                                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) tmp.Add(source.ReadInt32());
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                }
                                else
                                {
                                    int field = source.FieldNumber;
                                    do
                                    {
                                        tmp.Add(source.ReadInt32());
                                    } while (source.TryReadFieldHeader(field));
                                }
                                continue;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PassiveSkillBuffDto(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PassiveSkillBuffDto(), source);
            return obj;
        }
        /// <summary>
        /// Enum writer for PassiveSkillType as field 1. Unlike the order result enum, 0 is a listed
        /// value here, so the accepted range is 0 to 5 and the enum's default value writes
        /// normally. A value of 6 or any negative value throws.
        /// </summary>
        private static void Write(PassiveSkillType obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (obj)
            {
                case (PassiveSkillType)0:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case (PassiveSkillType)1:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case (PassiveSkillType)2:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case (PassiveSkillType)3:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case (PassiveSkillType)4:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case (PassiveSkillType)5:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                    break;
            }
        }
        /// <summary>
        /// Maps an already positioned int32 onto PassiveSkillType for values 0 to 5. The obj
        /// argument only picks the overload, and values outside that range raise through
        /// ThrowEnumException.
        /// </summary>
        private static PassiveSkillType Read(PassiveSkillType obj, global::ProtoBuf.ProtoReader source)
        {
                PassiveSkillType result = default;
                int value = source.ReadInt32();
                switch (value)
                {
                    case 0:
                        result = (PassiveSkillType)0;
                        break;
                    case 1:
                        result = (PassiveSkillType)1;
                        break;
                    case 2:
                        result = (PassiveSkillType)2;
                        break;
                    case 3:
                        result = (PassiveSkillType)3;
                        break;
                    case 4:
                        result = (PassiveSkillType)4;
                        break;
                    case 5:
                        result = (PassiveSkillType)5;
                        break;
                    default:
                        source.ThrowEnumException(typeof(PassiveSkillType), value);
                        break;
                }
                return result;
        }

        /// <summary>
        /// Writes pet_id and pet_combat_effectiveness as fields 1 and 2, both always present. For
        /// pet 12 with value 300 the output is 08 0C 10 AC 02, since 300 needs two varint bytes.
        /// </summary>
        private static void Write(PetCombatEffectiveness obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PetCombatEffectiveness)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PetCombatEffectiveness), obj.GetType());
            int tmp = obj.pet_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            tmp = obj.pet_combat_effectiveness;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the two pet fields in any order, with the last occurrence winning, and keeps
        /// unknown fields for a later Write.
        /// </summary>
        private static PetCombatEffectiveness Read(PetCombatEffectiveness obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PetCombatEffectiveness(), source);
                            obj.pet_id = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PetCombatEffectiveness(), source);
                            obj.pet_combat_effectiveness = source.ReadInt32();
                            continue;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PetCombatEffectiveness(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // Empty input still yields a registered instance with both fields at their defaults.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new PetCombatEffectiveness(), source);
            return obj;
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
