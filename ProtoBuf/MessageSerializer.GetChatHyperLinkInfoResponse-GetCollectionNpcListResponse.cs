/*
 * Converts chat, city-ruins and collection-NPC messages to and from the protobuf wire format
 * through protobuf-net's ProtoWriter and ProtoReader, as per-type overloads of Write and Read in
 * the partial MessageSerializer model. Each Write rejects subclasses, emits fields in ascending
 * field-number order, wraps nested messages in StartSubItem/EndSubItem and finishes with any
 * preserved extension data. Each Read loops over field headers until the reader reports none,
 * creates the target object on the first field it sees and registers it with NoteObject, and
 * stores unrecognised fields as extension data. Nested Write/Read calls resolve by overload to the
 * serializer for the member's own type.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes result unconditionally as field 1, then each of the four nested messages as
        /// fields 2 to 5 only when it is set; a null member produces no bytes at all, so a reader
        /// leaves that member as it was.
        /// </summary>
        private static void Write(GetChatHyperLinkInfoResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            // An exact type match is required because the field layout below covers only this
            // class; a derived instance would lose its extra members, so it is reported through
            // ThrowUnexpectedSubtype before anything is written.
            if (obj.GetType() != typeof(GetChatHyperLinkInfoResponse)) ThrowUnexpectedSubtype(typeof(GetChatHyperLinkInfoResponse), obj.GetType());
            var val = obj.result;
            // Field 1 with the Variant wire type gives the tag byte (1 << 3) | 0 = 0x08, followed
            // by the varint of the enum code.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // The enum is mapped to fixed wire numbers case by case rather than cast, so the wire
            // value does not follow the C# enum's underlying values: Ok is sent as 1, Failure as
            // 2, and any other value goes to ThrowEnumException.
            switch (val)
            {
                case GetChatHyperLinkInfoResponse.Result.GetChatHyperLinkInfoResult_Ok: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case GetChatHyperLinkInfoResponse.Result.GetChatHyperLinkInfoResult_Failure: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
            }
            // Nested messages are length-delimited: the String wire type for field 2 gives the tag
            // (2 << 3) | 2 = 0x12, and StartSubItem/EndSubItem bracket the child so its length
            // prefix covers exactly the bytes the child writes.
            if (obj.pet != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.pet, writer);
                // Resolves to the Write overload for the pet member's type; the token from
                // StartSubItem must go back to EndSubItem before the next field header is written.
                Write(obj.pet, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Same bracketing as for pet, with tag (3 << 3) | 2 = 0x1A; fields 4 and 5 below
            // follow the identical pattern.
            if (obj.pet_spirit != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.pet_spirit, writer);
                Write(obj.pet_spirit, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (obj.trade_item != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.trade_item, writer);
                Write(obj.trade_item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if (obj.signet != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.signet, writer);
                Write(obj.signet, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Extension data captured by an earlier Read, meaning fields this code did not
            // recognise, is written back last, so a forwarded message keeps fields unknown to this
            // side.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Returns the passed instance updated in place when one is given, otherwise a new one; if
        /// the stream holds no fields at all, the final check still returns a fresh instance rather
        /// than null.
        /// </summary>
        private static GetChatHyperLinkInfoResponse Read(GetChatHyperLinkInfoResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            // Holds the decoded enum before it is stored; it starts at default only so it is
            // definitely assigned, since an unknown wire value throws before the store is reached.
            GetChatHyperLinkInfoResponse.Result _result = default;
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; a field number that appears twice is handled twice, so for scalar fields
            // the last value wins.
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
                {
                    case 1:
                        // The object is created lazily on the first field and handed to NoteObject
                        // so the reader tracks it as the instance being built; every case repeats
                        // this check because any field may arrive first.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatHyperLinkInfoResponse(), reader);
                        {
                            var value = reader.ReadInt32();
                            // Reverse of the write mapping: wire 1 becomes Ok, 2 becomes Failure,
                            // and anything else, for example 3, throws instead of being kept as
                            // extension data.
                            switch (value)
                            {
                                case 1: _result = GetChatHyperLinkInfoResponse.Result.GetChatHyperLinkInfoResult_Ok; break;
                                case 2: _result = GetChatHyperLinkInfoResponse.Result.GetChatHyperLinkInfoResult_Failure; break;
                                default: reader.ThrowEnumException(typeof(GetChatHyperLinkInfoResponse.Result), value); break;
                            }
                        }
                        // Assigned only after the switch succeeds, so an unknown wire value leaves
                        // obj.result unchanged when the exception propagates.
                        obj.result = _result;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatHyperLinkInfoResponse(), reader);
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing the existing obj.pet makes a second occurrence of field 2
                            // merge into the child already read instead of replacing it; the null
                            // check keeps the current value if the child reader returns null.
                            var pet = Read(obj.pet, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (pet != null) obj.pet = pet;
                        }
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatHyperLinkInfoResponse(), reader);
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var petSpirit = Read(obj.pet_spirit, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (petSpirit != null) obj.pet_spirit = petSpirit;
                        }
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatHyperLinkInfoResponse(), reader);
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var tradeItem = Read(obj.trade_item, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (tradeItem != null) obj.trade_item = tradeItem;
                        }
                        break;
                    case 5:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatHyperLinkInfoResponse(), reader);
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var signet = Read(obj.signet, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (signet != null) obj.signet = signet;
                        }
                        break;
                    // Any field number other than 1 to 5 is buffered into the object's extension
                    // data so Write can emit it again later.
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatHyperLinkInfoResponse(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            // Reached with a null obj only when the stream held no fields, so this method does not
            // return null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatHyperLinkInfoResponse(), reader);
            return obj;
        }
        /// <summary>
        /// Serializer for the bare enum: it writes its own field-1 header, as if the enum were a
        /// one-field message, using the same 1/2 mapping as inside the response.
        /// </summary>
        private static void Write(GetChatHyperLinkInfoResponse.Result obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (obj)
            {
                case GetChatHyperLinkInfoResponse.Result.GetChatHyperLinkInfoResult_Ok: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case GetChatHyperLinkInfoResponse.Result.GetChatHyperLinkInfoResult_Failure: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }
        /// <summary>
        /// Counterpart of the enum writer that reads only the varint value, the field header having
        /// already been consumed; the incoming obj argument is not used, and the return after
        /// ThrowEnumException exists only so every path returns a value.
        /// </summary>
        private static GetChatHyperLinkInfoResponse.Result Read(GetChatHyperLinkInfoResponse.Result obj, global::ProtoBuf.ProtoReader reader)
        {
            var value = reader.ReadInt32();
            switch (value)
            {
                case 1: return GetChatHyperLinkInfoResponse.Result.GetChatHyperLinkInfoResult_Ok;
                case 2: return GetChatHyperLinkInfoResponse.Result.GetChatHyperLinkInfoResult_Failure;
                default: reader.ThrowEnumException(typeof(GetChatHyperLinkInfoResponse.Result), value); return default;
            }
        }
        /// <summary>
        /// player_id is written even when it is 0, so every encoded request carries an explicit
        /// field 1.
        /// </summary>
        private static void Write(GetChatPlayerInfoRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetChatPlayerInfoRequest)) ThrowUnexpectedSubtype(typeof(GetChatPlayerInfoRequest), obj.GetType());
            var val = obj.player_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fields other than 1 are kept as extension data rather than dropped; a repeated field 1
        /// overwrites, leaving the last value.
        /// </summary>
        private static GetChatPlayerInfoRequest Read(GetChatPlayerInfoRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatPlayerInfoRequest(), reader);
                        // WriteInt32 sends a negative id as a ten-byte varint, and ReadInt32 turns
                        // it back into the same negative number.
                        obj.player_id = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatPlayerInfoRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatPlayerInfoRequest(), reader);
            return obj;
        }
        /// <summary>
        /// Only the nested player is serialized; when it is null the body consists of extension
        /// data alone, possibly zero bytes.
        /// </summary>
        private static void Write(GetChatPlayerInfoResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetChatPlayerInfoResponse)) ThrowUnexpectedSubtype(typeof(GetChatPlayerInfoResponse), obj.GetType());
            if (obj.player != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.player, writer);
                Write(obj.player, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static GetChatPlayerInfoResponse Read(GetChatPlayerInfoResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatPlayerInfoResponse(), reader);
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Reads into the existing player, if any, so a repeated field 1 merges
                            // into it rather than replacing it.
                            var player = Read(obj.player, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (player != null) obj.player = player;
                        }
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatPlayerInfoResponse(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatPlayerInfoResponse(), reader);
            return obj;
        }
        /// <summary>
        /// channel and sound_id are always written while map_id and guild_id are skipped when 0;
        /// for example map_id 0 with guild_id 7 produces fields 1, 2 and 4 only, and Read then
        /// leaves map_id untouched.
        /// </summary>
        private static void Write(GetChatSoundRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetChatSoundRequest)) ThrowUnexpectedSubtype(typeof(GetChatSoundRequest), obj.GetType());
            var val = obj.channel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // The eight channel members map to wire values 1 through 8; a channel value outside
            // these eight cases goes to ThrowEnumException.
            switch (val)
            {
                case ChannelType.CHANNEL_TYPE_CURRENT: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case ChannelType.CHANNEL_TYPE_TEAM: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                case ChannelType.CHANNEL_TYPE_GUILD: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                case ChannelType.CHANNEL_TYPE_TRUMPET: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                case ChannelType.CHANNEL_TYPE_PERSON: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
                case ChannelType.CHANNEL_TYPE_FACTION: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
                case ChannelType.CHANNEL_TYPE_CITY: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
                case ChannelType.CHANNEL_TYPE_BATTLEGROUND: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
            }
            var num = obj.sound_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            var num2 = obj.map_id;
            if (num2 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            }
            var num3 = obj.guild_id;
            if (num3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes fields 1 to 4 in whatever order they arrive; absent optional fields keep the
        /// values the instance already had.
        /// </summary>
        private static GetChatSoundRequest Read(GetChatSoundRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            // Staging variable for the decoded channel, assigned to obj.channel only after the
            // wire value has been validated.
            ChannelType _channel = default;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatSoundRequest(), reader);
                        {
                            var value = reader.ReadInt32();
                            // Wire value 1 to 8 selects the channel, for example 3 becomes
                            // CHANNEL_TYPE_GUILD, while 0 or 9 throws.
                            switch (value)
                            {
                                case 1: _channel = ChannelType.CHANNEL_TYPE_CURRENT; break;
                                case 2: _channel = ChannelType.CHANNEL_TYPE_TEAM; break;
                                case 3: _channel = ChannelType.CHANNEL_TYPE_GUILD; break;
                                case 4: _channel = ChannelType.CHANNEL_TYPE_TRUMPET; break;
                                case 5: _channel = ChannelType.CHANNEL_TYPE_PERSON; break;
                                case 6: _channel = ChannelType.CHANNEL_TYPE_FACTION; break;
                                case 7: _channel = ChannelType.CHANNEL_TYPE_CITY; break;
                                case 8: _channel = ChannelType.CHANNEL_TYPE_BATTLEGROUND; break;
                                default: reader.ThrowEnumException(typeof(ChannelType), value); break;
                            }
                        }
                        obj.channel = _channel;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatSoundRequest(), reader);
                        obj.sound_id = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatSoundRequest(), reader);
                        obj.map_id = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatSoundRequest(), reader);
                        obj.guild_id = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatSoundRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatSoundRequest(), reader);
            return obj;
        }
        /// <summary>
        /// Both fields are optional on the wire: sound_id is omitted when 0 and sound when null; an
        /// empty but non-null array is still written as field 2 with length 0.
        /// </summary>
        private static void Write(GetChatSoundResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetChatSoundResponse)) ThrowUnexpectedSubtype(typeof(GetChatSoundResponse), obj.GetType());
            var num = obj.sound_id;
            if (num != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            var val = obj.sound;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // WriteBytes emits the length prefix followed by the raw bytes unchanged.
                global::ProtoBuf.ProtoWriter.WriteBytes(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Updates the given instance or makes one; only fields 1 and 2 are decoded, the rest go to
        /// extension data.
        /// </summary>
        private static GetChatSoundResponse Read(GetChatSoundResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatSoundResponse(), reader);
                        obj.sound_id = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatSoundResponse(), reader);
                        // AppendBytes receives the current array, so a repeated field 2 extends
                        // the bytes read before rather than replacing them; with a null current
                        // value it returns just the new bytes.
                        var sound = global::ProtoBuf.ProtoReader.AppendBytes(obj.sound, reader);
                        if (sound != null) obj.sound = sound;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatSoundResponse(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetChatSoundResponse(), reader);
            return obj;
        }
        /// <summary>
        /// map_id is written as field 1 even when it is 0.
        /// </summary>
        private static void Write(GetCityRuinsInfoRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetCityRuinsInfoRequest)) ThrowUnexpectedSubtype(typeof(GetCityRuinsInfoRequest), obj.GetType());
            var val = obj.map_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static GetCityRuinsInfoRequest Read(GetCityRuinsInfoRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsInfoRequest(), reader);
                        obj.map_id = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsInfoRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsInfoRequest(), reader);
            return obj;
        }
        /// <summary>
        /// Each non-null list is written as repeated, unpacked entries: a list of three monsters
        /// produces three separate field-1 records, each with its own tag and length prefix, in
        /// list order; an empty list and a null list both write nothing for that field.
        /// </summary>
        private static void Write(GetCityRuinsInfoResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetCityRuinsInfoResponse)) ThrowUnexpectedSubtype(typeof(GetCityRuinsInfoResponse), obj.GetType());
            var val = obj.city_ruins_monster;
            if (val != null)
            {
                var writeList1 = val;
                for (int i = 0; i < writeList1.Count; i++)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(writeList1[i], writer);
                    Write(writeList1[i], writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            var val2 = obj.city_ruins_box;
            if (val2 != null)
            {
                var writeList2 = val2;
                for (int i = 0; i < writeList2.Count; i++)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(writeList2[i], writer);
                    Write(writeList2[i], writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            var val3 = obj.city_player;
            if (val3 != null)
            {
                var writeList3 = val3;
                for (int i = 0; i < writeList3.Count; i++)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(writeList3[i], writer);
                    Write(writeList3[i], writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // my_left_hp is omitted when 0, so a reader keeps whatever value the instance already
            // had.
            var num = obj.my_left_hp;
            if (num != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Repeated message fields are read in bursts: the outer loop has consumed the first
        /// element's header, and the inner loop keeps going as long as the very next header has the
        /// same field number.
        /// </summary>
        private static GetCityRuinsInfoResponse Read(GetCityRuinsInfoResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsInfoResponse(), reader);
                        {
                            var monsters = obj.city_ruins_monster;
                            if (monsters == null) monsters = new global::System.Collections.Generic.List<CityRuinsMonsterDto>();
                            // Copies the field number so TryReadFieldHeader can compare the next
                            // tag against it; when the next field differs, that header is left for
                            // the outer ReadFieldHeader call.
                            var readField = field;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each element is read into a fresh default instance rather than
                                // merged, so every wire record becomes its own list entry, in
                                // stream order.
                                var monster = Read(default(CityRuinsMonsterDto), reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                monsters.Add(monster);
                            } while (reader.TryReadFieldHeader(readField));
                        }
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsInfoResponse(), reader);
                        {
                            // Same burst reading as for monsters, applied to field 2 with
                            // CityRuinsBoxDto elements.
                            var boxes = obj.city_ruins_box;
                            if (boxes == null) boxes = new global::System.Collections.Generic.List<CityRuinsBoxDto>();
                            var readField = field;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                var box = Read(default(CityRuinsBoxDto), reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                boxes.Add(box);
                            } while (reader.TryReadFieldHeader(readField));
                        }
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsInfoResponse(), reader);
                        {
                            // Same burst reading again, for field 3 with OtherPlayerDto elements.
                            var players = obj.city_player;
                            if (players == null) players = new global::System.Collections.Generic.List<OtherPlayerDto>();
                            var readField = field;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                var player = Read(default(OtherPlayerDto), reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                players.Add(player);
                            } while (reader.TryReadFieldHeader(readField));
                        }
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsInfoResponse(), reader);
                        obj.my_left_hp = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsInfoResponse(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsInfoResponse(), reader);
            return obj;
        }
        /// <summary>
        /// The request has no fields of its own, so its encoding consists only of the extension
        /// data it carries.
        /// </summary>
        private static void Write(GetCityRuinsStateRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetCityRuinsStateRequest)) ThrowUnexpectedSubtype(typeof(GetCityRuinsStateRequest), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// With no known fields, every header falls to the default branch and is kept as extension
        /// data; an empty stream yields a new request.
        /// </summary>
        private static GetCityRuinsStateRequest Read(GetCityRuinsStateRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
                {
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsStateRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsStateRequest(), reader);
            return obj;
        }
        /// <summary>
        /// is_open is always written, so false still produces field 1 with value 0, while
        /// box_refresh and monster_refresh are dropped when 0.
        /// </summary>
        private static void Write(GetCityRuinsStateResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetCityRuinsStateResponse)) ThrowUnexpectedSubtype(typeof(GetCityRuinsStateResponse), obj.GetType());
            var val = obj.is_open;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // WriteBoolean encodes true as varint 1 and false as 0.
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            var num = obj.box_refresh;
            if (num != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            var num2 = obj.monster_refresh;
            if (num2 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Each known field overwrites the matching member, so if a field appears twice the later
        /// value is kept.
        /// </summary>
        private static GetCityRuinsStateResponse Read(GetCityRuinsStateResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsStateResponse(), reader);
                        // Reads back the varint written by WriteBoolean: 1 gives true, 0 gives
                        // false.
                        obj.is_open = reader.ReadBoolean();
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsStateResponse(), reader);
                        obj.box_refresh = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsStateResponse(), reader);
                        obj.monster_refresh = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsStateResponse(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCityRuinsStateResponse(), reader);
            return obj;
        }
        /// <summary>
        /// map_id is written as field 1 even when it is 0, as in the other map requests.
        /// </summary>
        private static void Write(GetCollectionNpcListRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetCollectionNpcListRequest)) ThrowUnexpectedSubtype(typeof(GetCollectionNpcListRequest), obj.GetType());
            var val = obj.map_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// A repeated field 1 overwrites map_id; unknown fields are kept as extension data.
        /// </summary>
        private static GetCollectionNpcListRequest Read(GetCollectionNpcListRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCollectionNpcListRequest(), reader);
                        obj.map_id = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCollectionNpcListRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new GetCollectionNpcListRequest(), reader);
            return obj;
        }
        /// <summary>
        /// Writes each npc entry as its own length-prefixed field-1 record, in list order; a null
        /// or empty npc list leaves only extension data in the output.
        /// </summary>
        private static void Write(GetCollectionNpcListResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GetCollectionNpcListResponse)) ThrowUnexpectedSubtype(typeof(GetCollectionNpcListResponse), obj.GetType());
            var val = obj.npc;
            if (val != null)
            {
                var writeList = val;
                for (int i = 0; i < writeList.Count; i++)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(writeList[i], writer);
                    Write(writeList[i], writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
