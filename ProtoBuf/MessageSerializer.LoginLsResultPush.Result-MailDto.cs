/*
 * Encodes and decodes login, game-entry, magic and mail messages in protocol buffer format, using
 * hand-written static Write and Read overloads on protobuf-net's ProtoWriter and ProtoReader. Each
 * Write emits field headers and values, then appends any stored unknown fields. Each Read loops
 * over field headers until the current message ends and dispatches on the field number. Nested
 * messages (MagicLoopDto in MagicLevelDto; ItemDto, PetDto, PetSpiritDto and SignetDto in MailDto)
 * are framed by paired StartSubItem and EndSubItem calls and handed to the matching overload. The
 * static type of the first argument, even a typed null, selects the overload.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer : TypeModel
    {
        /// <summary>
        /// Writes the result enum as field 1 with varint wire type, giving each of the four members
        /// a fixed wire number from 1 to 4 in the switch rather than its underlying C# value. For
        /// example, BANNED becomes header byte 0x08 ((1 &lt;&lt; 3) | 0) followed by value byte
        /// 0x03.
        /// </summary>
        private static void Write(LoginLsResultPush.Result value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value)
            {
                case LoginLsResultPush.Result.SUCCESS:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case LoginLsResultPush.Result.PASSWORD_ERROR:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case LoginLsResultPush.Result.BANNED:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case LoginLsResultPush.Result.DOUBLE_LOGIN:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                // A value that matches none of the four members goes to
                // ProtoWriter.ThrowEnumException, which raises an exception instead of writing a
                // number.
                default:
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Reads only the varint value, so the field header must already have been consumed before
        /// this is called. The mapping is the inverse of the Write above: 1 to 4 select the
        /// members, so wire value 3 yields BANNED.
        /// </summary>
        private static LoginLsResultPush.Result Read(LoginLsResultPush.Result value, ProtoReader reader)
        {
            int wireValue = reader.ReadInt32();
            switch (wireValue)
            {
                case 1:
                    return LoginLsResultPush.Result.SUCCESS;
                case 2:
                    return LoginLsResultPush.Result.PASSWORD_ERROR;
                case 3:
                    return LoginLsResultPush.Result.BANNED;
                case 4:
                    return LoginLsResultPush.Result.DOUBLE_LOGIN;
                // Any other number, such as 7 or a negative value, goes to
                // reader.ThrowEnumException with the enum type. C# requires every path to return a
                // value, which is the only reason the default return follows.
                default:
                    reader.ThrowEnumException(typeof(LoginLsResultPush.Result), wireValue);
                    return default(LoginLsResultPush.Result);
            }
        }

        /// <summary>
        /// Uses the same layout as the result enum: field 1 as a varint, with Weibo sent as 1 and
        /// WX as 2. WX is therefore sent as bytes 08 02.
        /// </summary>
        private static void Write(LoginPlatformType value, ProtoWriter writer)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value)
            {
                case LoginPlatformType.Weibo:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case LoginPlatformType.WX:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                // Members other than Weibo and WX are passed to ThrowEnumException instead of
                // being written.
                default:
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Maps wire number 1 back to Weibo and 2 to WX. Other numbers are passed to
        /// ThrowEnumException rather than being turned into an undefined enum value.
        /// </summary>
        private static LoginPlatformType Read(LoginPlatformType value, ProtoReader reader)
        {
            int wireValue = reader.ReadInt32();
            switch (wireValue)
            {
                case 1:
                    return LoginPlatformType.Weibo;
                case 2:
                    return LoginPlatformType.WX;
                default:
                    reader.ThrowEnumException(typeof(LoginPlatformType), wireValue);
                    return default(LoginPlatformType);
            }
        }

        /// <summary>
        /// Writes both queue counters every time, so zeros still go on the wire. For example,
        /// position 0 in a queue of 5 becomes bytes 08 05 10 00.
        /// </summary>
        private static void Write(LoginUpdateQueueWaitNumPush value, ProtoWriter writer)
        {
            // The type check is exact, so an instance of a derived class is passed to
            // ThrowUnexpectedSubtype, because this method writes only the fields listed below.
            if (value.GetType() != typeof(LoginUpdateQueueWaitNumPush))
            {
                ThrowUnexpectedSubtype(typeof(LoginUpdateQueueWaitNumPush), value.GetType());
            }
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.total_num_in_queue, writer);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.my_pos_in_queue, writer);
            // Writes again any unknown fields that an earlier Read stored as extension data on
            // this object. This lets fields the code does not recognise survive a read-then-write
            // round trip.
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of
        /// the enclosing sub-item. If the caller passes an existing instance, incoming fields
        /// overwrite its members in place; if it passes null, an object is created when the first
        /// field arrives.
        /// </summary>
        private static LoginUpdateQueueWaitNumPush Read(LoginUpdateQueueWaitNumPush value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The object is created inside the loop so that an instance supplied by the caller
                // is reused. NoteObject registers the new object with the reader right away,
                // before any more data is read into it.
                if (value == null)
                {
                    value = new LoginUpdateQueueWaitNumPush();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                        value.total_num_in_queue = reader.ReadInt32();
                        break;
                    case 2:
                        value.my_pos_in_queue = reader.ReadInt32();
                        break;
                    // An unrecognised field number is stored as extension data on the object
                    // rather than discarded, so Write can emit it again later.
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // An empty payload with no fields still produces a fresh instance, so this method
            // never returns null.
            if (value == null)
            {
                value = new LoginUpdateQueueWaitNumPush();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Each optional value follows its own rule. account_name and device are skipped when null
        /// or empty. identifying_code and uid are skipped only when null. device_type is skipped
        /// when it is 0, while account_id is always written. For example, account_id 42 with every
        /// string null and device_type 0 produces only bytes 08 2A.
        /// </summary>
        private static void Write(LsGsEnterGameRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(LsGsEnterGameRequest))
            {
                ThrowUnexpectedSubtype(typeof(LsGsEnterGameRequest), value.GetType());
            }
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.account_id, writer);

            string accountName = value.account_name;
            // An empty account_name is not sent, so after a round trip Read leaves the member with
            // whatever value it held before.
            if (accountName != null && accountName != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(accountName, writer);
            }

            string identifyingCode = value.identifying_code;
            // Unlike account_name, an empty identifying_code is still sent, as header 0x1A ((3 <<
            // 3) | 2) followed by length 0x00.
            if (identifyingCode != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(identifyingCode, writer);
            }

            string uid = value.uid;
            if (uid != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(uid, writer);
            }

            string device = value.device;
            if (device != null && device != "")
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(device, writer);
            }

            int deviceType = value.device_type;
            // A device_type of 0 is omitted, so Read leaves that member unchanged when the field
            // is absent.
            if (deviceType != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(deviceType, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Fields may arrive in any order. If a field number appears twice, the later value
        /// overwrites the earlier one, and unknown numbers go to extension data.
        /// </summary>
        private static LsGsEnterGameRequest Read(LsGsEnterGameRequest value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new LsGsEnterGameRequest();
                    ProtoReader.NoteObject(value, reader);
                }
                string text;
                switch (field)
                {
                    case 1:
                        value.account_id = reader.ReadInt32();
                        break;
                    case 2:
                        // The member is replaced only when ReadString returns a non-null result.
                        // The same guard is used for every string field in this method.
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.account_name = text;
                        }
                        break;
                    case 3:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.identifying_code = text;
                        }
                        break;
                    case 4:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.uid = text;
                        }
                        break;
                    case 5:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.device = text;
                        }
                        break;
                    case 6:
                        // device_type is read as a plain int32, so a value the writer would have
                        // omitted (0) can still arrive explicitly and be stored.
                        value.device_type = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new LsGsEnterGameRequest();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// This message declares no fields of its own. Write sends only the captured extension
        /// data, so an instance holding none serializes to zero bytes.
        /// </summary>
        private static void Write(LsGsEnterGameResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(LsGsEnterGameResponse))
            {
                ThrowUnexpectedSubtype(typeof(LsGsEnterGameResponse), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Every incoming field is unknown to this type and is kept as extension data. An empty
        /// payload still yields a new instance.
        /// </summary>
        private static LsGsEnterGameResponse Read(LsGsEnterGameResponse value, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                if (value == null)
                {
                    value = new LsGsEnterGameResponse();
                    ProtoReader.NoteObject(value, reader);
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new LsGsEnterGameResponse();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Like LsGsEnterGameResponse, this type has no declared fields, so only extension data is
        /// written.
        /// </summary>
        private static void Write(LsGsLoadLoginInfoRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(LsGsLoadLoginInfoRequest))
            {
                ThrowUnexpectedSubtype(typeof(LsGsLoadLoginInfoRequest), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// All fields pass through to extension data. The returned object is created on the first
        /// field, or after the loop if no fields arrived.
        /// </summary>
        private static LsGsLoadLoginInfoRequest Read(LsGsLoadLoginInfoRequest value, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                if (value == null)
                {
                    value = new LsGsLoadLoginInfoRequest();
                    ProtoReader.NoteObject(value, reader);
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new LsGsLoadLoginInfoRequest();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes account_id as a repeated, unpacked field, with a separate header 0x08 before each
        /// id. For example, ids [3, 300] become 08 03 08 AC 02, because 300 takes two varint bytes.
        /// A null list and an empty list both write nothing.
        /// </summary>
        private static void Write(LsGsLoadLoginInfoResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(LsGsLoadLoginInfoResponse))
            {
                ThrowUnexpectedSubtype(typeof(LsGsLoadLoginInfoResponse), value.GetType());
            }
            List<int> accountIds = value.account_id;
            if (accountIds != null)
            {
                foreach (int accountId in accountIds)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(accountId, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Field 1 is accepted in both encodings: packed, as one length-delimited block of varints,
        /// and unpacked, as one header per value. Ids decoded by either branch are added to
        /// accountIds.
        /// </summary>
        private static LsGsLoadLoginInfoResponse Read(LsGsLoadLoginInfoResponse value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new LsGsLoadLoginInfoResponse();
                    ProtoReader.NoteObject(value, reader);
                }
                if (field == 1)
                {
                    List<int> accountIds = value.account_id ?? new List<int>();
                    // In the packed form, wire type String means a length prefix follows.
                    // StartSubItem limits reading to that length, and HasSubValue reports whether
                    // varints remain inside it. For example, 0A 03 03 AC 02 decodes to 3 and 300.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            accountIds.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // In the unpacked form, the first header has already been consumed.
                        // TryReadFieldHeader then consumes the next header only if it is field 1
                        // again, so consecutive ids are read in this loop and any other field is
                        // left for the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            accountIds.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    reader.AppendExtensionData(value);
                }
            }
            if (value == null)
            {
                value = new LsGsLoadLoginInfoResponse();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// uid and ip_adress are omitted only when null, so an empty string is still sent.
        /// create_time and device_type are always written, even when 0.
        /// </summary>
        private static void Write(LsGsLoadRegistRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(LsGsLoadRegistRequest))
            {
                ThrowUnexpectedSubtype(typeof(LsGsLoadRegistRequest), value.GetType());
            }
            string uid = value.uid;
            if (uid != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(uid, writer);
            }
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.create_time, writer);
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.device_type, writer);
            string ipAddress = value.ip_adress;
            if (ipAddress != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(ipAddress, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Fields 1 and 4 are strings, replaced only when ReadString returns non-null. Fields 2 and
        /// 3 overwrite the int32 members, and unknown fields become extension data.
        /// </summary>
        private static LsGsLoadRegistRequest Read(LsGsLoadRegistRequest value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new LsGsLoadRegistRequest();
                    ProtoReader.NoteObject(value, reader);
                }
                string text;
                switch (field)
                {
                    case 1:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.uid = text;
                        }
                        break;
                    case 2:
                        value.create_time = reader.ReadInt32();
                        break;
                    case 3:
                        value.device_type = reader.ReadInt32();
                        break;
                    case 4:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.ip_adress = text;
                        }
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new LsGsLoadRegistRequest();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// This type has no declared fields, so its output is only the captured extension data.
        /// </summary>
        private static void Write(LsGsLoadRegistResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(LsGsLoadRegistResponse))
            {
                ThrowUnexpectedSubtype(typeof(LsGsLoadRegistResponse), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Every field is kept as extension data. An instance is returned even when the payload is
        /// empty.
        /// </summary>
        private static LsGsLoadRegistResponse Read(LsGsLoadRegistResponse value, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                if (value == null)
                {
                    value = new LsGsLoadRegistResponse();
                    ProtoReader.NoteObject(value, reader);
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new LsGsLoadRegistResponse();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// This type has no declared fields either, so Write sends only extension data after the
        /// exact-type check.
        /// </summary>
        private static void Write(LsGsLoginRequest value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(LsGsLoginRequest))
            {
                ThrowUnexpectedSubtype(typeof(LsGsLoginRequest), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// This follows the same read pattern as the other field-less messages: create the object
        /// on the first field, store each field as extension data, and create it after the loop if
        /// nothing arrived.
        /// </summary>
        private static LsGsLoginRequest Read(LsGsLoginRequest value, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                if (value == null)
                {
                    value = new LsGsLoginRequest();
                    ProtoReader.NoteObject(value, reader);
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new LsGsLoginRequest();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes nothing but the extension data captured on the object.
        /// </summary>
        private static void Write(LsGsLoginResponse value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(LsGsLoginResponse))
            {
                ThrowUnexpectedSubtype(typeof(LsGsLoginResponse), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Keeps each incoming field as extension data, and never returns null.
        /// </summary>
        private static LsGsLoginResponse Read(LsGsLoginResponse value, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                if (value == null)
                {
                    value = new LsGsLoginResponse();
                    ProtoReader.NoteObject(value, reader);
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new LsGsLoginResponse();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Writes each MagicLoopDto as a separate occurrence of field 1 with wire type String. The
        /// StartSubItem and EndSubItem pair around the nested Write produces that entry's length
        /// prefix, so each token must be closed before the next entry starts. A null list writes
        /// nothing.
        /// </summary>
        private static void Write(MagicLevelDto value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MagicLevelDto))
            {
                ThrowUnexpectedSubtype(typeof(MagicLevelDto), value.GetType());
            }
            List<MagicLoopDto> loops = value.loop;
            if (loops != null)
            {
                foreach (MagicLoopDto loop in loops)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(loop, writer);
                    Write(loop, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Field 1 is a repeated nested message. Each occurrence is read into a new MagicLoopDto,
        /// because Read is given null, instead of being merged into an existing entry.
        /// </summary>
        private static MagicLevelDto Read(MagicLevelDto value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MagicLevelDto();
                    ProtoReader.NoteObject(value, reader);
                }
                if (field == 1)
                {
                    List<MagicLoopDto> loops = value.loop ?? new List<MagicLoopDto>();
                    // The field number is saved so that TryReadFieldHeader keeps taking
                    // consecutive field 1 entries, each bounded by its own sub-item. The loop
                    // stops at a different field number or at the end of the message.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MagicLoopDto loop = Read((MagicLoopDto)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        loops.Add(loop);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    reader.AppendExtensionData(value);
                }
            }
            if (value == null)
            {
                value = new MagicLevelDto();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Both values are always written, zeros included. For example, cfg_id 7 with
        /// lighted_node_id 0 becomes 08 07 10 00.
        /// </summary>
        private static void Write(MagicLoopDto value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MagicLoopDto))
            {
                ThrowUnexpectedSubtype(typeof(MagicLoopDto), value.GetType());
            }
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.cfg_id, writer);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.lighted_node_id, writer);
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// When called from MagicLevelDto's Read, this runs inside a sub-item. There,
        /// ReadFieldHeader returning 0 marks the end of that one loop entry, not the end of the
        /// whole stream.
        /// </summary>
        private static MagicLoopDto Read(MagicLoopDto value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MagicLoopDto();
                    ProtoReader.NoteObject(value, reader);
                }
                switch (field)
                {
                    case 1:
                        value.cfg_id = reader.ReadInt32();
                        break;
                    case 2:
                        value.lighted_node_id = reader.ReadInt32();
                        break;
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new MagicLoopDto();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }

        /// <summary>
        /// Fields 1 to 5 are always written, including a zero id and false flags; a false boolean
        /// is sent as varint 0. cfg_id is omitted when 0, and the three strings are omitted when
        /// null or empty. Fields 10 to 13 are length-delimited nested messages, and field 10
        /// repeats once for each ItemDto.
        /// </summary>
        private static void Write(MailDto value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MailDto))
            {
                ThrowUnexpectedSubtype(typeof(MailDto), value.GetType());
            }
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.id, writer);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.type, writer);
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.sent_time, writer);
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            // Booleans go out as varint 1 or 0. For example, is_read true is written as 20 01,
            // since (4 << 3) | 0 is 0x20.
            ProtoWriter.WriteBoolean(value.is_read, writer);
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.has_attachment, writer);

            int cfgId = value.cfg_id;
            if (cfgId != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cfgId, writer);
            }

            string senderName = value.sender_name;
            if (senderName != null && senderName != "")
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(senderName, writer);
            }

            string title = value.title;
            if (title != null && title != "")
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                ProtoWriter.WriteString(title, writer);
            }

            string body = value.body;
            if (body != null && body != "")
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                ProtoWriter.WriteString(body, writer);
            }

            // The single token variable is reused for every nested write. This works because each
            // StartSubItem is closed by its EndSubItem before the next one opens.
            SubItemToken token;
            List<ItemDto> items = value.item;
            if (items != null)
            {
                foreach (ItemDto item in items)
                {
                    // Field 10 with wire type String puts header byte 0x52 ((10 << 3) | 2) before
                    // each item's length-prefixed bytes.
                    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }

            // A null pet, spirit or signet is left out of the output entirely. On Read the
            // matching member is then left as it was.
            PetDto pet = value.pet;
            if (pet != null)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                token = ProtoWriter.StartSubItem(pet, writer);
                Write(pet, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

            PetSpiritDto spirit = value.spirit;
            if (spirit != null)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                token = ProtoWriter.StartSubItem(spirit, writer);
                Write(spirit, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

            SignetDto signet = value.signet;
            if (signet != null)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                token = ProtoWriter.StartSubItem(signet, writer);
                Write(signet, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }

        /// <summary>
        /// Fields 1 to 9 overwrite scalars and strings, with strings replaced only by non-null
        /// results. Field 10 reads a new ItemDto for each entry. Fields 11 to 13 pass the current
        /// nested object to the matching Read.
        /// </summary>
        private static MailDto Read(MailDto value, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new MailDto();
                    ProtoReader.NoteObject(value, reader);
                }
                string text;
                SubItemToken token;
                switch (field)
                {
                    case 1:
                        value.id = reader.ReadInt32();
                        break;
                    case 2:
                        value.type = reader.ReadInt32();
                        break;
                    case 3:
                        value.sent_time = reader.ReadInt32();
                        break;
                    case 4:
                        // ReadBoolean decodes the varint written by WriteBoolean, so 20 01 sets
                        // is_read to true.
                        value.is_read = reader.ReadBoolean();
                        break;
                    case 5:
                        value.has_attachment = reader.ReadBoolean();
                        break;
                    case 6:
                        value.cfg_id = reader.ReadInt32();
                        break;
                    case 7:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.sender_name = text;
                        }
                        break;
                    case 8:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.title = text;
                        }
                        break;
                    case 9:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            value.body = text;
                        }
                        break;
                    case 10:
                    {
                        // Each ItemDto is read starting from null. Consecutive field 10 entries
                        // are consumed by this inner loop, and any other field number returns
                        // control to the outer switch.
                        List<ItemDto> items = value.item ?? new List<ItemDto>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            token = ProtoReader.StartSubItem(reader);
                            ItemDto item = Read((ItemDto)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 11:
                    {
                        // The current pet is passed into the nested Read. The member is reassigned
                        // only when that call returns a non-null object.
                        token = ProtoReader.StartSubItem(reader);
                        PetDto pet = Read(value.pet, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (pet != null)
                        {
                            value.pet = pet;
                        }
                        break;
                    }
                    case 12:
                    {
                        // Works the same way as field 11: the existing spirit is passed in, and
                        // the result is kept only if it is non-null.
                        token = ProtoReader.StartSubItem(reader);
                        PetSpiritDto spirit = Read(value.spirit, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (spirit != null)
                        {
                            value.spirit = spirit;
                        }
                        break;
                    }
                    case 13:
                    {
                        // Works the same way as fields 11 and 12, for the signet member.
                        token = ProtoReader.StartSubItem(reader);
                        SignetDto signet = Read(value.signet, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (signet != null)
                        {
                            value.signet = signet;
                        }
                        break;
                    }
                    default:
                        reader.AppendExtensionData(value);
                        break;
                }
            }
            // A mail message with no fields still yields a new MailDto, registered with the reader
            // like the others.
            if (value == null)
            {
                value = new MailDto();
                ProtoReader.NoteObject(value, reader);
            }
            return value;
        }
    }
}
