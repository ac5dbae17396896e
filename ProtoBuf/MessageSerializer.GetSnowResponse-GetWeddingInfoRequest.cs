/*
 * Converts a run of request and response message types to and from the protobuf wire format
 * through hand-unrolled per-type routines on a shared ProtoReader or ProtoWriter. A Write routine
 * checks that the instance is exactly the declared type, emits each set field as a header plus
 * payload, and ends by appending any unknown fields kept from an earlier read. A Read routine
 * loops over field headers until the reader reports the end of the current message or sub-item. It
 * creates the target object lazily, registers it with NoteObject, fills known fields, and keeps
 * unknown ones as extension data. Nested messages go through the overloaded Read and Write of the
 * same class, bracketed by sub-item tokens, so the reader or writer position carries the nesting
 * between calls.
 */
using System.Collections.Generic;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges the fields of one encoded message into value, or into a fresh instance when value
        /// is null, and returns that instance; the caller must already have positioned the reader
        /// at the start of this message or sub-item.
        /// </summary>
        private static GetSnowResponse Read(GetSnowResponse value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader yields 0 once the message or enclosing sub-item is exhausted, which
            // ends the loop; every positive number is dispatched exactly once, and each case must
            // consume its payload fully or the next header would be misread.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                global::ProtoBuf.SubItemToken subItemToken;
                switch (fieldNumber)
                {
                    case 1:
                        // The instance is created only on first need, so a caller that passes an
                        // existing object gets its fields merged in place instead of a
                        // replacement.
                        if (value == null)
                        {
                            GetSnowResponse created = new GetSnowResponse();
                            // The new object is registered with the reader before any field is
                            // read into it, so anything in the stream that refers back to this
                            // object can resolve to it while it is still being filled.
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The current nested object is handed to the nested Read so a repeated
                        // field 1 merges into it: if field 1 appears twice, fields from the second
                        // occurrence overwrite or add to the object built from the first rather
                        // than discarding it.
                        SnowActivityDto snow_activity_info = value.snow_activity_info;
                        // StartSubItem reads the length prefix and narrows the reader to that many
                        // bytes, so the nested Read's header loop stops at the end of the
                        // sub-message instead of running into this message's later fields.
                        subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        SnowActivityDto snowActivityDto = global::ProtoBuf.MessageSerializer.Read(snow_activity_info, reader);
                        // EndSubItem must pair with the token above; it restores the outer limit
                        // so the loop continues with field 2 or later of this message.
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        // A null result from the nested Read leaves the existing member untouched
                        // rather than clearing it.
                        if (snowActivityDto != null)
                        {
                            value.snow_activity_info = snowActivityDto;
                        }
                        break;
                    case 2:
                        if (value == null)
                        {
                            GetSnowResponse created = new GetSnowResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Field 2 is a varint; if it appears more than once the last occurrence
                        // wins because each read simply overwrites self_score.
                        int self_score = reader.ReadInt32();
                        value.self_score = self_score;
                        break;
                    case 3:
                        if (value == null)
                        {
                            GetSnowResponse created = new GetSnowResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Field 3 is read as a varint boolean, with nonzero meaning true; as with
                        // the integers, a later occurrence replaces an earlier one.
                        bool isOpen = reader.ReadBoolean();
                        value.isOpen = isOpen;
                        break;
                    case 4:
                        if (value == null)
                        {
                            GetSnowResponse created = new GetSnowResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int type = reader.ReadInt32();
                        value.type = type;
                        break;
                    default:
                        if (value == null)
                        {
                            GetSnowResponse created = new GetSnowResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Unknown field numbers are not skipped silently; AppendExtensionData
                        // stores the raw field on the instance so a later Write of the same object
                        // can emit it again.
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // An empty message, or one of length zero inside a parent, never enters the loop, so
            // this final check guarantees the method returns a non-null, registered instance with
            // default field values.
            if (value == null)
            {
                GetSnowResponse created = new GetSnowResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Encodes only field 1 and any stored extension data; value must be non-null, because
        /// value.GetType() would throw NullReferenceException before anything is written.
        /// </summary>
        private static void Write(GetSpecificGuardianInfoRequest value, global::ProtoBuf.ProtoWriter writer)
        {
            // The check is for the exact type, so a subclass instance is rejected with an
            // exception rather than written with only the base fields, which would silently lose
            // its extra data.
            if (value.GetType() != typeof(GetSpecificGuardianInfoRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetSpecificGuardianInfoRequest), value.GetType());
            }
            int guardianCfgId = value.guardianCfgId;
            // Field 1 is written even when it holds 0, unlike the zero-skipping fields further
            // down; guardianCfgId 0 becomes the tag byte 0x08, which is field 1 shifted left three
            // bits plus varint wire type 0, followed by the byte 0x00.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(guardianCfgId, writer);
            // Extension data is appended after the known fields, so fields kept from an earlier
            // read come out after field 1 no matter where they sat in the original input.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Same contract as the other Read overloads: it merges into value or a lazily created
        /// instance and returns a non-null result even for empty input.
        /// </summary>
        private static GetSpecificGuardianInfoRequest Read(GetSpecificGuardianInfoRequest value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                // With a single known field, an if/else takes the place of a switch: any number
                // other than 1 goes to extension data.
                if (fieldNumber != 1)
                {
                    if (value == null)
                    {
                        GetSpecificGuardianInfoRequest created = new GetSpecificGuardianInfoRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        GetSpecificGuardianInfoRequest created = new GetSpecificGuardianInfoRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // A repeated field 1 overwrites, so the returned guardianCfgId is the last
                    // value seen in the stream.
                    int guardianCfgId = reader.ReadInt32();
                    value.guardianCfgId = guardianCfgId;
                }
            }
            if (value == null)
            {
                GetSpecificGuardianInfoRequest created = new GetSpecificGuardianInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Writes the nested guardian as length-delimited field 1 and assist_count as varint field
        /// 2, then any stored extension data; value must be a non-null instance of exactly this
        /// type.
        /// </summary>
        private static void Write(GetSpecificGuardianInfoResponse value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetSpecificGuardianInfoResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetSpecificGuardianInfoResponse), value.GetType());
            }
            MapGuardianDto guardian = value.guardian;
            // A null guardian is left out entirely, so on reading the member keeps whatever value
            // the target object already had.
            if (guardian != null)
            {
                // WireType.String is the protobuf length-delimited type (2), which embedded
                // messages share with strings and bytes; the header here is 0x0A for field 1.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem reserves room for the length prefix and EndSubItem fills it in once
                // the nested Write has finished, so the token calls must stay paired around
                // exactly one nested write.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(guardian, writer);
                global::ProtoBuf.MessageSerializer.Write(guardian, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            int assist_count = value.assist_count;
            // Zero is omitted to save space; a reader that never sees field 2 leaves assist_count
            // at its default, which for a new object is 0, so the round trip stays exact for fresh
            // targets.
            if (assist_count != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(assist_count, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Field 1 merges a nested MapGuardianDto, field 2 is an int32, and every other field is
        /// kept as extension data; the return value is never null.
        /// </summary>
        private static GetSpecificGuardianInfoResponse Read(GetSpecificGuardianInfoResponse value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (value == null)
                        {
                            GetSpecificGuardianInfoResponse created = new GetSpecificGuardianInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The existing guardian is passed down so repeated occurrences of field 1
                        // merge into one object.
                        MapGuardianDto guardian = value.guardian;
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        MapGuardianDto mapGuardianDto = global::ProtoBuf.MessageSerializer.Read(guardian, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        if (mapGuardianDto != null)
                        {
                            value.guardian = mapGuardianDto;
                        }
                        break;
                    case 2:
                        if (value == null)
                        {
                            GetSpecificGuardianInfoResponse created = new GetSpecificGuardianInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // ReadInt32 decodes the varint; the last field 2 in the stream wins.
                        int assist_count = reader.ReadInt32();
                        value.assist_count = assist_count;
                        break;
                    default:
                        if (value == null)
                        {
                            GetSpecificGuardianInfoResponse created = new GetSpecificGuardianInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                GetSpecificGuardianInfoResponse created = new GetSpecificGuardianInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// This message has no known fields, so only extension data from an earlier read is
        /// emitted; a fresh instance therefore encodes to zero bytes.
        /// </summary>
        private static void Write(GetTaskInfoRequest value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetTaskInfoRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetTaskInfoRequest), value.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Because no field numbers are known here, every header that appears is routed to
        /// extension data, which keeps the raw bytes so they can be written back out later.
        /// </summary>
        private static GetTaskInfoRequest Read(GetTaskInfoRequest value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created on the first header, before AppendExtensionData, which
                // needs an object to hold the stored field.
                if (value == null)
                {
                    GetTaskInfoRequest created = new GetTaskInfoRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            // With empty input the loop body never runs, so creation happens here instead.
            if (value == null)
            {
                GetTaskInfoRequest created = new GetTaskInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Emits task as length-delimited field 1 when it is not null, then any extension data.
        /// </summary>
        private static void Write(GetTaskInfoResponse value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetTaskInfoResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetTaskInfoResponse), value.GetType());
            }
            TaskInfoDto task = value.task;
            // A null task produces no bytes for field 1, so an instance with no task and no
            // extension data encodes to an empty message.
            if (task != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(task, writer);
                global::ProtoBuf.MessageSerializer.Write(task, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Field 1 is merged as a nested TaskInfoDto; all other field numbers are stored as
        /// extension data.
        /// </summary>
        private static GetTaskInfoResponse Read(GetTaskInfoResponse value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (value == null)
                    {
                        GetTaskInfoResponse created = new GetTaskInfoResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        GetTaskInfoResponse created = new GetTaskInfoResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Passing the current task lets successive field 1 entries build up one merged
                    // object.
                    TaskInfoDto task = value.task;
                    // The sub-item token restricts the nested read to the declared length;
                    // EndSubItem below must run before the outer loop reads its next header.
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    TaskInfoDto taskInfoDto = global::ProtoBuf.MessageSerializer.Read(task, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    // A null result keeps the previous task rather than wiping it.
                    if (taskInfoDto != null)
                    {
                        value.task = taskInfoDto;
                    }
                }
            }
            if (value == null)
            {
                GetTaskInfoResponse created = new GetTaskInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// No fields are declared, so output consists of extension data alone.
        /// </summary>
        private static void Write(GetTeamLeaderLocationRequest value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetTeamLeaderLocationRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetTeamLeaderLocationRequest), value.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Every incoming field is unknown at this level and is kept as extension data on a lazily
        /// created instance.
        /// </summary>
        private static GetTeamLeaderLocationRequest Read(GetTeamLeaderLocationRequest value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GetTeamLeaderLocationRequest created = new GetTeamLeaderLocationRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                GetTeamLeaderLocationRequest created = new GetTeamLeaderLocationRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Field 1 is a nested location message and fields 2 and 3 are booleans; both booleans are
        /// written only when true.
        /// </summary>
        private static void Write(GetTeamLeaderLocationResponse value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetTeamLeaderLocationResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetTeamLeaderLocationResponse), value.GetType());
            }
            MapLocationDto leader_location = value.leader_location;
            // A null leader_location is left out, so a reader does not touch its own member.
            if (leader_location != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(leader_location, writer);
                global::ProtoBuf.MessageSerializer.Write(leader_location, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            bool is_team_in_guardian_ui = value.is_team_in_guardian_ui;
            // False is the protobuf default and is left out; true becomes header 0x10, which is
            // field 2 with varint wire type 0, followed by the byte 0x01.
            if (is_team_in_guardian_ui)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(is_team_in_guardian_ui, writer);
            }
            bool is_team_in_combat = value.is_team_in_combat;
            // Same rule as field 2: field 3 appears on the wire only when true, with header 0x18.
            if (is_team_in_combat)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(is_team_in_combat, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Dispatches fields 1 to 3 to their members and keeps any other number as extension data;
        /// a message missing fields 2 or 3 leaves those flags unchanged on the target object.
        /// </summary>
        private static GetTeamLeaderLocationResponse Read(GetTeamLeaderLocationResponse value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (value == null)
                        {
                            GetTeamLeaderLocationResponse created = new GetTeamLeaderLocationResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The existing location is passed to the nested Read so repeated field 1
                        // occurrences merge.
                        MapLocationDto leader_location = value.leader_location;
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        MapLocationDto mapLocationDto = global::ProtoBuf.MessageSerializer.Read(leader_location, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        if (mapLocationDto != null)
                        {
                            value.leader_location = mapLocationDto;
                        }
                        break;
                    case 2:
                        if (value == null)
                        {
                            GetTeamLeaderLocationResponse created = new GetTeamLeaderLocationResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Reading field 2 sets the flag to whatever the wire holds, so an explicit
                        // false on the wire does clear a previously true value.
                        bool is_team_in_guardian_ui = reader.ReadBoolean();
                        value.is_team_in_guardian_ui = is_team_in_guardian_ui;
                        break;
                    case 3:
                        if (value == null)
                        {
                            GetTeamLeaderLocationResponse created = new GetTeamLeaderLocationResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        bool is_team_in_combat = reader.ReadBoolean();
                        value.is_team_in_combat = is_team_in_combat;
                        break;
                    default:
                        if (value == null)
                        {
                            GetTeamLeaderLocationResponse created = new GetTeamLeaderLocationResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                GetTeamLeaderLocationResponse created = new GetTeamLeaderLocationResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// No declared fields exist, so only preserved extension data is written.
        /// </summary>
        private static void Write(GetTimeOpenActivityStateRequest value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetTimeOpenActivityStateRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetTimeOpenActivityStateRequest), value.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// With no known fields, each header is stored as extension data on the instance created at
        /// the first header or at the end.
        /// </summary>
        private static GetTimeOpenActivityStateRequest Read(GetTimeOpenActivityStateRequest value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GetTimeOpenActivityStateRequest created = new GetTimeOpenActivityStateRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                GetTimeOpenActivityStateRequest created = new GetTimeOpenActivityStateRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// The list is written unpacked: one header and one varint per element, in list order.
        /// </summary>
        private static void Write(GetTimeOpenActivityStateResponse value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetTimeOpenActivityStateResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetTimeOpenActivityStateResponse), value.GetType());
            }
            List<int> open_activity_type = value.open_activity_type;
            // A null list writes nothing for field 1, as does an empty list, since the loop runs
            // zero times.
            if (open_activity_type != null)
            {
                // For the list [3, 5] this emits 0x08 0x03 0x08 0x05, the header for field 1
                // repeated before each element rather than a single length-prefixed block.
                foreach (int item in open_activity_type)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Field 1 is a repeated int32 accepted in both the unpacked and the packed encoding; other
        /// numbers go to extension data.
        /// </summary>
        private static GetTimeOpenActivityStateResponse Read(GetTimeOpenActivityStateResponse value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (value == null)
                    {
                        GetTimeOpenActivityStateResponse created = new GetTimeOpenActivityStateResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        GetTimeOpenActivityStateResponse created = new GetTimeOpenActivityStateResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Elements are appended to the existing list, so reading into an object that
                    // already holds values adds to them instead of replacing them.
                    List<int> list = value.open_activity_type;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<int>();
                    }
                    // The wire type shows how this occurrence of field 1 was encoded: a varint
                    // type means unpacked elements, while the length-delimited type means one
                    // packed block holding many varints.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        // The current field number is remembered so the loop below keeps consuming
                        // only headers that repeat it.
                        int key = reader.FieldNumber;
                        do
                        {
                            // The do-while reads the value for the header already consumed, then
                            // TryReadFieldHeader takes the next header only if it is again field
                            // 1; otherwise the header is left for the outer loop, so a different
                            // field right after the list is still read normally.
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(key));
                    }
                    else
                    {
                        // Packed form: the bytes 0x0A 0x02 0x03 0x05 declare field 1 with a length
                        // of 2 and carry the values 3 and 5 back to back, and StartSubItem limits
                        // reading to those two bytes.
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // HasSubValue reports whether bytes remain inside the packed block, so the
                        // loop stops exactly at the declared length; a zero-length block adds no
                        // elements.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        // Closing the token restores the outer message limit before the next
                        // header is read.
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    }
                }
            }
            // Empty input skips the loop, so this ensures a registered, non-null instance is
            // returned.
            if (value == null)
            {
                GetTimeOpenActivityStateResponse created = new GetTimeOpenActivityStateResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Without declared fields, only extension data captured on an earlier read is emitted.
        /// </summary>
        private static void Write(GetTimingActivityOpenInfoRequest value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetTimingActivityOpenInfoRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetTimingActivityOpenInfoRequest), value.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// All incoming fields are unknown here and are kept as extension data.
        /// </summary>
        private static GetTimingActivityOpenInfoRequest Read(GetTimingActivityOpenInfoRequest value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GetTimingActivityOpenInfoRequest created = new GetTimingActivityOpenInfoRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                GetTimingActivityOpenInfoRequest created = new GetTimingActivityOpenInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Writes activity_cfg_id unpacked, as a field 1 header followed by a varint for each
        /// element; a null or empty list writes nothing.
        /// </summary>
        private static void Write(GetTimingActivityOpenInfoResponse value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetTimingActivityOpenInfoResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetTimingActivityOpenInfoResponse), value.GetType());
            }
            List<int> activity_cfg_id = value.activity_cfg_id;
            if (activity_cfg_id != null)
            {
                foreach (int item in activity_cfg_id)
                {
                    // Negative values are encoded by WriteInt32 as ten-byte varints, since int32
                    // is sign-extended to 64 bits on the wire.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Accepts field 1 in unpacked or packed form and merges all elements into the target's
        /// existing list; every other number is stored as extension data.
        /// </summary>
        private static GetTimingActivityOpenInfoResponse Read(GetTimingActivityOpenInfoResponse value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (value == null)
                    {
                        GetTimingActivityOpenInfoResponse created = new GetTimingActivityOpenInfoResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        GetTimingActivityOpenInfoResponse created = new GetTimingActivityOpenInfoResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Existing elements are kept and new ones are added after them, so reading
                    // twice into one object doubles the contents.
                    List<int> list = value.activity_cfg_id;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<int>();
                    }
                    // A packed block arrives as length-delimited and unpacked elements arrive as
                    // plain varints; handling both lets this reader accept either encoding of
                    // field 1.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        // TryReadFieldHeader compares later headers against this number, so a run
                        // of consecutive field 1 entries is drained in one pass.
                        int key = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(key));
                    }
                    else
                    {
                        // The packed block is bounded by its length prefix, and HasSubValue below
                        // stops at that bound.
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    }
                }
            }
            if (value == null)
            {
                GetTimingActivityOpenInfoResponse created = new GetTimingActivityOpenInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// An instance with no extension data writes no bytes at all.
        /// </summary>
        private static void Write(GetUnlockedMapListRequest value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetUnlockedMapListRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetUnlockedMapListRequest), value.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// No known fields; each field read is kept as extension data so it can be written back
        /// out.
        /// </summary>
        private static GetUnlockedMapListRequest Read(GetUnlockedMapListRequest value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GetUnlockedMapListRequest created = new GetUnlockedMapListRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                GetUnlockedMapListRequest created = new GetUnlockedMapListRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Each map id is written as its own field 1 varint entry; a null list produces no output
        /// for this field.
        /// </summary>
        private static void Write(GetUnlockedMapListResponse value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetUnlockedMapListResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetUnlockedMapListResponse), value.GetType());
            }
            List<int> unlocked_map_cfg_id = value.unlocked_map_cfg_id;
            if (unlocked_map_cfg_id != null)
            {
                foreach (int item in unlocked_map_cfg_id)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Repeated field 1 is read in either encoding and appended to the current list; unknown
        /// numbers become extension data.
        /// </summary>
        private static GetUnlockedMapListResponse Read(GetUnlockedMapListResponse value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (value == null)
                    {
                        GetUnlockedMapListResponse created = new GetUnlockedMapListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        GetUnlockedMapListResponse created = new GetUnlockedMapListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    List<int> list = value.unlocked_map_cfg_id;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<int>();
                    }
                    // Non-length-delimited means a single unpacked element, possibly followed by
                    // more field 1 headers that the do-while collects.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int key = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(key));
                    }
                    else
                    {
                        // Length-delimited means a packed run of varints that ends where the
                        // declared length runs out.
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    }
                }
            }
            if (value == null)
            {
                GetUnlockedMapListResponse created = new GetUnlockedMapListResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// With no declared fields, the only output is extension data from an earlier read.
        /// </summary>
        private static void Write(GetVipInfoRequest value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetVipInfoRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetVipInfoRequest), value.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Every field is unknown at this level and is routed to extension data.
        /// </summary>
        private static GetVipInfoRequest Read(GetVipInfoRequest value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GetVipInfoRequest created = new GetVipInfoRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                GetVipInfoRequest created = new GetVipInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Writes vip_info as field 1 and month_card_info as field 2, each as a length-delimited
        /// nested message, then any extension data.
        /// </summary>
        private static void Write(GetVipInfoResponse value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetVipInfoResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetVipInfoResponse), value.GetType());
            }
            VipInfoDto vip_info = value.vip_info;
            // One token variable serves both nested writes because each StartSubItem/EndSubItem
            // pair is fully closed before the next opens.
            global::ProtoBuf.SubItemToken subItemToken;
            if (vip_info != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(vip_info, writer);
                global::ProtoBuf.MessageSerializer.Write(vip_info, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
            }
            MonthCardInfoDto month_card_info = value.month_card_info;
            // Field 2 is handled independently of field 1, so either nested message may be present
            // or absent alone.
            if (month_card_info != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(month_card_info, writer);
                global::ProtoBuf.MessageSerializer.Write(month_card_info, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Fields 1 and 2 each merge a nested message into the matching member; any other number is
        /// stored as extension data.
        /// </summary>
        private static GetVipInfoResponse Read(GetVipInfoResponse value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (value == null)
                        {
                            GetVipInfoResponse created = new GetVipInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Passing the current vip_info lets repeated field 1 entries merge into
                        // one object.
                        VipInfoDto vip_info = value.vip_info;
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        VipInfoDto vipInfoDto = global::ProtoBuf.MessageSerializer.Read(vip_info, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        if (vipInfoDto != null)
                        {
                            value.vip_info = vipInfoDto;
                        }
                        break;
                    case 2:
                        if (value == null)
                        {
                            GetVipInfoResponse created = new GetVipInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        MonthCardInfoDto month_card_info = value.month_card_info;
                        // The token declared in case 1 is reused here; the pair around the nested
                        // read keeps the reader limit correct for this sub-message.
                        subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        MonthCardInfoDto monthCardInfoDto = global::ProtoBuf.MessageSerializer.Read(month_card_info, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        // A null result keeps the previous month_card_info.
                        if (monthCardInfoDto != null)
                        {
                            value.month_card_info = monthCardInfoDto;
                        }
                        break;
                    default:
                        if (value == null)
                        {
                            GetVipInfoResponse created = new GetVipInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                GetVipInfoResponse created = new GetVipInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Field 1 is written unconditionally, so a gift_id of 0 still costs two bytes, 0x08 0x00.
        /// </summary>
        private static void Write(GetVirtualBattleRewardRequest value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetVirtualBattleRewardRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetVirtualBattleRewardRequest), value.GetType());
            }
            int gift_id = value.gift_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(gift_id, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Only field 1 is known; a repeated field 1 overwrites, so the last gift_id in the stream
        /// is the one kept.
        /// </summary>
        private static GetVirtualBattleRewardRequest Read(GetVirtualBattleRewardRequest value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (value == null)
                    {
                        GetVirtualBattleRewardRequest created = new GetVirtualBattleRewardRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        GetVirtualBattleRewardRequest created = new GetVirtualBattleRewardRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int gift_id = reader.ReadInt32();
                    value.gift_id = gift_id;
                }
            }
            if (value == null)
            {
                GetVirtualBattleRewardRequest created = new GetVirtualBattleRewardRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// success_reward is written even when false, as 0x08 0x00, so the field is always present
        /// in the output next to any extension data.
        /// </summary>
        private static void Write(GetVirtualBattleRewardResponse value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetVirtualBattleRewardResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetVirtualBattleRewardResponse), value.GetType());
            }
            bool success_reward = value.success_reward;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(success_reward, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Field 1 is decoded as a boolean and every other number is kept as extension data; an
        /// empty message yields a new instance with the default false.
        /// </summary>
        private static GetVirtualBattleRewardResponse Read(GetVirtualBattleRewardResponse value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (value == null)
                    {
                        GetVirtualBattleRewardResponse created = new GetVirtualBattleRewardResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        GetVirtualBattleRewardResponse created = new GetVirtualBattleRewardResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    bool success_reward = reader.ReadBoolean();
                    value.success_reward = success_reward;
                }
            }
            if (value == null)
            {
                GetVirtualBattleRewardResponse created = new GetVirtualBattleRewardResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// type is written as field 1 regardless of its value, followed by any extension data;
        /// value must be non-null and of exactly this type.
        /// </summary>
        private static void Write(GetWeddingInfoRequest value, global::ProtoBuf.ProtoWriter writer)
        {
            if (value.GetType() != typeof(GetWeddingInfoRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetWeddingInfoRequest), value.GetType());
            }
            int type = value.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads field 1 into type with last-wins semantics, keeps unknown fields as extension
        /// data, and returns a non-null instance even for empty input.
        /// </summary>
        private static GetWeddingInfoRequest Read(GetWeddingInfoRequest value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (value == null)
                    {
                        GetWeddingInfoRequest created = new GetWeddingInfoRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                }
                else
                {
                    if (value == null)
                    {
                        GetWeddingInfoRequest created = new GetWeddingInfoRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int type = reader.ReadInt32();
                    value.type = type;
                }
            }
            if (value == null)
            {
                GetWeddingInfoRequest created = new GetWeddingInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
    }
}
