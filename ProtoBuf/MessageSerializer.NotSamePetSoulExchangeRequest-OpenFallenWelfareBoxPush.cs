/*
 * Serializes and deserializes a set of protobuf message types for protobuf-net, as overloads
 * inside the partial MessageSerializer type model. Each Write first rejects any subclass instance.
 * It then emits the known fields with their field numbers and wire types, and finally re-emits any
 * extension data kept from an earlier read. Each Read loops over field headers until the reader
 * reports 0, creates the instance lazily and registers it with NoteObject, assigns known fields
 * and keeps unknown ones as extension data. Nested messages are wrapped in paired
 * StartSubItem/EndSubItem calls around a recursive call to the overload chosen by the argument's
 * static type. Enum values are checked against their listed members in both directions.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : TypeModel
    {
        // NotSamePetSoulExchangeRequest
        private static NotSamePetSoulExchangeRequest Read(NotSamePetSoulExchangeRequest obj, ProtoReader reader)
        {
            // Reads field 1 into src_pet_id and field 2 into dest_pet_id as varint int32. obj is
            // either an existing instance to merge into or null, in which case the object is built
            // the first time any field header is seen.
            int field;
            // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which
            // ends the loop. If a field number appears twice, the later value overwrites the
            // earlier one: field 1 = 4 then field 1 = 9 leaves src_pet_id at 9.
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            // The instance is created and passed to NoteObject before any value is
                            // stored into it, so the reader's object tracking already knows the
                            // object under construction. The same guard repeats in every case
                            // because any field may arrive first.
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NotSamePetSoulExchangeRequest(), reader);
                            int tmp = reader.ReadInt32();
                            obj.src_pet_id = tmp;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NotSamePetSoulExchangeRequest(), reader);
                            int tmp = reader.ReadInt32();
                            obj.dest_pet_id = tmp;
                            break;
                        }
                    // Any field number not listed above lands here. Rather than being dropped, it
                    // is stored through IExtensible so that AppendExtensionData in a Write
                    // re-emits it. This keeps fields unknown to this schema across a read/write
                    // round trip. The cast requires the type to implement IExtensible.
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NotSamePetSoulExchangeRequest(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            // Guarantees a non-null result. With an empty payload the loop body never runs, and a
            // fresh instance with all fields at their defaults is returned.
            if (obj == null)
                ProtoReader.NoteObject(obj = new NotSamePetSoulExchangeRequest(), reader);
            return obj;
        }

        // NotSamePetSoulExchangeResponse
        private static void Write(NotSamePetSoulExchangeResponse obj, ProtoWriter writer)
        {
            // Only the exact runtime type is accepted; a subclass instance throws. This method
            // knows only the fields of this type, so writing a subclass here would drop its extra
            // members.
            if (obj.GetType() != typeof(NotSamePetSoulExchangeResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(NotSamePetSoulExchangeResponse), obj.GetType());
            // This message declares no fields, so its encoding is only the extension data kept
            // from a previous Read. An instance that was never read has nothing to append.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// With no known fields, every incoming field goes to the default branch and is kept as
        /// extension data. The result is still never null.
        /// </summary>
        private static NotSamePetSoulExchangeResponse Read(NotSamePetSoulExchangeResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NotSamePetSoulExchangeResponse(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new NotSamePetSoulExchangeResponse(), reader);
            return obj;
        }

        // NpcCollectedPush
        private static void Write(NpcCollectedPush obj, ProtoWriter writer)
        {
            // Same exact-type rule as every other message Write: a subclass would lose the members
            // this method does not know about.
            if (obj.GetType() != typeof(NpcCollectedPush))
                TypeModel.ThrowUnexpectedSubtype(typeof(NpcCollectedPush), obj.GetType());
            // When npc is null, field 1 is left out entirely, and a reader leaves npc at whatever
            // the target object already holds.
            var tmp = obj.npc;
            if (tmp != null)
            {
                // An embedded message uses the length-delimited wire type. StartSubItem opens the
                // nested region, the recursive Write fills its body, and EndSubItem closes it and
                // settles its length. The three calls must stay paired and in this order.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var tok = ProtoWriter.StartSubItem(tmp, writer);
                // Overload resolution picks the Write that matches the declared type of the npc
                // field.
                Write(tmp, writer);
                ProtoWriter.EndSubItem(tok, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Reads field 1 as an embedded message into npc. Everything else goes to extension data.
        /// </summary>
        private static NpcCollectedPush Read(NpcCollectedPush obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NpcCollectedPush(), reader);
                            // The current npc is passed in, so a second field-1 entry in the same
                            // payload merges into the same nested object instead of replacing it.
                            // This is protobuf's merge rule for embedded messages.
                            var sub = obj.npc;
                            var tok = ProtoReader.StartSubItem(reader);
                            var subRes = Read(sub, reader);
                            // EndSubItem must follow the nested Read so that the reader is
                            // positioned just past the nested bytes before the outer loop reads
                            // its next header.
                            ProtoReader.EndSubItem(tok, reader);
                            var tmp2 = subRes;
                            // npc is assigned only when the nested read produced an object, so an
                            // existing value is never overwritten with null.
                            if (tmp2 != null) obj.npc = tmp2;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NpcCollectedPush(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new NpcCollectedPush(), reader);
            return obj;
        }

        // NpcDialogRequest
        private static void Write(NpcDialogRequest obj, ProtoWriter writer)
        {
            // Both fields below are written only when non-zero, as proto3 does for defaults. For
            // example, cfg_id = 0 and npc_location = 7 emit only field 2. Read then leaves cfg_id
            // at 0, so the value still round-trips.
            if (obj.GetType() != typeof(NpcDialogRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(NpcDialogRequest), obj.GetType());
            { int tmp = obj.cfg_id; if (tmp != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); } }
            { int tmp = obj.npc_location; if (tmp != default(int)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); } }
            // Extension data is appended after the known fields, so unknown fields kept from a
            // Read follow fields 1 and 2 in the output.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Mirror of the Write above: field 1 goes to cfg_id, field 2 to npc_location, and a field
        /// missing from the payload leaves the member untouched.
        /// </summary>
        private static NpcDialogRequest Read(NpcDialogRequest obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NpcDialogRequest(), reader);
                            int tmp = reader.ReadInt32();
                            obj.cfg_id = tmp;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NpcDialogRequest(), reader);
                            int tmp = reader.ReadInt32();
                            obj.npc_location = tmp;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NpcDialogRequest(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new NpcDialogRequest(), reader);
            return obj;
        }

        // NpcDialogResponse
        private static void Write(NpcDialogResponse obj, ProtoWriter writer)
        {
            // Exact-type check; the body below writes only retained extension data, because the
            // message declares no fields.
            if (obj.GetType() != typeof(NpcDialogResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(NpcDialogResponse), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Every field is unknown to this message and is kept as extension data on the returned
        /// instance.
        /// </summary>
        private static NpcDialogResponse Read(NpcDialogResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NpcDialogResponse(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new NpcDialogResponse(), reader);
            return obj;
        }

        // NpcDto
        private static void Write(NpcDto obj, ProtoWriter writer)
        {
            // Unlike NpcDialogRequest, both fields are written even when zero, so npc_id = 0 still
            // costs a header byte plus a one-byte varint. A negative int32 is sign-extended to 64
            // bits as a varint and takes ten bytes.
            if (obj.GetType() != typeof(NpcDto))
                TypeModel.ThrowUnexpectedSubtype(typeof(NpcDto), obj.GetType());
            { int tmp = obj.npc_id; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
            { int tmp = obj.position_id; ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Field 1 goes to npc_id and field 2 to position_id. A payload without a field leaves it
        /// at the value already in obj, or the default for a new instance.
        /// </summary>
        private static NpcDto Read(NpcDto obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NpcDto(), reader);
                            int tmp = reader.ReadInt32();
                            obj.npc_id = tmp;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NpcDto(), reader);
                            int tmp = reader.ReadInt32();
                            obj.position_id = tmp;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new NpcDto(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new NpcDto(), reader);
            return obj;
        }

        // OneTargetDto
        private static void Write(OneTargetDto obj, ProtoWriter writer)
        {
            // All three fields (seven_cfg_id as 1, progress as 2, status as 3) are written
            // unconditionally as varints, zero included.
            if (obj.GetType() != typeof(OneTargetDto))
                TypeModel.ThrowUnexpectedSubtype(typeof(OneTargetDto), obj.GetType());
            { int tmp = obj.seven_cfg_id; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
            { int tmp = obj.progress; ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
            { int tmp = obj.status; ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Reads fields 1 to 3 into the same members Write emits them from. status is a plain int
        /// here, so no range check is applied to it.
        /// </summary>
        private static OneTargetDto Read(OneTargetDto obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OneTargetDto(), reader);
                            int tmp = reader.ReadInt32();
                            obj.seven_cfg_id = tmp;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OneTargetDto(), reader);
                            int tmp = reader.ReadInt32();
                            obj.progress = tmp;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OneTargetDto(), reader);
                            int tmp = reader.ReadInt32();
                            obj.status = tmp;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OneTargetDto(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new OneTargetDto(), reader);
            return obj;
        }

        // OpenAttachmentRequest
        private static void Write(OpenAttachmentRequest obj, ProtoWriter writer)
        {
            // The mail_id list is written unpacked, one field-1 header per element. For example,
            // [3, 5] becomes header, 3, header, 5. A null list and an empty list both write
            // nothing, so a reader cannot tell them apart.
            if (obj.GetType() != typeof(OpenAttachmentRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(OpenAttachmentRequest), obj.GetType());
            { var tmp = obj.mail_id; if (tmp != null) { var arr = tmp; for (int i = 0; i < arr.Count; ++i) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(arr[i], writer); } } }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Field 1 is repeated, and this reader accepts both protobuf encodings of a repeated int:
        /// separate entries, or one packed block.
        /// </summary>
        private static OpenAttachmentRequest Read(OpenAttachmentRequest obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenAttachmentRequest(), reader);
                            var tmp = obj.mail_id;
                            if (tmp == null) tmp = new List<int>();
                            // A wire type other than String means unpacked entries, the form Write
                            // produces. A String wire type means a packed block, the form other
                            // protobuf encoders may produce.
                            if (reader.WireType != WireType.String)
                            {
                                // The field number is kept so that TryReadFieldHeader consumes the
                                // next header only when it carries the same number. For [3, 5]
                                // written unpacked, it reads 3, matches field 1 again, reads 5,
                                // and then stops without consuming a header with another number.
                                int field2 = reader.FieldNumber;
                                do
                                {
                                    tmp.Add(reader.ReadInt32());
                                } while (reader.TryReadFieldHeader(field2));
                                // Leaves the case here so the packed branch below does not run for
                                // unpacked input.
                                break;
                            }
                            // In a packed block the varints sit back to back inside one
                            // length-delimited region. HasSubValue stays true until that region
                            // ends, and EndSubItem then closes it.
                            var tok = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                tmp.Add(reader.ReadInt32());
                            ProtoReader.EndSubItem(tok, reader);
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenAttachmentRequest(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new OpenAttachmentRequest(), reader);
            return obj;
        }

        // OpenAttachmentResponse
        private static void Write(OpenAttachmentResponse obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(OpenAttachmentResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(OpenAttachmentResponse), obj.GetType());
            // result is written on every call, including when it holds the member ok. The switch
            // accepts only the three listed members; any other numeric value reaches
            // ThrowEnumException.
            OperateMailResultType tmp = obj.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // The field header is already written when the value is checked, so an unlisted value
            // throws after the header is in the output.
            switch (tmp)
            {
                case OperateMailResultType.ok: ProtoWriter.WriteInt32((int)OperateMailResultType.ok, writer); break;
                case OperateMailResultType.no_exist_mail: ProtoWriter.WriteInt32((int)OperateMailResultType.no_exist_mail, writer); break;
                case OperateMailResultType.full: ProtoWriter.WriteInt32((int)OperateMailResultType.full, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, tmp); break;
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        private static OpenAttachmentResponse Read(OpenAttachmentResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenAttachmentResponse(), reader);
                            // The cast to the enum accepts any int, so the switch is the actual
                            // validation. Each listed case assigns the value to itself, and an
                            // unlisted number such as 99 goes to ThrowEnumException.
                            OperateMailResultType tmp = (OperateMailResultType)(reader.ReadInt32());
                            switch (tmp)
                            {
                                case OperateMailResultType.ok: tmp = OperateMailResultType.ok; break;
                                case OperateMailResultType.no_exist_mail: tmp = OperateMailResultType.no_exist_mail; break;
                                case OperateMailResultType.full: tmp = OperateMailResultType.full; break;
                                default: reader.ThrowEnumException(typeof(OperateMailResultType), (int)tmp); break;
                            }
                            obj.result = tmp;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenAttachmentResponse(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new OpenAttachmentResponse(), reader);
            return obj;
        }

        // OpenBlessingPanelRequest
        private static void Write(OpenBlessingPanelRequest obj, ProtoWriter writer)
        {
            // No fields are declared; only retained extension data is written, after the
            // exact-type check.
            if (obj.GetType() != typeof(OpenBlessingPanelRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(OpenBlessingPanelRequest), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Every field is routed to extension data, and a non-null instance is returned even for
        /// empty input.
        /// </summary>
        private static OpenBlessingPanelRequest Read(OpenBlessingPanelRequest obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenBlessingPanelRequest(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new OpenBlessingPanelRequest(), reader);
            return obj;
        }

        // OpenBlessingPanelResponse
        private static void Write(OpenBlessingPanelResponse obj, ProtoWriter writer)
        {
            // current_need, total_cost and total_get are always written as fields 1 to 3. Each
            // bless_log entry is then written as its own length-delimited field-4 item through the
            // nested Write. A null list writes no field 4 at all.
            if (obj.GetType() != typeof(OpenBlessingPanelResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(OpenBlessingPanelResponse), obj.GetType());
            { int tmp = obj.current_need; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
            { int tmp = obj.total_cost; ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
            { int tmp = obj.total_get; ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
            { var tmp = obj.bless_log; if (tmp != null) { var arr = tmp; for (int i = 0; i < arr.Count; ++i) { ProtoWriter.WriteFieldHeader(4, WireType.String, writer); var tok = ProtoWriter.StartSubItem(arr[i], writer); Write(arr[i], writer); ProtoWriter.EndSubItem(tok, writer); } } }
            // Extension data follows field 4, so retained unknown fields come after the log
            // entries.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Fields 1 to 3 are read as int32 into the counters. Field 4 collects log entries, and
        /// other fields are kept as extension data.
        /// </summary>
        private static OpenBlessingPanelResponse Read(OpenBlessingPanelResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenBlessingPanelResponse(), reader);
                            int tmp = reader.ReadInt32();
                            obj.current_need = tmp;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenBlessingPanelResponse(), reader);
                            int tmp = reader.ReadInt32();
                            obj.total_cost = tmp;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenBlessingPanelResponse(), reader);
                            int tmp = reader.ReadInt32();
                            obj.total_get = tmp;
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenBlessingPanelResponse(), reader);
                            // Entries read in this case are added to tmp, which starts as the
                            // existing bless_log or a new list when that is null.
                            var tmp = obj.bless_log;
                            if (tmp == null) tmp = new List<BlessLogDto>();
                            {
                                // The do-while reads every consecutive field-4 entry in one pass.
                                // Two entries in a row cost one trip through the outer switch, and
                                // a field-4 entry that arrives later, after other fields,
                                // re-enters this case.
                                int field2 = reader.FieldNumber;
                                do
                                {
                                    var tok = ProtoReader.StartSubItem(reader);
                                    // The cast picks the BlessLogDto overload and passes null, so
                                    // each entry is read into a fresh object rather than merged
                                    // into an earlier one.
                                    var tmp2 = Read((BlessLogDto)null, reader);
                                    ProtoReader.EndSubItem(tok, reader);
                                    tmp.Add(tmp2);
                                } while (reader.TryReadFieldHeader(field2));
                            }
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenBlessingPanelResponse(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new OpenBlessingPanelResponse(), reader);
            return obj;
        }

        // OpenCapsuleToysRequest
        private static void Write(OpenCapsuleToysRequest obj, ProtoWriter writer)
        {
            // spend_type is always written as field 1, and only the five listed members are
            // accepted. open_type, by contrast, is written as field 2 only when non-zero.
            if (obj.GetType() != typeof(OpenCapsuleToysRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(OpenCapsuleToysRequest), obj.GetType());
            // The header for field 1 goes out before the switch validates the value, matching the
            // other enum writers in this class.
            SpendType tmp = obj.spend_type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (tmp)
            {
                case SpendType.FENGLUTANG_FEN: ProtoWriter.WriteInt32((int)SpendType.FENGLUTANG_FEN, writer); break;
                case SpendType.FENGLUTANG_YUNYOU_QUAN: ProtoWriter.WriteInt32((int)SpendType.FENGLUTANG_YUNYOU_QUAN, writer); break;
                case SpendType.FENGLUTANG_YUNYOU_JISHOUQI_ONE_ITEM: ProtoWriter.WriteInt32((int)SpendType.FENGLUTANG_YUNYOU_JISHOUQI_ONE_ITEM, writer); break;
                case SpendType.FENGLUTANG_YUNYOU_JISHOUQI_TEN_ITEM: ProtoWriter.WriteInt32((int)SpendType.FENGLUTANG_YUNYOU_JISHOUQI_TEN_ITEM, writer); break;
                case SpendType.FENGLUTANG_MIDAS: ProtoWriter.WriteInt32((int)SpendType.FENGLUTANG_MIDAS, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, tmp); break;
            }
            { int tmp2 = obj.open_type; if (tmp2 != default(int)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp2, writer); } }
            // Extension data is appended last, after field 1 and, when non-zero, field 2.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Field 1 is validated as a SpendType and field 2 is read as a plain int into open_type.
        /// </summary>
        private static OpenCapsuleToysRequest Read(OpenCapsuleToysRequest obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenCapsuleToysRequest(), reader);
                            // Any int casts to SpendType without error, so the switch below
                            // enforces that only the five listed members are stored. Any other
                            // number throws through ThrowEnumException.
                            SpendType tmp = (SpendType)(reader.ReadInt32());
                            switch (tmp)
                            {
                                case SpendType.FENGLUTANG_FEN: tmp = SpendType.FENGLUTANG_FEN; break;
                                case SpendType.FENGLUTANG_YUNYOU_QUAN: tmp = SpendType.FENGLUTANG_YUNYOU_QUAN; break;
                                case SpendType.FENGLUTANG_YUNYOU_JISHOUQI_ONE_ITEM: tmp = SpendType.FENGLUTANG_YUNYOU_JISHOUQI_ONE_ITEM; break;
                                case SpendType.FENGLUTANG_YUNYOU_JISHOUQI_TEN_ITEM: tmp = SpendType.FENGLUTANG_YUNYOU_JISHOUQI_TEN_ITEM; break;
                                case SpendType.FENGLUTANG_MIDAS: tmp = SpendType.FENGLUTANG_MIDAS; break;
                                default: reader.ThrowEnumException(typeof(SpendType), (int)tmp); break;
                            }
                            obj.spend_type = tmp;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenCapsuleToysRequest(), reader);
                            int tmp = reader.ReadInt32();
                            obj.open_type = tmp;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenCapsuleToysRequest(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new OpenCapsuleToysRequest(), reader);
            return obj;
        }

        // OpenCapsuleToysResponse
        private static void Write(OpenCapsuleToysResponse obj, ProtoWriter writer)
        {
            // Exact-type check, then only retained extension data, because the message has no
            // declared fields.
            if (obj.GetType() != typeof(OpenCapsuleToysResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(OpenCapsuleToysResponse), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// All fields of this message are unknown to it and are kept as extension data.
        /// </summary>
        private static OpenCapsuleToysResponse Read(OpenCapsuleToysResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenCapsuleToysResponse(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new OpenCapsuleToysResponse(), reader);
            return obj;
        }

        // OpenCityRuinsTreasureBoxRequest
        private static void Write(OpenCityRuinsTreasureBoxRequest obj, ProtoWriter writer)
        {
            // treasure_box_id is written as field 1 even when it is zero.
            if (obj.GetType() != typeof(OpenCityRuinsTreasureBoxRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(OpenCityRuinsTreasureBoxRequest), obj.GetType());
            { int tmp = obj.treasure_box_id; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Field 1 goes to treasure_box_id; any other field is kept as extension data.
        /// </summary>
        private static OpenCityRuinsTreasureBoxRequest Read(OpenCityRuinsTreasureBoxRequest obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenCityRuinsTreasureBoxRequest(), reader);
                            int tmp = reader.ReadInt32();
                            obj.treasure_box_id = tmp;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenCityRuinsTreasureBoxRequest(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new OpenCityRuinsTreasureBoxRequest(), reader);
            return obj;
        }

        // OpenCityRuinsTreasureBoxResponse
        private static void Write(OpenCityRuinsTreasureBoxResponse obj, ProtoWriter writer)
        {
            // result is a plain int on this message and is written as field 1 without any range
            // check, unlike the nested Result enum handled below.
            if (obj.GetType() != typeof(OpenCityRuinsTreasureBoxResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof(OpenCityRuinsTreasureBoxResponse), obj.GetType());
            { int tmp = obj.result; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(tmp, writer); }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Field 1 is read into result as a raw int, so any number is accepted, including ones that
        /// match no Result member.
        /// </summary>
        private static OpenCityRuinsTreasureBoxResponse Read(OpenCityRuinsTreasureBoxResponse obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenCityRuinsTreasureBoxResponse(), reader);
                            int tmp = reader.ReadInt32();
                            obj.result = tmp;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenCityRuinsTreasureBoxResponse(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new OpenCityRuinsTreasureBoxResponse(), reader);
            return obj;
        }

        // OpenCityRuinsTreasureBoxResponse+Result
        private static void Write(OpenCityRuinsTreasureBoxResponse.Result obj, ProtoWriter writer)
        {
            // An enum is a value type, so this writer has no subclass check. It writes the field-1
            // header itself, so a caller must not write its own header first.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Only Success and InvalidOpen are encoded. Any other numeric value throws through
            // ThrowEnumException after the header has been written.
            switch (obj)
            {
                case OpenCityRuinsTreasureBoxResponse.Result.Success: ProtoWriter.WriteInt32((int)OpenCityRuinsTreasureBoxResponse.Result.Success, writer); break;
                case OpenCityRuinsTreasureBoxResponse.Result.InvalidOpen: ProtoWriter.WriteInt32((int)OpenCityRuinsTreasureBoxResponse.Result.InvalidOpen, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }

        /// <summary>
        /// The obj argument is not used. The method reads one varint at the reader's current
        /// position without a field loop, so the caller must already have consumed the field
        /// header.
        /// </summary>
        private static OpenCityRuinsTreasureBoxResponse.Result Read(OpenCityRuinsTreasureBoxResponse.Result obj, ProtoReader reader)
        {
            // The raw int is cast first; the switch then keeps only the two listed members and
            // throws for any other number.
            OpenCityRuinsTreasureBoxResponse.Result tmp = (OpenCityRuinsTreasureBoxResponse.Result)(reader.ReadInt32());
            switch (tmp)
            {
                case OpenCityRuinsTreasureBoxResponse.Result.Success: tmp = OpenCityRuinsTreasureBoxResponse.Result.Success; break;
                case OpenCityRuinsTreasureBoxResponse.Result.InvalidOpen: tmp = OpenCityRuinsTreasureBoxResponse.Result.InvalidOpen; break;
                default: reader.ThrowEnumException(typeof(OpenCityRuinsTreasureBoxResponse.Result), (int)tmp); break;
            }
            return tmp;
        }

        // OpenFallenWelfareBoxPush
        private static void Write(OpenFallenWelfareBoxPush obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(OpenFallenWelfareBoxPush))
                TypeModel.ThrowUnexpectedSubtype(typeof(OpenFallenWelfareBoxPush), obj.GetType());
            // When dto is null, field 1 is left out entirely, and the receiving side keeps
            // whatever dto value its target object already had.
            var tmp = obj.dto;
            if (tmp != null)
            {
                // dto is written as a length-delimited embedded message. StartSubItem and
                // EndSubItem must surround the nested Write so that the length prefix covers
                // exactly its bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var tok = ProtoWriter.StartSubItem(tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(tok, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Reads field 1 as an embedded message into dto. Everything else becomes extension data.
        /// </summary>
        private static OpenFallenWelfareBoxPush Read(OpenFallenWelfareBoxPush obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenFallenWelfareBoxPush(), reader);
                            // The existing dto is passed into the nested Read, so repeated field-1
                            // entries merge into one object rather than replacing it.
                            var sub = obj.dto;
                            var tok = ProtoReader.StartSubItem(reader);
                            var subRes = Read(sub, reader);
                            ProtoReader.EndSubItem(tok, reader);
                            var tmp2 = subRes;
                            // dto is set only when the nested read produced an object; an existing
                            // dto is never replaced by null.
                            if (tmp2 != null) obj.dto = tmp2;
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                                ProtoReader.NoteObject(obj = new OpenFallenWelfareBoxPush(), reader);
                            reader.AppendExtensionData((IExtensible)obj);
                            break;
                        }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new OpenFallenWelfareBoxPush(), reader);
            return obj;
        }

    }
}
