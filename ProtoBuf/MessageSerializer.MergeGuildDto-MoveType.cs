/*
 * Serialises and deserialises a set of message classes and three enums in protocol-buffer wire
 * format, with one static Write/Read pair per type, all overloads of the same two names so the
 * argument type picks the pair. Each message Write emits its members as numbered fields in
 * ascending order, then any unrecognised fields kept on the object. Each message Read loops over
 * field headers until the reader reports none, dispatching on the field number. Read builds its
 * result lazily: the instance is created and registered with the reader on the first field, or at
 * the end if the message was empty, so a non-null object comes back. MergeGuildPush nests another
 * message as a length-delimited sub-item, which needs StartSubItem and EndSubItem paired around
 * the inner Write or Read.
 */
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes host_guild_name as field 1 and be_merged_guild_name as field 2, each only when
        /// non-null. A null member leaves no bytes on the wire, so Read then leaves that member as
        /// it was on the target object.
        /// </summary>
        static void Write(MergeGuildDto obj, ProtoBuf.ProtoWriter writer)
        {
            // Exact-type check: an instance of a subclass is rejected instead of being written
            // with only this type's fields. A null obj fails here on GetType, so callers must pass
            // a non-null object of exactly this type.
            if (((object)obj).GetType() != typeof(MergeGuildDto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MergeGuildDto), ((object)obj).GetType());

            {
                string val = obj.host_guild_name;
                if (val != null)
                {
                    // Field header for number 1 with wire type String, which is length-delimited;
                    // by the protobuf tag rule (1 << 3) | 2 this is the single byte 0x0A.
                    // WriteString then adds the UTF-8 byte length and the bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }

            {
                string val = obj.be_merged_guild_name;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }

            // Re-emits fields that Read stored on this object without recognising them, placed
            // after the known fields, so unrecognised data survives a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Merges fields from the current message into obj, or into a new instance when obj is
        /// null. A field that appears twice is simply assigned twice, so the last occurrence wins.
        /// </summary>
        static MergeGuildDto Read(MergeGuildDto obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 when the message or the current
            // sub-item ends, and that 0 stops the loop.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            string val = reader.ReadString();
                            // The instance is created only once a field yields a non-null string,
                            // and NoteObject registers it with the reader right away, before any
                            // member is set on it.
                            if (val != null) { if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildDto(), reader); } obj.host_guild_name = val; }
                            break;
                        };
                    case 2:
                        {
                            string val = reader.ReadString();
                            if (val != null) { if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildDto(), reader); } obj.be_merged_guild_name = val; }
                            break;
                        };
                    // Unknown field numbers, such as a field 3 that has no case here, are not
                    // dropped: obj is created first so there is somewhere to put them, then they
                    // are copied into its extension data for Write to replay.
                    default:
                        {
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildDto(), reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An empty message with no field headers at all still produces a fresh, registered
            // instance, so the result is never null.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildDto(), reader); }
            return obj;
        }

        /// <summary>
        /// Writes guild_info as field 1 only when it is present; the nested message itself is
        /// encoded by the GuildBasicInfoDto overload of Write.
        /// </summary>
        static void Write(MergeGuildPush obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MergeGuildPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MergeGuildPush), ((object)obj).GetType());

            {
                GuildBasicInfoDto subObj = obj.guild_info;
                if (subObj != null)
                {
                    // Field 1 is declared with wire type String because an embedded message is
                    // length-delimited on the wire, exactly like text.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed section and returns a token that
                    // EndSubItem must receive after the inner Write, so the writer can settle the
                    // nested message's length; skipping or reordering the pair breaks the framing
                    // of everything after it.
                    var tok = ProtoBuf.ProtoWriter.StartSubItem(subObj, writer);
                    Write(subObj, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        static MergeGuildPush Read(MergeGuildPush obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // Unlike the scalar cases, obj is created before anything is read,
                            // because its current guild_info is needed as the merge target.
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildPush(), reader); }
                            // Passing the existing guild_info lets a repeated field 1 merge into
                            // the same nested object instead of replacing it, which matches
                            // protobuf's rule that repeated embedded messages merge.
                            var subObj = obj.guild_info;
                            // StartSubItem confines the reader to the nested message's length, so
                            // the inner Read loop ends at the sub-item boundary rather than at the
                            // end of the outer message; EndSubItem with the same token restores
                            // the outer scope.
                            var tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var val = Read(subObj, reader);
                            ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                            // guild_info is replaced only by a non-null result, so otherwise the
                            // previous value is kept.
                            if (val != null) { obj.guild_info = val; }
                            break;
                        };
                    default:
                        {
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildPush(), reader); }
                            // Extension data is attached to the outer MergeGuildPush, not to the
                            // nested guild_info, since the sub-item scope has already closed for
                            // any field seen here.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildPush(), reader); }
            return obj;
        }

        /// <summary>
        /// Both ids are written unconditionally, even when they are 0, so every encoded request
        /// carries fields 1 and 2. For example, my_guild_id = 5 becomes the two bytes 0x08 0x05.
        /// </summary>
        static void Write(MergeGuildRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MergeGuildRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MergeGuildRequest), ((object)obj).GetType());

            {
                int val = obj.my_guild_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // WriteInt32 uses varint encoding, so small positive ids take one byte. A negative
                // id takes ten bytes, because int32 is sign-extended to 64 bits on the wire.
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }

            {
                int val = obj.to_merge_guild_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Unlike the string fields, the int value is read before the instance is created, and
        /// every field present is assigned, including an explicit 0.
        /// </summary>
        static MergeGuildRequest Read(MergeGuildRequest obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            int val = reader.ReadInt32();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildRequest(), reader); }
                            obj.my_guild_id = val;
                            break;
                        };
                    case 2:
                        {
                            int val = reader.ReadInt32();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildRequest(), reader); }
                            obj.to_merge_guild_id = val;
                            break;
                        };
                    default:
                        {
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildRequest(), reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildRequest(), reader); }
            return obj;
        }

        /// <summary>
        /// Writes result as field 1, converting the enum to its int value through an explicit
        /// switch, so only the values 0 to 3 can be encoded.
        /// </summary>
        static void Write(MergeGuildResponse obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MergeGuildResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MergeGuildResponse), ((object)obj).GetType());

            {
                MergeGuildResult val = obj.result;
                // The header is emitted before the value is checked, so when ThrowEnumException is
                // reached the tag has already been written.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); switch (val)
                {
                    case (MergeGuildResult)0:
                        ProtoBuf.ProtoWriter.WriteInt32(((int)(MergeGuildResult)0), writer); break;
                    case (MergeGuildResult)1:
                        ProtoBuf.ProtoWriter.WriteInt32(((int)(MergeGuildResult)1), writer); break;
                    case (MergeGuildResult)2:
                        ProtoBuf.ProtoWriter.WriteInt32(((int)(MergeGuildResult)2), writer); break;
                    case (MergeGuildResult)3:
                        ProtoBuf.ProtoWriter.WriteInt32(((int)(MergeGuildResult)3), writer); break;
                    default:
                        // Any value outside 0 to 3, for example (MergeGuildResult)7, goes to
                        // ThrowEnumException instead of being written as a raw number.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        static MergeGuildResponse Read(MergeGuildResponse obj, ProtoBuf.ProtoReader reader)
        {
            // val lives outside the loop and is reassigned for each field 1, so with two
            // occurrences the later value wins.
            MergeGuildResult val = default(MergeGuildResult);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created before the number is decoded, so it already
                            // exists and is registered even if the value is then rejected.
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildResponse(), reader); }
                            int raw = reader.ReadInt32();
                            switch (raw)
                            {
                                case 0:
                                    val = (MergeGuildResult)0; break;
                                case 1:
                                    val = (MergeGuildResult)1; break;
                                case 2:
                                    val = (MergeGuildResult)2; break;
                                case 3:
                                    val = (MergeGuildResult)3; break;
                                default:
                                    // A raw number with no case, for example 4 or -1, is not cast
                                    // into the enum; it is passed to ThrowEnumException instead.
                                    reader.ThrowEnumException(typeof(MergeGuildResult), raw); break;
                            }
                            // When field 1 never appears this line is never reached, so result
                            // keeps whatever value the instance already had.
                            obj.result = val;
                            break;
                        };
                    default:
                        {
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildResponse(), reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MergeGuildResponse(), reader); }
            return obj;
        }

        /// <summary>
        /// Writes a bare MergeGuildResult as a field 1 of its own. MergeGuildResponse does not call
        /// this overload; it repeats the same switch inline for its result member.
        /// </summary>
        static void Write(MergeGuildResult obj, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); switch (obj)
            {
                case (MergeGuildResult)0:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(MergeGuildResult)0), writer); break;
                case (MergeGuildResult)1:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(MergeGuildResult)1), writer); break;
                case (MergeGuildResult)2:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(MergeGuildResult)2), writer); break;
                case (MergeGuildResult)3:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(MergeGuildResult)3), writer); break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }

        /// <summary>
        /// Reads one int and maps it to MergeGuildResult. It reads no field header itself, so the
        /// reader must already be positioned at the value, for example just after a field-1 header.
        /// </summary>
        static MergeGuildResult Read(MergeGuildResult obj, ProtoBuf.ProtoReader reader)
        {
            // Initialised because the language cannot see that the default branch ends the call,
            // so result must be definitely assigned on every path.
            MergeGuildResult result = default(MergeGuildResult);
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 0:
                    result = (MergeGuildResult)0; break;
                case 1:
                    result = (MergeGuildResult)1; break;
                case 2:
                    result = (MergeGuildResult)2; break;
                case 3:
                    result = (MergeGuildResult)3; break;
                default:
                    reader.ThrowEnumException(typeof(MergeGuildResult), raw); break;
            }
            return result;
        }

        /// <summary>
        /// Writes ten fields in number order. id (1) and price (5) are always written, and the
        /// eight strings are written only when they are non-null.
        /// </summary>
        static void Write(MoneyPurcharseGiftCfgDto obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MoneyPurcharseGiftCfgDto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MoneyPurcharseGiftCfgDto), ((object)obj).GetType());

            {
                int val = obj.id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }

            {
                string val = obj.icon;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }

            {
                string val = obj.name;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }

            {
                string val = obj.drop;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }

            {
                // price is written even when it is 0, so a zero price is explicit on the wire
                // rather than implied by the field being absent.
                int val = obj.price;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }

            {
                string val = obj.icon2;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }

            {
                string val = obj.name2;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }

            {
                string val = obj.currency;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }

            {
                string val = obj.des;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }

            {
                string val = obj.bannericon;
                if (val != null)
                {
                    // The field-10 header is (10 << 3) | 2 = 82, which is still a single byte
                    // because it is below 128.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// The case numbers must stay in step with the field numbers in Write. If a number changes
        /// on one side only, that value lands in extension data instead of its member.
        /// </summary>
        static MoneyPurcharseGiftCfgDto Read(MoneyPurcharseGiftCfgDto obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            int val = reader.ReadInt32();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MoneyPurcharseGiftCfgDto(), reader); }
                            obj.id = val;
                            break;
                        };
                    case 2:
                        {
                            string val = reader.ReadString();
                            if (val != null) { if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MoneyPurcharseGiftCfgDto(), reader); } obj.icon = val; }
                            break;
                        };
                    case 3:
                        {
                            string val = reader.ReadString();
                            if (val != null) { if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MoneyPurcharseGiftCfgDto(), reader); } obj.name = val; }
                            break;
                        };
                    case 4:
                        {
                            string val = reader.ReadString();
                            if (val != null) { if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MoneyPurcharseGiftCfgDto(), reader); } obj.drop = val; }
                            break;
                        };
                    case 5:
                        {
                            int val = reader.ReadInt32();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MoneyPurcharseGiftCfgDto(), reader); }
                            obj.price = val;
                            break;
                        };
                    case 6:
                        {
                            string val = reader.ReadString();
                            if (val != null) { if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MoneyPurcharseGiftCfgDto(), reader); } obj.icon2 = val; }
                            break;
                        };
                    case 7:
                        {
                            string val = reader.ReadString();
                            if (val != null) { if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MoneyPurcharseGiftCfgDto(), reader); } obj.name2 = val; }
                            break;
                        };
                    case 8:
                        {
                            string val = reader.ReadString();
                            if (val != null) { if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MoneyPurcharseGiftCfgDto(), reader); } obj.currency = val; }
                            break;
                        };
                    case 9:
                        {
                            string val = reader.ReadString();
                            if (val != null) { if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MoneyPurcharseGiftCfgDto(), reader); } obj.des = val; }
                            break;
                        };
                    case 10:
                        {
                            string val = reader.ReadString();
                            if (val != null) { if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MoneyPurcharseGiftCfgDto(), reader); } obj.bannericon = val; }
                            break;
                        };
                    default:
                        {
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MoneyPurcharseGiftCfgDto(), reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MoneyPurcharseGiftCfgDto(), reader); }
            return obj;
        }

        /// <summary>
        /// is_Win is always written, false included, as a one-byte varint of 0 or 1.
        /// </summary>
        static void Write(MonsterNianCombatResultDto obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MonsterNianCombatResultDto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MonsterNianCombatResultDto), ((object)obj).GetType());

            {
                bool val = obj.is_Win;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Field 1 is read as a boolean. If it occurs more than once, the last occurrence decides
        /// is_Win.
        /// </summary>
        static MonsterNianCombatResultDto Read(MonsterNianCombatResultDto obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            bool val = reader.ReadBoolean();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonsterNianCombatResultDto(), reader); }
                            obj.is_Win = val;
                            break;
                        };
                    default:
                        {
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonsterNianCombatResultDto(), reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonsterNianCombatResultDto(), reader); }
            return obj;
        }

        /// <summary>
        /// cfg_id and state are plain ints written unconditionally. state is not mapped through the
        /// MonsterState enum here, so any int value passes through unchecked.
        /// </summary>
        static void Write(MonsterNianStateDto obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MonsterNianStateDto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MonsterNianStateDto), ((object)obj).GetType());

            {
                int val = obj.cfg_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }

            {
                int val = obj.state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        static MonsterNianStateDto Read(MonsterNianStateDto obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            int val = reader.ReadInt32();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonsterNianStateDto(), reader); }
                            obj.cfg_id = val;
                            break;
                        };
                    case 2:
                        {
                            int val = reader.ReadInt32();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonsterNianStateDto(), reader); }
                            obj.state = val;
                            break;
                        };
                    default:
                        {
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonsterNianStateDto(), reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonsterNianStateDto(), reader); }
            return obj;
        }

        /// <summary>
        /// Accepts exactly -1, 0 and 1. The value -1 goes through WriteInt32 as a sign-extended
        /// varint, which takes ten bytes on the wire.
        /// </summary>
        static void Write(MonsterState obj, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); switch (obj)
            {
                case (MonsterState)(-1):
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(MonsterState)(-1)), writer); break;
                case (MonsterState)0:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(MonsterState)0), writer); break;
                case (MonsterState)1:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(MonsterState)1), writer); break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }

        /// <summary>
        /// Maps raw -1, 0 and 1 back to MonsterState. Like the other enum Reads, it consumes only
        /// the value and not a field header.
        /// </summary>
        static MonsterState Read(MonsterState obj, ProtoBuf.ProtoReader reader)
        {
            MonsterState result = default(MonsterState);
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case -1:
                    result = (MonsterState)(-1); break;
                case 0:
                    result = (MonsterState)0; break;
                case 1:
                    result = (MonsterState)1; break;
                default:
                    reader.ThrowEnumException(typeof(MonsterState), raw); break;
            }
            return result;
        }

        /// <summary>
        /// day is written as field 1 even when it is 0, so the push always carries it.
        /// </summary>
        static void Write(MonthCardDayPush obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MonthCardDayPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MonthCardDayPush), ((object)obj).GetType());

            {
                int val = obj.day;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        static MonthCardDayPush Read(MonthCardDayPush obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            int val = reader.ReadInt32();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonthCardDayPush(), reader); }
                            obj.day = val;
                            break;
                        };
                    default:
                        {
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonthCardDayPush(), reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonthCardDayPush(), reader); }
            return obj;
        }

        /// <summary>
        /// day is written as an int varint and sign as a bool varint, both always. For example, day
        /// = 3 with sign = true encodes as 0x08 0x03 0x10 0x01.
        /// </summary>
        static void Write(MonthCardInfoDto obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MonthCardInfoDto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MonthCardInfoDto), ((object)obj).GetType());

            {
                int val = obj.day;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }

            {
                bool val = obj.sign;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        static MonthCardInfoDto Read(MonthCardInfoDto obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            int val = reader.ReadInt32();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonthCardInfoDto(), reader); }
                            obj.day = val;
                            break;
                        };
                    case 2:
                        {
                            bool val = reader.ReadBoolean();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonthCardInfoDto(), reader); }
                            obj.sign = val;
                            break;
                        };
                    default:
                        {
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonthCardInfoDto(), reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MonthCardInfoDto(), reader); }
            return obj;
        }

        /// <summary>
        /// id and cfg_id are always written, while expiration, useState and expire_type are skipped
        /// when they are 0. A zero in any of those three is conveyed only by the field being
        /// absent.
        /// </summary>
        static void Write(MountDto obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MountDto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MountDto), ((object)obj).GetType());

            {
                int val = obj.id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }

            {
                int val = obj.cfg_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }

            {
                int val = obj.expiration;
                // Because this check drops a zero, Read never assigns expiration for that value,
                // and the member keeps whatever the target instance already holds.
                if (val != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }
            }

            {
                int val = obj.useState;
                if (val != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }
            }

            {
                int val = obj.expire_type;
                if (val != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(val, writer);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Each of the five cases assigns whatever int arrives, including 0 when a sender writes it
        /// explicitly.
        /// </summary>
        static MountDto Read(MountDto obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            int val = reader.ReadInt32();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MountDto(), reader); }
                            obj.id = val;
                            break;
                        };
                    case 2:
                        {
                            int val = reader.ReadInt32();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MountDto(), reader); }
                            obj.cfg_id = val;
                            break;
                        };
                    case 3:
                        {
                            int val = reader.ReadInt32();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MountDto(), reader); }
                            obj.expiration = val;
                            break;
                        };
                    case 4:
                        {
                            int val = reader.ReadInt32();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MountDto(), reader); }
                            obj.useState = val;
                            break;
                        };
                    case 5:
                        {
                            int val = reader.ReadInt32();
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MountDto(), reader); }
                            obj.expire_type = val;
                            break;
                        };
                    default:
                        {
                            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MountDto(), reader); }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new MountDto(), reader); }
            return obj;
        }

        /// <summary>
        /// Only 1 and 3 are valid here. Both 0, which is default(MoveType), and 2 go to
        /// ThrowEnumException.
        /// </summary>
        static void Write(MoveType obj, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); switch (obj)
            {
                case (MoveType)1:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(MoveType)1), writer); break;
                case (MoveType)3:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(MoveType)3), writer); break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }

        static MoveType Read(MoveType obj, ProtoBuf.ProtoReader reader)
        {
            // Starts at default(MoveType), which is 0 and not an accepted value. A raw 0 or 2
            // falls to the default branch rather than a case, so this start value exists only to
            // satisfy definite assignment.
            MoveType result = default(MoveType);
            int raw = reader.ReadInt32();
            switch (raw)
            {
                case 1:
                    result = (MoveType)1; break;
                case 3:
                    result = (MoveType)3; break;
                default:
                    reader.ThrowEnumException(typeof(MoveType), raw); break;
            }
            return result;
        }
    }
}
