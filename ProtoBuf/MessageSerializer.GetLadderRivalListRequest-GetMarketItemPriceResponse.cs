/*
 * Serializes and deserializes a set of request and response messages through protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write and one static Read overload per message
 * type, chosen by overload resolution on the static type of the first argument. Each Write rejects
 * subtypes, emits the known fields in field-number order, and recurses into the matching Write
 * overload for nested or repeated messages inside a length-delimited sub-item. Each Write then
 * finishes by replaying any unknown fields that were kept. Each Read loops over field headers
 * until the reader reports 0, creates and registers the target object the first time it needs one,
 * dispatches on field number and hands unrecognised fields to extension storage, so it never
 * returns null. Nested messages are read through the same family of Read overloads, bracketed by
 * StartSubItem and EndSubItem so that the reader is bounded to the sub-message's bytes.
 */
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a message that has no known fields: after the exact-type check, only the
        /// extension data captured by an earlier Read is emitted.
        /// </summary>
        private static void Write(GetLadderRivalListRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The comparison is on the exact runtime type, so an instance of a derived class is
            // rejected through ThrowUnexpectedSubtype instead of being written as the base type
            // with its extra members dropped.
            if (obj.GetType() != typeof(GetLadderRivalListRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetLadderRivalListRequest), obj.GetType());
            }
            // Replays the unknown fields that reader.AppendExtensionData stored on obj during a
            // previous Read. Fields this program does not model therefore survive a
            // read-then-write round trip. In every Write here this call comes after the known
            // fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fills obj, or a new instance when obj is null, and returns it. The switch has only a
        /// default branch, so every field found in the input goes into extension data rather than
        /// into a property.
        /// </summary>
        private static GetLadderRivalListRequest Read(GetLadderRivalListRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            // ReadFieldHeader returns 0 once the current message or sub-item has no more fields,
            // which ends the loop. A positive result is the field number of the next field, and
            // that number is what the switch tests.
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    default:
                        // The target is created lazily, the first time a field arrives. A
                        // caller-supplied obj is filled in place, and only a null obj is replaced.
                        if (obj == null)
                        {
                            GetLadderRivalListRequest created = new GetLadderRivalListRequest();
                            // NoteObject registers the new instance with the reader's object
                            // tracking as soon as it exists, before any of its contents are read.
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Keeps the raw field on obj instead of discarding it, which is what lets
                        // the matching Write re-emit it later.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty input, such as a zero-length sub-item, never enters the loop body, so this
            // final check is what still produces an instance. For that reason Read never returns
            // null.
            if (obj == null)
            {
                GetLadderRivalListRequest created = new GetLadderRivalListRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes the five int properties as fields 1 to 5 without any default check, so a zero
        /// rank or zero credits still appears on the wire. It then writes each rival as its own
        /// field-6 sub-message, and finally the extension data.
        /// </summary>
        private static void Write(GetLadderRivalListResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetLadderRivalListResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetLadderRivalListResponse), obj.GetType());
            }
            {
                /// <summary>The value being written</summary>
                int value = obj.my_rank;
                // Field 1 is a varint. A negative value such as -1 takes ten bytes, because int32
                // negatives are sign-extended to 64 bits in the protobuf encoding.
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                /// <summary>The value being written</summary>
                int value = obj.my_credits;
                // The writing order here follows field numbers, but Read switches on each header
                // independently and accepts the fields in any order.
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                /// <summary>The value being written</summary>
                int value = obj.credits_cd;
                // credits_cd is written even when it is 0, so the receiver always sees an explicit
                // value for field 3.
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                /// <summary>The value being written</summary>
                int value = obj.my_stamina;
                // my_stamina and stamina_cd repeat the credit pair's pattern: both are written
                // unconditionally and are read back by cases 4 and 5.
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                /// <summary>The value being written</summary>
                int value = obj.stamina_cd;
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            // A null list writes nothing. An empty list also writes nothing, because the loop body
            // never runs, so the two cases look the same on the wire.
            if (obj.rival != null)
            {
                /// <summary>The sequence to write</summary>
                global::System.Collections.Generic.List<LadderRivalDto> list = obj.rival;
                // The repeated field is written unpacked: every row gets its own field-6 header
                // with wire type String. Three rivals therefore produce three separate field-6
                // entries.
                foreach(var row in list)
                {
                    ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed region for the nested message, and
                    // EndSubItem closes it once the nested Write has emitted the row's fields. The
                    // three calls must stay balanced and in this order.
                    SubItemToken token = ProtoWriter.StartSubItem(row, writer);
                    // Overload resolution sends this call to the Write overload taking
                    // LadderRivalDto, which writes that element's own fields inside the sub-item.
                    Write(row, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields of the response itself come after all known fields, including the
            // repeated rivals.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Each case first makes sure obj exists and then overwrites the property. If a scalar
        /// field appears twice, the later value wins: field 1 read as 3 and then as 7 leaves
        /// my_rank at 7.
        /// </summary>
        private static GetLadderRivalListResponse Read(GetLadderRivalListResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    // Dispatch uses only the field number. Decoding the value is left to
                    // ReadInt32, ReadBoolean or the sub-item calls inside each case.
                    case 1:
                        if (obj == null)
                        {
                            GetLadderRivalListResponse created = new GetLadderRivalListResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            // ReadInt32 decodes the varint that Write produced with WriteInt32, so
                            // values such as -1 come back unchanged.
                            int val = reader.ReadInt32();
                            obj.my_rank = val;
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            GetLadderRivalListResponse created = new GetLadderRivalListResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            int val = reader.ReadInt32();
                            obj.my_credits = val;
                        }
                        break;
                    case 3:
                        if (obj == null)
                        {
                            GetLadderRivalListResponse created = new GetLadderRivalListResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            int val = reader.ReadInt32();
                            obj.credits_cd = val;
                        }
                        break;
                    case 4:
                        if (obj == null)
                        {
                            GetLadderRivalListResponse created = new GetLadderRivalListResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            int val = reader.ReadInt32();
                            obj.my_stamina = val;
                        }
                        break;
                    case 5:
                        if (obj == null)
                        {
                            GetLadderRivalListResponse created = new GetLadderRivalListResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            int val = reader.ReadInt32();
                            obj.stamina_cd = val;
                        }
                        break;
                    // Field-6 elements need not be contiguous: if another field interrupts them,
                    // this case is entered again for the next run of elements.
                    case 6:
                        if (obj == null)
                        {
                            GetLadderRivalListResponse created = new GetLadderRivalListResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            global::System.Collections.Generic.List<LadderRivalDto> list = obj.rival;
                            if(list == null) list = new global::System.Collections.Generic.List<LadderRivalDto>();
                            // Saves the current field number, 6, so the loop below keeps taking
                            // elements only while the next header repeats it.
                            int field = reader.FieldNumber;
                            // A do/while is used because the outer loop has already read the first
                            // element's header. TryReadFieldHeader consumes the next header only
                            // when it carries the same field number; otherwise it leaves that
                            // header for the outer ReadFieldHeader.
                            do
                            {
                                // Every element is its own length-delimited sub-item. StartSubItem
                                // limits the reader to that element's bytes, so the nested Read
                                // sees its end as the end of input.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes the element's Read create a new
                                // LadderRivalDto for each entry instead of merging into an earlier
                                // one.
                                list.Add(Read((LadderRivalDto)null, reader));
                                ProtoReader.EndSubItem(token, reader);
                            } while (reader.TryReadFieldHeader(field));
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            GetLadderRivalListResponse created = new GetLadderRivalListResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Unrecognised field numbers, such as fields added by a newer peer, are
                        // kept on obj so that Write can send them back out.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // Covers an input with no fields at all, so the caller always receives a usable
            // response object.
            if (obj == null)
            {
                GetLadderRivalListResponse created = new GetLadderRivalListResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Follows the same shape as the other field-less requests: the exact-type check, then
        /// extension data only.
        /// </summary>
        private static void Write(GetMagicLevelRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMagicLevelRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMagicLevelRequest), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// No field number is known for this type, so any input is preserved whole in extension
        /// data, and an empty input yields a new instance.
        /// </summary>
        private static GetMagicLevelRequest Read(GetMagicLevelRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    default:
                        if (obj == null)
                        {
                            GetMagicLevelRequest created = new GetMagicLevelRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMagicLevelRequest created = new GetMagicLevelRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes the optional nested level as field 1 only when it is set. There is no scalar
        /// field, so an instance whose level is null writes only extension data.
        /// </summary>
        private static void Write(GetMagicLevelResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMagicLevelResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMagicLevelResponse), obj.GetType());
            }
            // Skipping null means the field is simply absent on the wire, and the reader then
            // leaves level unchanged on its target.
            if (obj.level != null)
            {
                /// <summary>The sub-item being written</summary>
                MagicLevelDto value = obj.level;
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // The length prefix for the MagicLevelDto is reserved here and filled in by
                // EndSubItem after the nested Write finishes.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// When field 1 appears more than once, the later occurrence is read into the same
        /// MagicLevelDto instead of replacing it, because the current value is passed to the nested
        /// Read.
        /// </summary>
        private static GetMagicLevelResponse Read(GetMagicLevelResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null)
                        {
                            GetMagicLevelResponse created = new GetMagicLevelResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            MagicLevelDto val;
                            SubItemToken tok;
                            // Starting from the existing obj.level lets the nested Read merge into
                            // it. When level is null, the nested Read receives null and returns
                            // whatever instance it produces.
                            val = obj.level;
                            tok = ProtoReader.StartSubItem(reader);
                            var tmp = Read(val, reader);
                            ProtoReader.EndSubItem(tok, reader);
                            val = tmp;
                            // Only a non-null result from the nested Read replaces obj.level, so a
                            // null result never clears a level that is already set.
                            if(val != null) obj.level = val;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            GetMagicLevelResponse created = new GetMagicLevelResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMagicLevelResponse created = new GetMagicLevelResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes last_id and num as fields 1 and 2, both unconditionally. A request with last_id 0
        /// and num 0 still encodes four bytes: two one-byte headers and two one-byte varint zeros.
        /// </summary>
        private static void Write(GetMailListRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMailListRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMailListRequest), obj.GetType());
            }
            {
                /// <summary>The value being written</summary>
                int value = obj.last_id;
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                /// <summary>The value being written</summary>
                int value = obj.num;
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fields 1 and 2 may arrive in either order. A field that is missing from the input leaves
        /// that property as it already was on the instance.
        /// </summary>
        private static GetMailListRequest Read(GetMailListRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null)
                        {
                            GetMailListRequest created = new GetMailListRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            int val = reader.ReadInt32();
                            // The value read replaces any earlier last_id, including one already
                            // set on a caller-supplied obj.
                            obj.last_id = val;
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            GetMailListRequest created = new GetMailListRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            int val = reader.ReadInt32();
                            obj.num = val;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            GetMailListRequest created = new GetMailListRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMailListRequest created = new GetMailListRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes each MailDto in mail as a separate field-1 sub-message. This response has no
        /// other known field.
        /// </summary>
        private static void Write(GetMailListResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMailListResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMailListResponse), obj.GetType());
            }
            if (obj.mail != null)
            {
                /// <summary>The sequence to write</summary>
                global::System.Collections.Generic.List<MailDto> list = obj.mail;
                foreach(var row in list)
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(row, writer);
                    Write(row, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Collects field-1 entries with the same do/while run used for the rival list, then keeps
        /// any other field numbers as extension data.
        /// </summary>
        private static GetMailListResponse Read(GetMailListResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null)
                        {
                            GetMailListResponse created = new GetMailListResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            global::System.Collections.Generic.List<MailDto> list = obj.mail;
                            if(list == null) list = new global::System.Collections.Generic.List<MailDto>();
                            // The captured number is 1 here, and TryReadFieldHeader compares the
                            // next header against it.
                            int field = reader.FieldNumber;
                            do
                            {
                                // Each mail element is bounded by its own sub-item, so one
                                // element's Read cannot consume the next element's bytes.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // A null argument gives every MailDto entry its own new instance.
                                list.Add(Read((MailDto)null, reader));
                                ProtoReader.EndSubItem(token, reader);
                            } while (reader.TryReadFieldHeader(field));
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            GetMailListResponse created = new GetMailListResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMailListResponse created = new GetMailListResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// A field-less request: apart from the exact-type check, only extension data is written.
        /// </summary>
        private static void Write(GetMailNumRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMailNumRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMailNumRequest), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// With no cases, every field ends up in extension data, and the returned instance is never
        /// null.
        /// </summary>
        private static GetMailNumRequest Read(GetMailNumRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    default:
                        if (obj == null)
                        {
                            GetMailNumRequest created = new GetMailNumRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMailNumRequest created = new GetMailNumRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Uses the same layout as GetMailListRequest: last_id as field 1 and num as field 2, both
        /// always written as varints.
        /// </summary>
        private static void Write(GetMailNumResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMailNumResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMailNumResponse), obj.GetType());
            }
            {
                /// <summary>The value being written</summary>
                int value = obj.last_id;
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            {
                /// <summary>The value being written</summary>
                int value = obj.num;
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads last_id from field 1 and num from field 2, and keeps any other field as extension
        /// data.
        /// </summary>
        private static GetMailNumResponse Read(GetMailNumResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null)
                        {
                            GetMailNumResponse created = new GetMailNumResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            int val = reader.ReadInt32();
                            obj.last_id = val;
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            GetMailNumResponse created = new GetMailNumResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            int val = reader.ReadInt32();
                            // A num that appears twice in the input keeps the second value.
                            obj.num = val;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            GetMailNumResponse created = new GetMailNumResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMailNumResponse created = new GetMailNumResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Another field-less request: after the type check, the only output is extension data.
        /// </summary>
        private static void Write(GetMapGuardianDailyRewardInfoRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMapGuardianDailyRewardInfoRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMapGuardianDailyRewardInfoRequest), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Any field in the input is treated as unknown and stored on the instance.
        /// </summary>
        private static GetMapGuardianDailyRewardInfoRequest Read(GetMapGuardianDailyRewardInfoRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    default:
                        if (obj == null)
                        {
                            GetMapGuardianDailyRewardInfoRequest created = new GetMapGuardianDailyRewardInfoRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMapGuardianDailyRewardInfoRequest created = new GetMapGuardianDailyRewardInfoRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Mixes two field policies: has_daily_reward is written even when false, while
        /// daily_reward is written only when it is non-zero.
        /// </summary>
        private static void Write(GetMapGuardianDailyRewardInfoResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMapGuardianDailyRewardInfoResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMapGuardianDailyRewardInfoResponse), obj.GetType());
            }
            {
                /// <summary>The value being written</summary>
                bool value = obj.has_daily_reward;
                // A bool goes out as a one-byte varint, 0 or 1, under field 1.
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteBoolean(value, writer);
            }
            // A zero value is omitted. For has_daily_reward true with daily_reward 0, only field 1
            // is written, case 2 never runs on read, and daily_reward keeps whatever value the
            // target instance already held.
            if (obj.daily_reward != default(int))
            {
                /// <summary>The value being written</summary>
                int value = obj.daily_reward;
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Either field may be missing. Nothing here resets daily_reward to zero when field 2 is
        /// absent.
        /// </summary>
        private static GetMapGuardianDailyRewardInfoResponse Read(GetMapGuardianDailyRewardInfoResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null)
                        {
                            GetMapGuardianDailyRewardInfoResponse created = new GetMapGuardianDailyRewardInfoResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            // ReadBoolean turns the varint from field 1 back into true or false.
                            bool val = reader.ReadBoolean();
                            obj.has_daily_reward = val;
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            GetMapGuardianDailyRewardInfoResponse created = new GetMapGuardianDailyRewardInfoResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            int val = reader.ReadInt32();
                            obj.daily_reward = val;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            GetMapGuardianDailyRewardInfoResponse created = new GetMapGuardianDailyRewardInfoResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMapGuardianDailyRewardInfoResponse created = new GetMapGuardianDailyRewardInfoResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// A field-less request, serialized as its extension data alone.
        /// </summary>
        private static void Write(GetMapGuardianInfoRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMapGuardianInfoRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMapGuardianInfoRequest), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every field is routed through the default branch into extension data.
        /// </summary>
        private static GetMapGuardianInfoRequest Read(GetMapGuardianInfoRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    default:
                        if (obj == null)
                        {
                            GetMapGuardianInfoRequest created = new GetMapGuardianInfoRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMapGuardianInfoRequest created = new GetMapGuardianInfoRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes guardian_info as nested field 1 only when it is non-null, and assist_count as
        /// field 2 only when it is non-zero, so a default instance writes just its extension data.
        /// </summary>
        private static void Write(GetMapGuardianInfoResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMapGuardianInfoResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMapGuardianInfoResponse), obj.GetType());
            }
            if (obj.guardian_info != null)
            {
                /// <summary>The sub-item being written</summary>
                MapGuardianInfoDto value = obj.guardian_info;
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // An assist_count of 0 is skipped entirely, while 5 is written as header byte plus a
            // one-byte varint.
            if (obj.assist_count != default(int))
            {
                /// <summary>The value being written</summary>
                int value = obj.assist_count;
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Merges field 1 into the existing guardian_info and sets assist_count from field 2, if
        /// present.
        /// </summary>
        private static GetMapGuardianInfoResponse Read(GetMapGuardianInfoResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null)
                        {
                            GetMapGuardianInfoResponse created = new GetMapGuardianInfoResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            MapGuardianInfoDto val;
                            SubItemToken tok;
                            // Passing the current guardian_info lets repeated occurrences of field
                            // 1 accumulate into one object instead of the last one replacing it.
                            val = obj.guardian_info;
                            tok = ProtoReader.StartSubItem(reader);
                            var tmp = Read(val, reader);
                            ProtoReader.EndSubItem(tok, reader);
                            val = tmp;
                            // A null result from the nested Read leaves the previous guardian_info
                            // in place.
                            if(val != null) obj.guardian_info = val;
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            GetMapGuardianInfoResponse created = new GetMapGuardianInfoResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            int val = reader.ReadInt32();
                            // Because Write omits zero, this case only runs for non-zero counts
                            // written by that Write, or for inputs from peers that send zero
                            // explicitly.
                            obj.assist_count = val;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            GetMapGuardianInfoResponse created = new GetMapGuardianInfoResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMapGuardianInfoResponse created = new GetMapGuardianInfoResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Sends gem_type as field 1 unconditionally, so a gem_type of 0 is written and read back
        /// as an explicit 0.
        /// </summary>
        private static void Write(GetMarketGemInfoRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMarketGemInfoRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMarketGemInfoRequest), obj.GetType());
            }
            {
                /// <summary>The value being written</summary>
                int value = obj.gem_type;
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads gem_type from field 1 and stores all other fields as extension data.
        /// </summary>
        private static GetMarketGemInfoRequest Read(GetMarketGemInfoRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null)
                        {
                            GetMarketGemInfoRequest created = new GetMarketGemInfoRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            int val = reader.ReadInt32();
                            obj.gem_type = val;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            GetMarketGemInfoRequest created = new GetMarketGemInfoRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMarketGemInfoRequest created = new GetMarketGemInfoRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes each MarketItemDto in gem as its own field-1 sub-message, and writes nothing for
        /// a null or empty list.
        /// </summary>
        private static void Write(GetMarketGemInfoResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMarketGemInfoResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMarketGemInfoResponse), obj.GetType());
            }
            // The null check only guards the list itself; each element is handed straight to
            // StartSubItem and the nested Write.
            if (obj.gem != null)
            {
                /// <summary>The sequence to write</summary>
                global::System.Collections.Generic.List<MarketItemDto> list = obj.gem;
                foreach(var row in list)
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(row, writer);
                    Write(row, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads runs of field-1 entries one MarketItemDto at a time until a different field number
        /// or the end of input is reached.
        /// </summary>
        private static GetMarketGemInfoResponse Read(GetMarketGemInfoResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null)
                        {
                            GetMarketGemInfoResponse created = new GetMarketGemInfoResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            global::System.Collections.Generic.List<MarketItemDto> list = obj.gem;
                            if(list == null) list = new global::System.Collections.Generic.List<MarketItemDto>();
                            // Holds the field number 1 so the do/while below stops at the first
                            // header with any other number.
                            int field = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Each element is read from null, producing a separate
                                // MarketItemDto per entry.
                                list.Add(Read((MarketItemDto)null, reader));
                                ProtoReader.EndSubItem(token, reader);
                            } while (reader.TryReadFieldHeader(field));
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            GetMarketGemInfoResponse created = new GetMarketGemInfoResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMarketGemInfoResponse created = new GetMarketGemInfoResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// A field-less request: the type check, then extension data.
        /// </summary>
        private static void Write(GetMarketInfoRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMarketInfoRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMarketInfoRequest), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// The default branch sends every field to extension data, and the final check guarantees a
        /// returned instance.
        /// </summary>
        private static GetMarketInfoRequest Read(GetMarketInfoRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    default:
                        if (obj == null)
                        {
                            GetMarketInfoRequest created = new GetMarketInfoRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMarketInfoRequest created = new GetMarketInfoRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes market_info as nested field 1 when it is set; otherwise only extension data goes
        /// out.
        /// </summary>
        private static void Write(GetMarketInfoResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMarketInfoResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMarketInfoResponse), obj.GetType());
            }
            if (obj.market_info != null)
            {
                /// <summary>The sub-item being written</summary>
                MarketInfoDto value = obj.market_info;
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// A repeated field 1 is merged into the market_info already on the target instead of
        /// replacing it.
        /// </summary>
        private static GetMarketInfoResponse Read(GetMarketInfoResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null)
                        {
                            GetMarketInfoResponse created = new GetMarketInfoResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            MarketInfoDto val;
                            SubItemToken tok;
                            // Handing the existing value to the nested Read is what makes the
                            // merge happen; a null value leaves creation to that Read.
                            val = obj.market_info;
                            tok = ProtoReader.StartSubItem(reader);
                            var tmp = Read(val, reader);
                            ProtoReader.EndSubItem(tok, reader);
                            val = tmp;
                            // The property is replaced only by a non-null result.
                            if(val != null) obj.market_info = val;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            GetMarketInfoResponse created = new GetMarketInfoResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMarketInfoResponse created = new GetMarketInfoResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes item_cfg_id as field 1 on every call, so 0 is sent explicitly rather than being
        /// omitted.
        /// </summary>
        private static void Write(GetMarketItemPriceRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMarketItemPriceRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMarketItemPriceRequest), obj.GetType());
            }
            {
                /// <summary>The value being written</summary>
                int value = obj.item_cfg_id;
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads item_cfg_id from field 1; any other field number is kept as extension data.
        /// </summary>
        private static GetMarketItemPriceRequest Read(GetMarketItemPriceRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null)
                        {
                            GetMarketItemPriceRequest created = new GetMarketItemPriceRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            int val = reader.ReadInt32();
                            // A later occurrence of field 1 overwrites an earlier one.
                            obj.item_cfg_id = val;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            GetMarketItemPriceRequest created = new GetMarketItemPriceRequest();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                GetMarketItemPriceRequest created = new GetMarketItemPriceRequest();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes sell_price as field 1 unconditionally, followed by the extension data.
        /// </summary>
        private static void Write(GetMarketItemPriceResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetMarketItemPriceResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetMarketItemPriceResponse), obj.GetType());
            }
            {
                /// <summary>The value being written</summary>
                int value = obj.sell_price;
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads sell_price from field 1 and keeps other fields as extension data. With an empty
        /// input, the returned instance has no field assigned by this method.
        /// </summary>
        private static GetMarketItemPriceResponse Read(GetMarketItemPriceResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                        if (obj == null)
                        {
                            GetMarketItemPriceResponse created = new GetMarketItemPriceResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        {
                            int val = reader.ReadInt32();
                            // Negative prices survive the round trip, because the value is read
                            // with ReadInt32 exactly as WriteInt32 encoded it.
                            obj.sell_price = val;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            GetMarketItemPriceResponse created = new GetMarketItemPriceResponse();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // This last check gives a caller that passed null a new GetMarketItemPriceResponse
            // even when the input held no fields.
            if (obj == null)
            {
                GetMarketItemPriceResponse created = new GetMarketItemPriceResponse();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    }
}
