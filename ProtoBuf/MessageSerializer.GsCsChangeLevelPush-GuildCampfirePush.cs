/*
 * Converts game push messages, guild records and one difficulty enum to and from the protobuf wire
 * format using protobuf-net's ProtoWriter and ProtoReader, with a Write and a Read overload per
 * type that overload resolution picks by static type. Each message Write rejects derived instances
 * and emits its known fields in ascending field-number order. It then appends any extension data
 * the object holds, so fields this schema does not know survive a read-write round trip. Each
 * message Read loops over field headers until the reader reports none left, creates its target
 * lazily on the first field and registers it with NoteObject, and stores unrecognised field
 * numbers as extension data. If no field arrived, it falls back to an empty instance, so it never
 * returns null. Nested messages are framed by paired StartSubItem and EndSubItem calls, with the
 * nested type's own overload running in between.
 */
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a GsCsChangeLevelPush from the reader, updating obj in place when the caller
        /// passes one and creating it otherwise. player_id comes from field 1 and player_level from
        /// field 2, each as an int32. When a field number repeats, each occurrence overwrites the
        /// last, so the final value in the stream wins.
        /// </summary>
        private static GsCsChangeLevelPush Read(GsCsChangeLevelPush obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or zero once the message or the
            // current length-limited sub-item is exhausted, which ends the loop. For example, the
            // tag byte 0x08 decodes to field 1 with wire type Variant.
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                    {
                        // The instance is created only when a field actually arrives, so a
                        // caller-supplied obj is never replaced. NoteObject registers a newly
                        // built instance with the reader for its reference tracking before any
                        // field is assigned.
                        if (null == (object)obj)
                        {
                            GsCsChangeLevelPush typed = new GsCsChangeLevelPush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        // ReadInt32 decodes the payload of the header just read. A negative int32
                        // occupies ten varint bytes on the wire, because protobuf sign-extends
                        // int32 to 64 bits.
                        obj.player_id = tmp = source.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (null == (object)obj)
                        {
                            GsCsChangeLevelPush typed = new GsCsChangeLevelPush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        // The second known field. Fields may arrive in any order, so player_level
                        // can be set before player_id.
                        obj.player_level = tmp = source.ReadInt32();
                        break;
                    }
                    // Any field number other than 1 or 2, for example 3, is kept rather than
                    // rejected. The message writers in this class put such data back out through
                    // ProtoWriter.AppendExtensionData.
                    default:
                    {
                        if (null == (object)obj)
                        {
                            GsCsChangeLevelPush typed = new GsCsChangeLevelPush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            // Reached when the stream held no fields at all, such as a zero-length sub-message.
            // The caller then gets an instance with default values instead of null.
            if (null == (object)obj)
            {
                GsCsChangeLevelPush typed = new GsCsChangeLevelPush();
                global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                obj = typed;
            }
            return obj;
        }

        /// <summary>
        /// Writes player_id as field 1 and scene_id as field 2, both unconditionally, so zero
        /// values are still emitted: player_id 0 costs two bytes, 0x08 then 0x00. obj must be
        /// non-null, since GetType on null throws NullReferenceException before anything reaches
        /// dest.
        /// </summary>
        private static void Write(GsCsEnterScenePush obj, global::ProtoBuf.ProtoWriter dest)
        {
            System.Type expected = typeof(GsCsEnterScenePush);
            // Only the exact type is accepted. A subclass instance goes to ThrowUnexpectedSubtype,
            // because this writer handles only the declared fields and would leave out anything
            // the subclass adds.
            if ((object)obj.GetType() != (object)expected)
                ThrowUnexpectedSubtype(typeof(GsCsEnterScenePush), obj.GetType());
            int tmp0 = obj.player_id;
            // The header packs field number and wire type as (1 << 3) | 0 = 8. Variant means a
            // varint value follows.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
            int tmp1 = obj.scene_id;
            // Field 2 with wire type Variant gives the tag (2 << 3) | 0 = 16, which is 0x10.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            // Extension data goes last, after the known fields. Unknown fields captured by an
            // earlier Read into this object are written back rather than lost.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Counterpart of the Write above: field 1 sets player_id and field 2 sets scene_id. A
        /// field missing from the stream keeps whatever value obj, or the freshly built instance,
        /// already held.
        /// </summary>
        private static GsCsEnterScenePush Read(GsCsEnterScenePush obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                    {
                        if (null == (object)obj)
                        {
                            GsCsEnterScenePush typed = new GsCsEnterScenePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        // The wire type carried by the header is not checked here; ReadInt32
                        // interprets the payload according to that wire type.
                        obj.player_id = tmp = source.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (null == (object)obj)
                        {
                            GsCsEnterScenePush typed = new GsCsEnterScenePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.scene_id = tmp = source.ReadInt32();
                        break;
                    }
                    // An unknown number, for example a field 3 on this two-field message, is kept
                    // as extension data rather than skipped, so a later Write of the same object
                    // reproduces it.
                    default:
                    {
                        if (null == (object)obj)
                        {
                            GsCsEnterScenePush typed = new GsCsEnterScenePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            // Same empty-input fallback as the other readers. An input of zero bytes yields
            // player_id and scene_id at their defaults.
            if (null == (object)obj)
            {
                GsCsEnterScenePush typed = new GsCsEnterScenePush();
                global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                obj = typed;
            }
            return obj;
        }

        /// <summary>
        /// Single-field message: player_id always goes out as field 1. A default-valued object
        /// therefore still produces the two bytes 0x08 0x00, followed by any stored extension data.
        /// </summary>
        private static void Write(GsCsExitGamePush obj, global::ProtoBuf.ProtoWriter dest)
        {
            System.Type expected = typeof(GsCsExitGamePush);
            if ((object)obj.GetType() != (object)expected)
                ThrowUnexpectedSubtype(typeof(GsCsExitGamePush), obj.GetType());
            int tmp0 = obj.player_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the one known field, player_id. Everything else is stored as extension data, and
        /// an empty input yields a fresh instance with player_id at its default.
        /// </summary>
        private static GsCsExitGamePush Read(GsCsExitGamePush obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                    {
                        if (null == (object)obj)
                        {
                            GsCsExitGamePush typed = new GsCsExitGamePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        // If field 1 appears more than once, only the last value read remains in
                        // player_id.
                        obj.player_id = tmp = source.ReadInt32();
                        break;
                    }
                    default:
                    {
                        if (null == (object)obj)
                        {
                            GsCsExitGamePush typed = new GsCsExitGamePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (null == (object)obj)
            {
                GsCsExitGamePush typed = new GsCsExitGamePush();
                global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                obj = typed;
            }
            return obj;
        }

        /// <summary>
        /// Emits guild_id as field 1, then each element of the player_id list as its own field-2
        /// entry in unpacked form, so the list [5, 7] becomes 0x10 0x05 0x10 0x07. A null list and
        /// an empty list both write nothing for field 2, so a reader cannot tell the two apart.
        /// </summary>
        private static void Write(GsCsGuildDto obj, global::ProtoBuf.ProtoWriter dest)
        {
            System.Type expected = typeof(GsCsGuildDto);
            if ((object)obj.GetType() != (object)expected)
                ThrowUnexpectedSubtype(typeof(GsCsGuildDto), obj.GetType());
            int tmp0 = obj.guild_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
            // The list is read once into a local; a null reference skips the repeated field
            // entirely rather than throwing.
            System.Collections.Generic.List<int> tmp1 = obj.player_id;
            if (tmp1 != null)
            {
                // List<T>'s enumerator throws InvalidOperationException from MoveNext if the list
                // is modified during enumeration. The list must not change while it is being
                // written.
                System.Collections.Generic.List<int>.Enumerator en = tmp1.GetEnumerator();
                while (en.MoveNext())
                {
                    // The header is repeated for every element, which is what makes the encoding
                    // unpacked; five members cost five tag bytes in addition to their values.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(en.Current)), dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads guild_id from field 1 and collects int32 values for field 2. It accepts both
        /// packed and unpacked encodings of that repeated field, even though the Write above only
        /// produces the unpacked form.
        /// </summary>
        private static GsCsGuildDto Read(GsCsGuildDto obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber, num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                    {
                        if (null == (object)obj)
                        {
                            GsCsGuildDto typed = new GsCsGuildDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.guild_id = tmp = source.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (null == (object)obj)
                        {
                            GsCsGuildDto typed = new GsCsGuildDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        var tmp = obj.player_id;
                        if (tmp == null)
                            tmp = new System.Collections.Generic.List<int>();
                        // A length-delimited header means the sender used packed encoding: tag
                        // 0x12, which is (2 << 3) | 2, then a byte count, then back-to-back
                        // varints. The list [5, 7] packed arrives as 0x12 0x02 0x05 0x07.
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            // StartSubItem limits the reader to the packed payload's byte count,
                            // and HasSubValue returns false once that many bytes are used. The
                            // inner loop therefore reads exactly the packed elements, and
                            // EndSubItem must follow to restore the outer limit.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                tmp.Add(source.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // Otherwise each element came with its own varint header, as Write
                            // emits. The first value is read under the header already consumed.
                            // TryReadFieldHeader then consumes the next header only when it
                            // repeats field 2, leaving any other header for the outer loop.
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                tmp.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    }
                    // Unknown fields are stored as extension data whether they come before,
                    // between or after the field-2 runs.
                    default:
                    {
                        if (null == (object)obj)
                        {
                            GsCsGuildDto typed = new GsCsGuildDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (null == (object)obj)
            {
                GsCsGuildDto typed = new GsCsGuildDto();
                global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                obj = typed;
            }
            return obj;
        }

        /// <summary>
        /// Writes five fields in order: player_id (1), identify_code (2), player_name (3),
        /// player_level (4) and pro_id (5). The three ints always go out, while each string is
        /// skipped only when null, so an empty string is still written as a header followed by a
        /// zero length.
        /// </summary>
        private static void Write(GsCsLoginChatPush obj, global::ProtoBuf.ProtoWriter dest)
        {
            System.Type expected = typeof(GsCsLoginChatPush);
            if ((object)obj.GetType() != (object)expected)
                ThrowUnexpectedSubtype(typeof(GsCsLoginChatPush), obj.GetType());
            int tmp0 = obj.player_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
            string tmp1 = obj.identify_code;
            // A null identify_code leaves field 2 out entirely. The reader then keeps its existing
            // or default value, so null and absent look the same to a receiver.
            if (tmp1 != null)
            {
                // Strings use wire type String, which is length-delimited: the tag (2 << 3) | 2 =
                // 18, then the UTF-8 byte count, then the bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
            }
            string tmp2 = obj.player_name;
            if (tmp2 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
            }
            // player_level and pro_id follow the two strings because fields are emitted in
            // ascending number order, not in the order the values were set.
            int tmp3 = obj.player_level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
            int tmp4 = obj.pro_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the five known fields by number, in whatever order they appear in the stream. Any
        /// field that does not appear is left as it was on obj.
        /// </summary>
        private static GsCsLoginChatPush Read(GsCsLoginChatPush obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                    {
                        if (null == (object)obj)
                        {
                            GsCsLoginChatPush typed = new GsCsLoginChatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.player_id = tmp = source.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (null == (object)obj)
                        {
                            GsCsLoginChatPush typed = new GsCsLoginChatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        // identify_code is assigned only when ReadString yields a non-null result,
                        // so a null from the reader never clears a value already on obj.
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.identify_code = tmp;
                        break;
                    }
                    case 3:
                    {
                        if (null == (object)obj)
                        {
                            GsCsLoginChatPush typed = new GsCsLoginChatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        // player_name follows the same null-guarded assignment as field 2.
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.player_name = tmp;
                        break;
                    }
                    case 4:
                    {
                        if (null == (object)obj)
                        {
                            GsCsLoginChatPush typed = new GsCsLoginChatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.player_level = tmp = source.ReadInt32();
                        break;
                    }
                    case 5:
                    {
                        if (null == (object)obj)
                        {
                            GsCsLoginChatPush typed = new GsCsLoginChatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        // pro_id is field 5; a value of 0 is a valid payload here, since Write
                        // always sends this field.
                        obj.pro_id = tmp = source.ReadInt32();
                        break;
                    }
                    default:
                    {
                        if (null == (object)obj)
                        {
                            GsCsLoginChatPush typed = new GsCsLoginChatPush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (null == (object)obj)
            {
                GsCsLoginChatPush typed = new GsCsLoginChatPush();
                global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                obj = typed;
            }
            return obj;
        }

        /// <summary>
        /// Writes three kinds of nested message: each TimedNoticeDto in timer_notice as repeated
        /// field 1, then notice as field 2 and guild_notice as field 3, the last two skipped when
        /// null. Every nested item is framed by a header with wire type String and a
        /// StartSubItem/EndSubItem pair around that type's own Write overload.
        /// </summary>
        private static void Write(GsCsSendNoticePush obj, global::ProtoBuf.ProtoWriter dest)
        {
            System.Type expected = typeof(GsCsSendNoticePush);
            if ((object)obj.GetType() != (object)expected)
                ThrowUnexpectedSubtype(typeof(GsCsSendNoticePush), obj.GetType());
            System.Collections.Generic.List<TimedNoticeDto> tmp0 = obj.timer_notice;
            if (tmp0 != null)
            {
                System.Collections.Generic.List<TimedNoticeDto>.Enumerator en = tmp0.GetEnumerator();
                while (en.MoveNext())
                {
                    TimedNoticeDto obj0 = en.Current;
                    // Every list element gets its own field-1 header. Three timed notices
                    // therefore produce three separate length-delimited entries rather than one
                    // combined block.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens the length prefix for obj0, and EndSubItem completes it
                    // with the size of what the nested Write produced in between. The token links
                    // the two calls, so each pair must stay balanced and properly nested.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj0, dest);
                    Write(obj0, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            NoticeDto tmp1 = obj.notice;
            // notice is optional. When it is null, no field 2 appears at all and a receiving
            // reader leaves its own notice untouched.
            if (tmp1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
                Write(tmp1, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // guild_notice is handled exactly like notice, under field number 3.
            GuildNoticeDto tmp2 = obj.guild_notice;
            if (tmp2 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                Write(tmp2, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the repeated TimedNoticeDto entries of field 1 and the single nested notice (field
        /// 2) and guild_notice (field 3). Each nested message is read within its own length limit
        /// by that type's Read overload.
        /// </summary>
        private static GsCsSendNoticePush Read(GsCsSendNoticePush obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber, num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                    {
                        if (null == (object)obj)
                        {
                            GsCsSendNoticePush typed = new GsCsSendNoticePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        // Elements read below are added to tmp; nothing in this case clears the
                        // list first.
                        var tmp = obj.timer_notice;
                        if (tmp == null)
                            tmp = new System.Collections.Generic.List<TimedNoticeDto>();
                        // The number of the current header, 1 here, is saved so the do-while can
                        // keep consuming consecutive field-1 entries through TryReadFieldHeader. A
                        // field-1 entry that appears after some other field starts a new pass
                        // through this case.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            // Each element is its own length-delimited sub-message. The reader is
                            // bounded to that element's bytes while the nested Read runs, so the
                            // nested Read's header loop stops at the element's end.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing a typed null selects the TimedNoticeDto overload and hands
                            // it no existing element to fill.
                            TimedNoticeDto item = Read((TimedNoticeDto)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 2:
                    {
                        if (null == (object)obj)
                        {
                            GsCsSendNoticePush typed = new GsCsSendNoticePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        // The current notice, possibly null, is handed to the nested Read as its
                        // starting object, unlike the list case, which always starts from null.
                        var tmp = obj.notice;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp0 = Read(tmp, source);
                        // EndSubItem restores the outer message's read limit. Without it, the
                        // outer loop would treat the end of this sub-message as the end of the
                        // whole message.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // A null result leaves obj.notice as it was.
                        if (tmp0 != null)
                            obj.notice = tmp0;
                        break;
                    }
                    case 3:
                    {
                        if (null == (object)obj)
                        {
                            GsCsSendNoticePush typed = new GsCsSendNoticePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        // Same handling as field 2, applied to guild_notice: the existing value is
                        // passed in and is replaced only by a non-null result.
                        var tmp = obj.guild_notice;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp0 = Read(tmp, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (tmp0 != null)
                            obj.guild_notice = tmp0;
                        break;
                    }
                    default:
                    {
                        if (null == (object)obj)
                        {
                            GsCsSendNoticePush typed = new GsCsSendNoticePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (null == (object)obj)
            {
                GsCsSendNoticePush typed = new GsCsSendNoticePush();
                global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                obj = typed;
            }
            return obj;
        }

        /// <summary>
        /// Only player_id is mandatory here: new_name is left out when null or empty, and
        /// new_profession when zero. For example, player_id 9 with a null name and profession 3
        /// encodes as 0x08 0x09 0x18 0x03.
        /// </summary>
        private static void Write(GsCsUpdatePlayerPush obj, global::ProtoBuf.ProtoWriter dest)
        {
            System.Type expected = typeof(GsCsUpdatePlayerPush);
            if ((object)obj.GetType() != (object)expected)
                ThrowUnexpectedSubtype(typeof(GsCsUpdatePlayerPush), obj.GetType());
            int tmp0 = obj.player_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
            string tmp1 = obj.new_name;
            // Skipping the empty string as well as null means a receiver can never be sent an
            // empty name. An absent field 2 leaves new_name at whatever the receiving object held.
            if (tmp1 != null && tmp1 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
            }
            int tmp2 = obj.new_profession;
            // Zero is the protobuf default for int32 and is not sent, so a receiver cannot tell
            // profession 0 from no value. A value of 3 is written as tag 0x18, which is (3 << 3) |
            // 0, followed by 0x03.
            if (tmp2 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fields 2 and 3 are often missing, because Write drops empty names and zero professions.
        /// A freshly built instance keeps what its constructor set for them, and a caller-supplied
        /// obj keeps its current values.
        /// </summary>
        private static GsCsUpdatePlayerPush Read(GsCsUpdatePlayerPush obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                    {
                        if (null == (object)obj)
                        {
                            GsCsUpdatePlayerPush typed = new GsCsUpdatePlayerPush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.player_id = tmp = source.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (null == (object)obj)
                        {
                            GsCsUpdatePlayerPush typed = new GsCsUpdatePlayerPush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        // A field 2 that is present replaces new_name whenever ReadString returns
                        // non-null.
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.new_name = tmp;
                        break;
                    }
                    case 3:
                    {
                        if (null == (object)obj)
                        {
                            GsCsUpdatePlayerPush typed = new GsCsUpdatePlayerPush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        // If a sender did include profession 0 explicitly, 0 is stored here; only
                        // an absent field leaves the old value in place.
                        obj.new_profession = tmp = source.ReadInt32();
                        break;
                    }
                    default:
                    {
                        if (null == (object)obj)
                        {
                            GsCsUpdatePlayerPush typed = new GsCsUpdatePlayerPush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (null == (object)obj)
            {
                GsCsUpdatePlayerPush typed = new GsCsUpdatePlayerPush();
                global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                obj = typed;
            }
            return obj;
        }

        /// <summary>
        /// Single-field message keyed by account_id: field 1, always written as a varint, even when
        /// it is zero.
        /// </summary>
        private static void Write(GsLsExitGamePush obj, global::ProtoBuf.ProtoWriter dest)
        {
            System.Type expected = typeof(GsLsExitGamePush);
            if ((object)obj.GetType() != (object)expected)
                ThrowUnexpectedSubtype(typeof(GsLsExitGamePush), obj.GetType());
            int tmp0 = obj.account_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads account_id from field 1 and stores every other field as extension data. An empty
        /// input returns a new instance.
        /// </summary>
        private static GsLsExitGamePush Read(GsLsExitGamePush obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                    {
                        if (null == (object)obj)
                        {
                            GsLsExitGamePush typed = new GsLsExitGamePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        // The last occurrence of field 1 in the stream decides account_id.
                        obj.account_id = tmp = source.ReadInt32();
                        break;
                    }
                    default:
                    {
                        if (null == (object)obj)
                        {
                            GsLsExitGamePush typed = new GsLsExitGamePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (null == (object)obj)
            {
                GsLsExitGamePush typed = new GsLsExitGamePush();
                global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                obj = typed;
            }
            return obj;
        }

        /// <summary>
        /// Produces the same byte layout as the GsLsExitGamePush writer, a single always-present
        /// account_id in field 1. The message type therefore cannot be told from the payload alone
        /// and has to be known by whoever calls Read.
        /// </summary>
        private static void Write(GsLsReloginGamePush obj, global::ProtoBuf.ProtoWriter dest)
        {
            System.Type expected = typeof(GsLsReloginGamePush);
            if ((object)obj.GetType() != (object)expected)
                ThrowUnexpectedSubtype(typeof(GsLsReloginGamePush), obj.GetType());
            int tmp0 = obj.account_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the same single field, account_id from field 1, and stores every other field as
        /// extension data.
        /// </summary>
        private static GsLsReloginGamePush Read(GsLsReloginGamePush obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                    {
                        if (null == (object)obj)
                        {
                            GsLsReloginGamePush typed = new GsLsReloginGamePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.account_id = tmp = source.ReadInt32();
                        break;
                    }
                    default:
                    {
                        if (null == (object)obj)
                        {
                            GsLsReloginGamePush typed = new GsLsReloginGamePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (null == (object)obj)
            {
                GsLsReloginGamePush typed = new GsLsReloginGamePush();
                global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                obj = typed;
            }
            return obj;
        }

        /// <summary>
        /// Encodes a GuardianDifficulty as field 1 holding a varint: None as 0, Normal as 1 and
        /// Hard as 2, so Hard becomes 0x08 0x02. Any other value, such as one cast from the integer
        /// 5, reaches ThrowEnumException, and by then the field header is already in dest.
        /// </summary>
        private static void Write(GuardianDifficulty obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // The wire numbers are spelled out per member rather than cast from obj. The written
            // values stay 0, 1 and 2 regardless of the members' underlying values.
            switch (obj)
            {
                case GuardianDifficulty.None:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case GuardianDifficulty.Normal:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case GuardianDifficulty.Hard:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                    break;
            }
        }
        /// <summary>
        /// Decodes a raw int32 into a GuardianDifficulty. Unlike the message readers it reads no
        /// field header, so the caller must already have consumed the header before calling it.
        /// </summary>
        private static GuardianDifficulty Read(GuardianDifficulty zero, global::ProtoBuf.ProtoReader source)
        {
            // default(GuardianDifficulty) is the enum value with underlying value 0.
            GuardianDifficulty result = default(GuardianDifficulty);
            int value = source.ReadInt32();
            // The integer is cast to the enum and matched against the members' own underlying
            // values, whereas Write emits fixed 0, 1 and 2, so the two agree only while None,
            // Normal and Hard keep those values. An input of 3 matches no case and goes to
            // ThrowEnumException.
            switch ((GuardianDifficulty)value)
            {
                case GuardianDifficulty.None: result = GuardianDifficulty.None; break;
                case GuardianDifficulty.Normal: result = GuardianDifficulty.Normal; break;
                case GuardianDifficulty.Hard: result = GuardianDifficulty.Hard; break;
                default: source.ThrowEnumException(typeof(GuardianDifficulty), value); break;
            }
            return result;
        }

        /// <summary>
        /// player_id, profession, level and apply_time_stamp are always written as varints in
        /// fields 1, 2, 3 and 5; name is written as field 4 only when non-null. apply_time_stamp is
        /// an int32 like the others, so a value of 1,000,000 takes three varint bytes at seven bits
        /// each.
        /// </summary>
        private static void Write(GuildApplyMemberDto obj, global::ProtoBuf.ProtoWriter dest)
        {
            System.Type expected = typeof(GuildApplyMemberDto);
            if ((object)obj.GetType() != (object)expected)
                ThrowUnexpectedSubtype(typeof(GuildApplyMemberDto), obj.GetType());
            int tmp0 = obj.player_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
            int tmp1 = obj.profession;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            int tmp2 = obj.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            string tmp3 = obj.name;
            // Because name sits between ints in numbering, a null name leaves a gap at field 4 and
            // nothing else shifts.
            if (tmp3 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
            }
            int tmp4 = obj.apply_time_stamp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads all five fields by number, in any order, and stores unknown numbers as extension
        /// data. A missing name leaves whatever obj already held.
        /// </summary>
        private static GuildApplyMemberDto Read(GuildApplyMemberDto obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                    {
                        if (null == (object)obj)
                        {
                            GuildApplyMemberDto typed = new GuildApplyMemberDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.player_id = tmp = source.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (null == (object)obj)
                        {
                            GuildApplyMemberDto typed = new GuildApplyMemberDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.profession = tmp = source.ReadInt32();
                        break;
                    }
                    case 3:
                    {
                        if (null == (object)obj)
                        {
                            GuildApplyMemberDto typed = new GuildApplyMemberDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.level = tmp = source.ReadInt32();
                        break;
                    }
                    case 4:
                    {
                        if (null == (object)obj)
                        {
                            GuildApplyMemberDto typed = new GuildApplyMemberDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        // ReadString decodes the length-delimited payload of field 4; a null
                        // result leaves name unchanged.
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.name = tmp;
                        break;
                    }
                    case 5:
                    {
                        if (null == (object)obj)
                        {
                            GuildApplyMemberDto typed = new GuildApplyMemberDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        // apply_time_stamp is read as a plain int32 with no conversion.
                        obj.apply_time_stamp = tmp = source.ReadInt32();
                        break;
                    }
                    default:
                    {
                        if (null == (object)obj)
                        {
                            GuildApplyMemberDto typed = new GuildApplyMemberDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (null == (object)obj)
            {
                GuildApplyMemberDto typed = new GuildApplyMemberDto();
                global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                obj = typed;
            }
            return obj;
        }

        /// <summary>
        /// Writes nine fields: the ints id, member_num, level and trainee_num always; the strings
        /// name, manifesto, creator_name and president_name only when non-null; and
        /// guild_fight_sign only when true. A guild with every string null and the flag false still
        /// produces four int fields, at least eight bytes.
        /// </summary>
        private static void Write(GuildBasicInfoDto obj, global::ProtoBuf.ProtoWriter dest)
        {
            System.Type expected = typeof(GuildBasicInfoDto);
            if ((object)obj.GetType() != (object)expected)
                ThrowUnexpectedSubtype(typeof(GuildBasicInfoDto), obj.GetType());
            int tmp0 = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
            string tmp1 = obj.name;
            if (tmp1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
            }
            int tmp2 = obj.member_num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            int tmp3 = obj.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
            string tmp4 = obj.manifesto;
            if (tmp4 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
            }
            string tmp5 = obj.creator_name;
            if (tmp5 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
            }
            int tmp6 = obj.trainee_num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
            string tmp7 = obj.president_name;
            if (tmp7 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp7, dest);
            }
            bool tmp8 = obj.guild_fight_sign;
            // false is the protobuf default for bool and is omitted. true is written as tag (9 <<
            // 3) | 0 = 72 followed by 1, which is the two bytes 0x48 0x01.
            if (tmp8)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp8, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the nine fields in any order. Because Write omits a false guild_fight_sign,
        /// reading into an existing obj keeps an earlier true even when the new payload came from
        /// an object whose flag was false.
        /// </summary>
        private static GuildBasicInfoDto Read(GuildBasicInfoDto obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                    {
                        if (null == (object)obj)
                        {
                            GuildBasicInfoDto typed = new GuildBasicInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.id = tmp = source.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (null == (object)obj)
                        {
                            GuildBasicInfoDto typed = new GuildBasicInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        // Each of the four string fields, here name, is replaced only by a
                        // non-null read result.
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.name = tmp;
                        break;
                    }
                    case 3:
                    {
                        if (null == (object)obj)
                        {
                            GuildBasicInfoDto typed = new GuildBasicInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.member_num = tmp = source.ReadInt32();
                        break;
                    }
                    case 4:
                    {
                        if (null == (object)obj)
                        {
                            GuildBasicInfoDto typed = new GuildBasicInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.level = tmp = source.ReadInt32();
                        break;
                    }
                    case 5:
                    {
                        if (null == (object)obj)
                        {
                            GuildBasicInfoDto typed = new GuildBasicInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.manifesto = tmp;
                        break;
                    }
                    case 6:
                    {
                        if (null == (object)obj)
                        {
                            GuildBasicInfoDto typed = new GuildBasicInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.creator_name = tmp;
                        break;
                    }
                    case 7:
                    {
                        if (null == (object)obj)
                        {
                            GuildBasicInfoDto typed = new GuildBasicInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.trainee_num = tmp = source.ReadInt32();
                        break;
                    }
                    case 8:
                    {
                        if (null == (object)obj)
                        {
                            GuildBasicInfoDto typed = new GuildBasicInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        string tmp = source.ReadString();
                        if (tmp != null)
                            obj.president_name = tmp;
                        break;
                    }
                    case 9:
                    {
                        if (null == (object)obj)
                        {
                            GuildBasicInfoDto typed = new GuildBasicInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        bool tmp;
                        // Field 9 arrives from the Write above only when the sender's flag was
                        // true.
                        obj.guild_fight_sign = tmp = source.ReadBoolean();
                        break;
                    }
                    default:
                    {
                        if (null == (object)obj)
                        {
                            GuildBasicInfoDto typed = new GuildBasicInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (null == (object)obj)
            {
                GuildBasicInfoDto typed = new GuildBasicInfoDto();
                global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                obj = typed;
            }
            return obj;
        }

        /// <summary>
        /// Both fields follow proto3-style defaults: level and event_type are written only when
        /// non-zero. An object with both at zero produces no known fields at all, only any
        /// extension data; level 4 with event_type 0 gives 0x08 0x04.
        /// </summary>
        private static void Write(GuildCampfirePush obj, global::ProtoBuf.ProtoWriter dest)
        {
            System.Type expected = typeof(GuildCampfirePush);
            if ((object)obj.GetType() != (object)expected)
                ThrowUnexpectedSubtype(typeof(GuildCampfirePush), obj.GetType());
            int tmp0 = obj.level;
            if (tmp0 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
            }
            int tmp1 = obj.event_type;
            // event_type 0 cannot be distinguished from an absent field on the wire.
            if (tmp1 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// An empty payload, which Write produces when both values are zero, reaches the fallback
        /// at the end and returns a new instance. With a caller-supplied obj, absent fields keep
        /// their earlier values instead of being reset to zero.
        /// </summary>
        private static GuildCampfirePush Read(GuildCampfirePush obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                    {
                        if (null == (object)obj)
                        {
                            GuildCampfirePush typed = new GuildCampfirePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.level = tmp = source.ReadInt32();
                        break;
                    }
                    case 2:
                    {
                        if (null == (object)obj)
                        {
                            GuildCampfirePush typed = new GuildCampfirePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        int tmp;
                        obj.event_type = tmp = source.ReadInt32();
                        break;
                    }
                    default:
                    {
                        if (null == (object)obj)
                        {
                            GuildCampfirePush typed = new GuildCampfirePush();
                            global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                            obj = typed;
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            // Because Write omits zero values, this fallback is the normal path for a
            // default-valued campfire push, not only for malformed input.
            if (null == (object)obj)
            {
                GuildCampfirePush typed = new GuildCampfirePush();
                global::ProtoBuf.ProtoReader.NoteObject(typed, source);
                obj = typed;
            }
            return obj;
        }
    }
}
