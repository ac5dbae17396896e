/*
 * Reads and writes a run of message types in the protobuf wire format, one Write and one Read
 * overload per type, inside a partial TypeModel. Each Write refuses subclasses, emits the known
 * fields in ascending field-number order with an explicit header per value, and then appends any
 * unknown fields kept from an earlier read. Each Read loops over field headers until the reader
 * reports the end, creates its target object only when it first needs one, and registers that
 * object with the reader. Field numbers the switch does not know are stored as extension data, so
 * reading and then writing a message keeps them. Enums travel as checked integers, nested messages
 * as length-delimited sub-items, and int lists are written unpacked but read in packed or unpacked
 * form.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : TypeModel
    {
        /// <summary>
        /// CompareNotesResponse has no known fields, so its only output is the unknown-field bytes
        /// kept on obj by an earlier Read. An instance built in code, with nothing kept, writes
        /// nothing.
        /// </summary>
        private static void Write(CompareNotesResponse obj, ProtoWriter writer)
        {
            // This compares the exact runtime type instead of using an is test. A derived instance
            // therefore throws instead of being written as the base type, which would silently
            // drop the derived members.
            if (((object)((object)obj).GetType()) != ((object)typeof(CompareNotesResponse))) TypeModel.ThrowUnexpectedSubtype(typeof(CompareNotesResponse), ((object)obj).GetType());
            // Writes the raw bytes of fields that an earlier Read did not recognise, after all the
            // known fields, so those fields survive the round trip.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// obj is either null or an existing instance to merge into. Because the type declares no
        /// fields, every field that arrives is kept as opaque extension data.
        /// </summary>
        private static CompareNotesResponse Read(CompareNotesResponse obj, ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing
            // length-limited sub-item, and that ends the loop. A positive result is the number of
            // the field now waiting to be read.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                // The instance is made only when a field actually arrives. NoteObject registers it
                // with the reader's object tracking before any of its content is consumed.
                if ((object)obj == null)
                {
                    CompareNotesResponse instance = new CompareNotesResponse();
                    ProtoReader.NoteObject((object)instance, reader);
                    obj = instance;
                }
                // Stores the whole current field, header and payload, on obj, so the matching
                // Write can replay it unchanged.
                reader.AppendExtensionData((IExtensible)obj);
            }
            // Runs when the stream held no fields at all, for example a zero-length sub-item. An
            // empty instance is still created, so this method never returns null.
            if ((object)obj == null)
            {
                CompareNotesResponse instance = new CompareNotesResponse();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes guild_task_id as field 1, each pet_ids entry as field 2, and quick_complete as
        /// field 3 only when it is true, then appends any kept unknown fields.
        /// </summary>
        private static void Write(CompleteGuildTaskRequest obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(CompleteGuildTaskRequest))) TypeModel.ThrowUnexpectedSubtype(typeof(CompleteGuildTaskRequest), ((object)obj).GetType());
            // guild_task_id is written even when it is zero, so a zero costs two bytes on the
            // wire. As a varint int32, a negative id such as -1 takes ten bytes, because the
            // protobuf int32 encoding sign-extends to 64 bits.
            int val = (int)obj.guild_task_id;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            // A null list writes nothing for field 2. On the wire this looks the same as an empty
            // list.
            if ((object)obj.pet_ids != null)
            {
                List<int> list = (List<int>)obj.pet_ids;
                int i;
                // Unpacked encoding: each element gets its own field-2 header. For pet_ids [7, 9,
                // 7] the output is header, 7, header, 9, header, 7, in list order, with the
                // duplicate kept.
                for (i = 0; i < list.Count; i++)
                {
                    val = (int)list[i];
                    ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            // false is left off the wire entirely. When field 3 is absent, Read never touches
            // quick_complete, so the receiving object keeps whatever value it already had.
            bool flag = (bool)obj.quick_complete;
            if (flag)
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            // Kept unknown fields go last, after field 3, whatever their own field numbers are.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Dispatches on the field number, so fields may arrive in any order. A scalar field that
        /// appears twice is overwritten, so the last occurrence wins, for example two field-1
        /// values 4 then 6 leave guild_task_id at 6.
        /// </summary>
        private static CompleteGuildTaskRequest Read(CompleteGuildTaskRequest obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // Every case repeats this lazy creation, because any field may be the
                            // first one in the stream and must find an object to store into.
                            if ((object)obj == null)
                            {
                                CompleteGuildTaskRequest instance = new CompleteGuildTaskRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            // Reads one varint as a signed 32-bit value, the inverse of WriteInt32
                            // in the Write overload above.
                            int val = (int)reader.ReadInt32();
                            obj.guild_task_id = val;
                            break;
                        }
                    case 2:
                        {
                            if ((object)obj == null)
                            {
                                CompleteGuildTaskRequest instance = new CompleteGuildTaskRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            // When obj already has a list, values are appended to it. Several
                            // occurrences of field 2, packed or not, therefore add up instead of
                            // replacing one another.
                            List<int> list = (List<int>)obj.pet_ids;
                            if ((object)list == null) list = new List<int>();
                            // A length-delimited wire type on a repeated scalar field means the
                            // sender used packed encoding. Any other wire type is a single
                            // unpacked element.
                            if (reader.WireType != WireType.String)
                            {
                                // The field number is kept so that the loop below goes on only
                                // while the next header repeats it. For the headers 2, 2, 3, two
                                // values are added here and the field-3 header is left for the
                                // outer switch.
                                int num = reader.FieldNumber;
                                do
                                {
                                    int val = (int)reader.ReadInt32();
                                    list.Add(val);
                                }
                                while (reader.TryReadFieldHeader(num));
                            }
                            else
                            {
                                // Packed form: StartSubItem reads the length prefix and limits
                                // reading to that many bytes. HasSubValue reports false once they
                                // are used up, and EndSubItem restores the outer limit and checks
                                // that the block was consumed exactly.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                {
                                    int val = (int)reader.ReadInt32();
                                    list.Add(val);
                                }
                                ProtoReader.EndSubItem(token, reader);
                            }
                            break;
                        }
                    case 3:
                        {
                            if ((object)obj == null)
                            {
                                CompleteGuildTaskRequest instance = new CompleteGuildTaskRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            // The bool is carried as a varint. Field 3 appears only when the
                            // writer's value was true, so a value read here is normally true.
                            bool val = (bool)reader.ReadBoolean();
                            obj.quick_complete = val;
                            break;
                        }

                    // Unknown field numbers are kept as raw extension data rather than skipped, so
                    // fields added by a newer peer come back out on the next Write.
                    default:
                        if ((object)obj == null)
                        {
                            CompleteGuildTaskRequest instance = new CompleteGuildTaskRequest();
                            ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            // Covers an empty stream, so that even with no fields the caller gets a usable
            // instance, not null.
            if ((object)obj == null)
            {
                CompleteGuildTaskRequest instance = new CompleteGuildTaskRequest();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes all three fields every time, zero or not: the task id, the status enum through a
        /// checked table, and the star value, followed by any kept unknown fields.
        /// </summary>
        private static void Write(CompleteGuildTaskResponse obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(CompleteGuildTaskResponse))) TypeModel.ThrowUnexpectedSubtype(typeof(CompleteGuildTaskResponse), ((object)obj).GetType());
            int val = (int)obj.guild_task_id;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            // The status is translated through an explicit table, not a plain cast. Only the three
            // members listed below can be written.
            GuildTaskStatus val2 = (GuildTaskStatus)obj.guild_status;
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // GTS_COMPLETE is sent as 0, GTS_INCOMPLETE as 1 and GTS_OVERDUE as 2. Any other
            // value, such as an out-of-range integer cast to the enum, throws through
            // ThrowEnumException instead of sending a number the peer cannot map back.
            switch (val2)
            {
                case GuildTaskStatus.GTS_COMPLETE: ProtoWriter.WriteInt32(0, writer); break;
                case GuildTaskStatus.GTS_INCOMPLETE: ProtoWriter.WriteInt32(1, writer); break;
                case GuildTaskStatus.GTS_OVERDUE: ProtoWriter.WriteInt32(2, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, val2); break;
            }
            // val is reused here for star, after the enum write. Like the id, star is always
            // written, even when it is zero.
            val = (int)obj.star;
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads back the id, the checked status and star. Each field overwrites its property, and
        /// unknown fields go to the extension store.
        /// </summary>
        private static CompleteGuildTaskResponse Read(CompleteGuildTaskResponse obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if ((object)obj == null)
                            {
                                CompleteGuildTaskResponse instance = new CompleteGuildTaskResponse();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            int val = (int)reader.ReadInt32();
                            obj.guild_task_id = val;
                            break;
                        }
                    case 2:
                        {
                            if ((object)obj == null)
                            {
                                CompleteGuildTaskResponse instance = new CompleteGuildTaskResponse();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            // The status arrives as a plain int32 and is mapped to a member only
                            // through the switch below.
                            int val = (int)reader.ReadInt32();
                            GuildTaskStatus val2 = default(GuildTaskStatus);
                            // This mirrors the write table: 0, 1 and 2 map to the three members.
                            // Any other number, for example 3, throws rather than storing an
                            // undefined enum value, so both sides must use the same member list.
                            switch (val)
                            {
                                case 0: val2 = GuildTaskStatus.GTS_COMPLETE; break;
                                case 1: val2 = GuildTaskStatus.GTS_INCOMPLETE; break;
                                case 2: val2 = GuildTaskStatus.GTS_OVERDUE; break;
                                default: reader.ThrowEnumException(typeof(GuildTaskStatus), val); break;
                            }
                            val2 = (GuildTaskStatus)val2;
                            obj.guild_status = val2;
                            break;
                        }
                    case 3:
                        {
                            if ((object)obj == null)
                            {
                                CompleteGuildTaskResponse instance = new CompleteGuildTaskResponse();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            int val = (int)reader.ReadInt32();
                            obj.star = val;
                            break;
                        }

                    default:
                        if ((object)obj == null)
                        {
                            CompleteGuildTaskResponse instance = new CompleteGuildTaskResponse();
                            ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if ((object)obj == null)
            {
                CompleteGuildTaskResponse instance = new CompleteGuildTaskResponse();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// guide_id is the only known field and is always written as field 1, including when it is
        /// zero.
        /// </summary>
        private static void Write(CompleteNewbieGuideRequest obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(CompleteNewbieGuideRequest))) TypeModel.ThrowUnexpectedSubtype(typeof(CompleteNewbieGuideRequest), ((object)obj).GetType());
            int val = (int)obj.guide_id;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Only field 1 is known. It sets guide_id, and everything else is kept as extension data.
        /// </summary>
        private static CompleteNewbieGuideRequest Read(CompleteNewbieGuideRequest obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // Creates the target on the first field so the assignment below always
                            // has an object.
                            if ((object)obj == null)
                            {
                                CompleteNewbieGuideRequest instance = new CompleteNewbieGuideRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            int val = (int)reader.ReadInt32();
                            obj.guide_id = val;
                            break;
                        }

                    default:
                        if ((object)obj == null)
                        {
                            CompleteNewbieGuideRequest instance = new CompleteNewbieGuideRequest();
                            ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if ((object)obj == null)
            {
                CompleteNewbieGuideRequest instance = new CompleteNewbieGuideRequest();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// No known fields: output is limited to kept extension data, and a brand-new instance
        /// writes nothing.
        /// </summary>
        private static void Write(CompleteNewbieGuideResponse obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(CompleteNewbieGuideResponse))) TypeModel.ThrowUnexpectedSubtype(typeof(CompleteNewbieGuideResponse), ((object)obj).GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Every incoming field is unknown to this type and is kept verbatim. The result is never
        /// null, even for an empty stream.
        /// </summary>
        private static CompleteNewbieGuideResponse Read(CompleteNewbieGuideResponse obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if ((object)obj == null)
                {
                    CompleteNewbieGuideResponse instance = new CompleteNewbieGuideResponse();
                    ProtoReader.NoteObject((object)instance, reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if ((object)obj == null)
            {
                CompleteNewbieGuideResponse instance = new CompleteNewbieGuideResponse();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// next_task_id is written as field 1 even when it is zero, so the receiver always sees an
        /// explicit value.
        /// </summary>
        private static void Write(CompleteTaskRequest obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(CompleteTaskRequest))) TypeModel.ThrowUnexpectedSubtype(typeof(CompleteTaskRequest), ((object)obj).GetType());
            int val = (int)obj.next_task_id;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Field 1 sets next_task_id, the last occurrence wins, and all other fields are kept as
        /// extension data.
        /// </summary>
        private static CompleteTaskRequest Read(CompleteTaskRequest obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if ((object)obj == null)
                            {
                                CompleteTaskRequest instance = new CompleteTaskRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            int val = (int)reader.ReadInt32();
                            obj.next_task_id = val;
                            break;
                        }

                    default:
                        if ((object)obj == null)
                        {
                            CompleteTaskRequest instance = new CompleteTaskRequest();
                            ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if ((object)obj == null)
            {
                CompleteTaskRequest instance = new CompleteTaskRequest();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes task_info as a nested, length-delimited message in field 1 when it is present,
        /// then any kept unknown fields.
        /// </summary>
        private static void Write(CompleteTaskResponse obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(CompleteTaskResponse))) TypeModel.ThrowUnexpectedSubtype(typeof(CompleteTaskResponse), ((object)obj).GetType());
            // When task_info is null, field 1 is left out entirely instead of being written as an
            // empty message.
            if ((object)obj.task_info != null)
            {
                // A nested message uses the length-delimited wire type. StartSubItem reserves the
                // length prefix, the TaskInfoDto overload of Write produces the body, and
                // EndSubItem fills in the byte count, so the three calls must stay paired in this
                // order.
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                TaskInfoDto tmp = obj.task_info;
                SubItemToken token = ProtoWriter.StartSubItem((object)tmp, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads the nested task_info in field 1 and keeps all other fields as extension data.
        /// </summary>
        private static CompleteTaskResponse Read(CompleteTaskResponse obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if ((object)obj == null)
                            {
                                CompleteTaskResponse instance = new CompleteTaskResponse();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            // The existing task_info, if there is one, is passed into the nested
                            // Read. A second field-1 occurrence therefore merges into the same
                            // object instead of replacing it, as protobuf requires for repeated
                            // embedded messages.
                            TaskInfoDto tmp = obj.task_info;
                            // StartSubItem reads the length prefix, so the nested Read stops at
                            // the end of this sub-message and not at the end of the outer one.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            tmp = Read(tmp, reader);
                            ProtoReader.EndSubItem(token, reader);
                            // Only a non-null result is assigned, so this step never clears a
                            // task_info that is already set.
                            if ((object)tmp != null) obj.task_info = tmp;
                            break;
                        }

                    default:
                        if ((object)obj == null)
                        {
                            CompleteTaskResponse instance = new CompleteTaskResponse();
                            ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if ((object)obj == null)
            {
                CompleteTaskResponse instance = new CompleteTaskResponse();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes gem_cfg_id as field 1 and compose_num as field 2, both every time, even when
        /// zero, and both as varint int32.
        /// </summary>
        private static void Write(ComposeGemRequest obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(ComposeGemRequest))) TypeModel.ThrowUnexpectedSubtype(typeof(ComposeGemRequest), ((object)obj).GetType());
            int val = (int)obj.gem_cfg_id;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            val = (int)obj.compose_num;
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Fields 1 and 2 map to gem_cfg_id and compose_num in either order, and anything else is
        /// kept raw.
        /// </summary>
        private static ComposeGemRequest Read(ComposeGemRequest obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if ((object)obj == null)
                            {
                                ComposeGemRequest instance = new ComposeGemRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            int val = (int)reader.ReadInt32();
                            obj.gem_cfg_id = val;
                            break;
                        }
                    case 2:
                        {
                            if ((object)obj == null)
                            {
                                ComposeGemRequest instance = new ComposeGemRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            // compose_num is stored as received, with no check on sign or range.
                            int val = (int)reader.ReadInt32();
                            obj.compose_num = val;
                            break;
                        }

                    default:
                        if ((object)obj == null)
                        {
                            ComposeGemRequest instance = new ComposeGemRequest();
                            ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if ((object)obj == null)
            {
                ComposeGemRequest instance = new ComposeGemRequest();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// No known fields are declared, so only kept extension data is written.
        /// </summary>
        private static void Write(ComposeGemResponse obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(ComposeGemResponse))) TypeModel.ThrowUnexpectedSubtype(typeof(ComposeGemResponse), ((object)obj).GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Keeps every incoming field as extension data and always returns an instance, empty when
        /// the stream was empty.
        /// </summary>
        private static ComposeGemResponse Read(ComposeGemResponse obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if ((object)obj == null)
                {
                    ComposeGemResponse instance = new ComposeGemResponse();
                    ProtoReader.NoteObject((object)instance, reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if ((object)obj == null)
            {
                ComposeGemResponse instance = new ComposeGemResponse();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes cfg_id as field 1 and compose_num as field 2, both unconditionally, in
        /// field-number order.
        /// </summary>
        private static void Write(ComposePetEggRequest obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(ComposePetEggRequest))) TypeModel.ThrowUnexpectedSubtype(typeof(ComposePetEggRequest), ((object)obj).GetType());
            int val = (int)obj.cfg_id;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            val = (int)obj.compose_num;
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// The two known fields are applied in whatever order they arrive, and the last occurrence
        /// of each wins.
        /// </summary>
        private static ComposePetEggRequest Read(ComposePetEggRequest obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if ((object)obj == null)
                            {
                                ComposePetEggRequest instance = new ComposePetEggRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            int val = (int)reader.ReadInt32();
                            obj.cfg_id = val;
                            break;
                        }
                    case 2:
                        {
                            if ((object)obj == null)
                            {
                                ComposePetEggRequest instance = new ComposePetEggRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            // compose_num is taken as received, with no range check.
                            int val = (int)reader.ReadInt32();
                            obj.compose_num = val;
                            break;
                        }

                    default:
                        if ((object)obj == null)
                        {
                            ComposePetEggRequest instance = new ComposePetEggRequest();
                            ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if ((object)obj == null)
            {
                ComposePetEggRequest instance = new ComposePetEggRequest();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// With no declared fields, the output is only the unknown-field bytes kept on obj.
        /// </summary>
        private static void Write(ComposePetEggResponse obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(ComposePetEggResponse))) TypeModel.ThrowUnexpectedSubtype(typeof(ComposePetEggResponse), ((object)obj).GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Every field read here goes to extension data, and an empty stream still yields a new
        /// instance.
        /// </summary>
        private static ComposePetEggResponse Read(ComposePetEggResponse obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if ((object)obj == null)
                {
                    ComposePetEggResponse instance = new ComposePetEggResponse();
                    ProtoReader.NoteObject((object)instance, reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if ((object)obj == null)
            {
                ComposePetEggResponse instance = new ComposePetEggResponse();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes each pet_id entry as its own field-1 value, then pet_quality as field 2, then any
        /// kept unknown fields.
        /// </summary>
        private static void Write(ComposePetRequest obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(ComposePetRequest))) TypeModel.ThrowUnexpectedSubtype(typeof(ComposePetRequest), ((object)obj).GetType());
            // A null pet_id list writes no field-1 entries, so it reads back the same as an empty
            // list.
            if ((object)obj.pet_id != null)
            {
                List<int> list = (List<int>)obj.pet_id;
                int i;
                // Elements are written in list order, one header each, so the list [3, 5] becomes
                // two separate field-1 entries.
                for (i = 0; i < list.Count; i++)
                {
                    int val = (int)list[i];
                    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            // pet_quality is written even when it is zero. It is declared as val2 because the loop
            // above already declares a local named val in its own scope.
            int val2 = (int)obj.pet_quality;
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val2, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Field 1 accepts packed and unpacked lists, field 2 sets pet_quality, and other fields
        /// are kept as extension data.
        /// </summary>
        private static ComposePetRequest Read(ComposePetRequest obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if ((object)obj == null)
                            {
                                ComposePetRequest instance = new ComposePetRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            // Values go into the list already on obj when there is one, so split
                            // or repeated field-1 runs add up.
                            List<int> list = (List<int>)obj.pet_id;
                            if ((object)list == null) list = new List<int>();
                            // A length-delimited field 1 is a packed block. Any other wire type
                            // starts a run of single unpacked values.
                            if (reader.WireType != WireType.String)
                            {
                                // Keeps reading while the next header repeats field 1, then leaves
                                // a different header for the outer loop.
                                int num = reader.FieldNumber;
                                do
                                {
                                    int val = (int)reader.ReadInt32();
                                    list.Add(val);
                                }
                                while (reader.TryReadFieldHeader(num));
                            }
                            else
                            {
                                // The packed block's length prefix bounds this loop. HasSubValue
                                // stops it exactly at the end, and EndSubItem checks that nothing
                                // was left over.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                {
                                    int val = (int)reader.ReadInt32();
                                    list.Add(val);
                                }
                                ProtoReader.EndSubItem(token, reader);
                            }
                            break;
                        }
                    case 2:
                        {
                            if ((object)obj == null)
                            {
                                ComposePetRequest instance = new ComposePetRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            // pet_quality is a plain int32 here, with no enum table or range
                            // check.
                            int val = (int)reader.ReadInt32();
                            obj.pet_quality = val;
                            break;
                        }

                    default:
                        if ((object)obj == null)
                        {
                            ComposePetRequest instance = new ComposePetRequest();
                            ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if ((object)obj == null)
            {
                ComposePetRequest instance = new ComposePetRequest();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Only kept extension data is written, since the type has no known fields.
        /// </summary>
        private static void Write(ComposePetResponse obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(ComposePetResponse))) TypeModel.ThrowUnexpectedSubtype(typeof(ComposePetResponse), ((object)obj).GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// All incoming fields are kept raw, and the method returns a non-null instance even for
        /// zero fields.
        /// </summary>
        private static ComposePetResponse Read(ComposePetResponse obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if ((object)obj == null)
                {
                    ComposePetResponse instance = new ComposePetResponse();
                    ProtoReader.NoteObject((object)instance, reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if ((object)obj == null)
            {
                ComposePetResponse instance = new ComposePetResponse();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes the two skill book ids as fields 1 and 2, both every time, even when zero.
        /// </summary>
        private static void Write(ComposeSkillBookRequest obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(ComposeSkillBookRequest))) TypeModel.ThrowUnexpectedSubtype(typeof(ComposeSkillBookRequest), ((object)obj).GetType());
            int val = (int)obj.skill_book_id_1;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            val = (int)obj.skill_book_id_2;
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Field 1 sets skill_book_id_1 and field 2 sets skill_book_id_2, in either order. Other
        /// fields are kept as extension data.
        /// </summary>
        private static ComposeSkillBookRequest Read(ComposeSkillBookRequest obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if ((object)obj == null)
                            {
                                ComposeSkillBookRequest instance = new ComposeSkillBookRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            int val = (int)reader.ReadInt32();
                            obj.skill_book_id_1 = val;
                            break;
                        }
                    case 2:
                        {
                            if ((object)obj == null)
                            {
                                ComposeSkillBookRequest instance = new ComposeSkillBookRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            int val = (int)reader.ReadInt32();
                            obj.skill_book_id_2 = val;
                            break;
                        }

                    default:
                        if ((object)obj == null)
                        {
                            ComposeSkillBookRequest instance = new ComposeSkillBookRequest();
                            ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if ((object)obj == null)
            {
                ComposeSkillBookRequest instance = new ComposeSkillBookRequest();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// result is written as field 1 every time, as a bare int32.
        /// </summary>
        private static void Write(ComposeSkillBookResponse obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(ComposeSkillBookResponse))) TypeModel.ThrowUnexpectedSubtype(typeof(ComposeSkillBookResponse), ((object)obj).GetType());
            // This path converts result directly to an int and does not go through the checked
            // Result table further down, so no range check happens while this message is written.
            int val = (int)obj.result;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Field 1 is stored into result exactly as read, and everything else is kept raw.
        /// </summary>
        private static ComposeSkillBookResponse Read(ComposeSkillBookResponse obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if ((object)obj == null)
                            {
                                ComposeSkillBookResponse instance = new ComposeSkillBookResponse();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            // The integer is assigned without any mapping, so any number,
                            // including one outside the Result members, is accepted here.
                            int val = (int)reader.ReadInt32();
                            obj.result = val;
                            break;
                        }

                    default:
                        if ((object)obj == null)
                        {
                            ComposeSkillBookResponse instance = new ComposeSkillBookResponse();
                            ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if ((object)obj == null)
            {
                ComposeSkillBookResponse instance = new ComposeSkillBookResponse();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// A standalone writer for the Result enum that writes its own field-1 header. It maps
        /// Failed to 0, Successed to 1, Exist to 2 and Compl to 3, and throws for any other value.
        /// Unlike the message writers it has no subtype check and no extension data, since an enum
        /// value carries neither.
        /// </summary>
        private static void Write(ComposeSkillBookResponse.Result value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case ComposeSkillBookResponse.Result.Failed: ProtoWriter.WriteInt32(0, writer); break;
                case ComposeSkillBookResponse.Result.Successed: ProtoWriter.WriteInt32(1, writer); break;
                case ComposeSkillBookResponse.Result.Exist: ProtoWriter.WriteInt32(2, writer); break;
                case ComposeSkillBookResponse.Result.Compl: ProtoWriter.WriteInt32(3, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }
        /// <summary>
        /// The value parameter is never read: the result comes only from the next int32 on the
        /// stream. The caller must already have consumed the field header, because this method
        /// reads the bare varint directly.
        /// </summary>
        private static ComposeSkillBookResponse.Result Read(ComposeSkillBookResponse.Result value, ProtoReader reader)
        {
            // r starts at the enum's zero value, and each case that does not throw replaces it.
            ComposeSkillBookResponse.Result r = default(ComposeSkillBookResponse.Result);
            int val;
            val = (int)reader.ReadInt32();
            // 0 to 3 map back to the four members, so 2 yields Exist. A number such as 4 throws
            // instead of producing an undefined Result.
            switch (val)
            {
                case 0: r = ComposeSkillBookResponse.Result.Failed; break;
                case 1: r = ComposeSkillBookResponse.Result.Successed; break;
                case 2: r = ComposeSkillBookResponse.Result.Exist; break;
                case 3: r = ComposeSkillBookResponse.Result.Compl; break;
                default: reader.ThrowEnumException(typeof(ComposeSkillBookResponse.Result), val); break;
            }
            return r;
        }
        /// <summary>
        /// Writes cfg_id as field 1 and compound_num as field 2, both unconditionally and both as
        /// varint int32.
        /// </summary>
        private static void Write(CompoundFlowerRequest obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(CompoundFlowerRequest))) TypeModel.ThrowUnexpectedSubtype(typeof(CompoundFlowerRequest), ((object)obj).GetType());
            int val = (int)obj.cfg_id;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            val = (int)obj.compound_num;
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Fields 1 and 2 set cfg_id and compound_num in any order, the last occurrence wins, and
        /// unknown fields are kept.
        /// </summary>
        private static CompoundFlowerRequest Read(CompoundFlowerRequest obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if ((object)obj == null)
                            {
                                CompoundFlowerRequest instance = new CompoundFlowerRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            int val = (int)reader.ReadInt32();
                            obj.cfg_id = val;
                            break;
                        }
                    case 2:
                        {
                            if ((object)obj == null)
                            {
                                CompoundFlowerRequest instance = new CompoundFlowerRequest();
                                ProtoReader.NoteObject((object)instance, reader);
                                obj = instance;
                            }
                            // compound_num is stored as received, with no check that it is
                            // positive.
                            int val = (int)reader.ReadInt32();
                            obj.compound_num = val;
                            break;
                        }

                    default:
                        if ((object)obj == null)
                        {
                            CompoundFlowerRequest instance = new CompoundFlowerRequest();
                            ProtoReader.NoteObject((object)instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if ((object)obj == null)
            {
                CompoundFlowerRequest instance = new CompoundFlowerRequest();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// The type has no known fields, so only kept unknown fields are written.
        /// </summary>
        private static void Write(CompoundFlowerResponse obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(CompoundFlowerResponse))) TypeModel.ThrowUnexpectedSubtype(typeof(CompoundFlowerResponse), ((object)obj).GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Every field read here is unknown to the type and is kept verbatim, and the result is
        /// never null.
        /// </summary>
        private static CompoundFlowerResponse Read(CompoundFlowerResponse obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if ((object)obj == null)
                {
                    CompoundFlowerResponse instance = new CompoundFlowerResponse();
                    ProtoReader.NoteObject((object)instance, reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if ((object)obj == null)
            {
                CompoundFlowerResponse instance = new CompoundFlowerResponse();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// ConfirmDivorcePush has no known fields, so a new instance writes nothing, and a read
        /// instance writes back exactly the fields it kept.
        /// </summary>
        private static void Write(ConfirmDivorcePush obj, ProtoWriter writer)
        {
            if (((object)((object)obj).GetType()) != ((object)typeof(ConfirmDivorcePush))) TypeModel.ThrowUnexpectedSubtype(typeof(ConfirmDivorcePush), ((object)obj).GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Keeps each incoming field as extension data and creates an empty instance when the
        /// stream holds no fields, so callers always get an object.
        /// </summary>
        private static ConfirmDivorcePush Read(ConfirmDivorcePush obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if ((object)obj == null)
                {
                    ConfirmDivorcePush instance = new ConfirmDivorcePush();
                    ProtoReader.NoteObject((object)instance, reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if ((object)obj == null)
            {
                ConfirmDivorcePush instance = new ConfirmDivorcePush();
                ProtoReader.NoteObject((object)instance, reader);
                obj = instance;
            }
            return obj;
        }
    }
}
