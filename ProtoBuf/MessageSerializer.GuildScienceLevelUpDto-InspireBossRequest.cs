/*
 * Converts a set of guild, flower, heartbeat, rare-monster and boss-inspire messages and enums to
 * and from the protobuf wire format. It does this through static Read and Write overloads on a
 * partial MessageSerializer that derives from protobuf-net's TypeModel. Each message Write rejects
 * subclasses, writes its known fields as numbered headers with values, and then replays any
 * unknown fields kept from an earlier read. Each message Read loops over field headers until the
 * reader reports none left, creates its target lazily on the first field, and sends unknown
 * numbers to extension data. Enum overloads translate between members and fixed integer codes and
 * throw on any code outside their table. Nested messages are bracketed by paired StartSubItem and
 * EndSubItem calls around the inner Read or Write.
 */
using System.Collections.Generic;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a GuildScienceLevelUpDto from the stream. Field 1 is the science type as an enum
        /// code, 2 is new_level, 3 is guild_gold and 4 is operater_name; any other number is kept
        /// as extension data. When instance is null, the object is built on the first field seen,
        /// or after the loop if the message is empty, so callers may pass null and still always get
        /// an object back.
        /// </summary>
        private static GuildScienceLevelUpDto Read(GuildScienceLevelUpDto instance, global::ProtoBuf.ProtoReader source)
        {
            // Declared outside the loop but only assigned inside field 1, just before it is
            // stored. An unknown code throws before anything would be stored, so no stale value
            // leaks into the instance.
            ScienceType science_type = default(ScienceType);
            int num;
            // ReadFieldHeader returns 0 at the end of this message or sub-message, which ends the
            // loop. Otherwise num holds the field number that the switch dispatches on.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // Creation is lazy and repeated in every case because any field may
                            // arrive first. NoteObject registers the new object with the reader
                            // before its fields are filled, keeping the reader's object tracking
                            // in step with what is returned.
                            bool flag2 = instance == null;
                            if (flag2)
                            {
                                GuildScienceLevelUpDto guildScienceLevelUpDto = new GuildScienceLevelUpDto();
                                global::ProtoBuf.ProtoReader.NoteObject(guildScienceLevelUpDto, source);
                                instance = guildScienceLevelUpDto;
                            }
                            // num is reused to hold the field's value. That is harmless because
                            // the loop condition overwrites it with the next header before the
                            // switch reads it again.
                            num = source.ReadInt32();
                            // Codes map 1 to SCIENCE_ATTACK, 2 to SCIENCE_BLOOD and 3 to
                            // SCIENCE_DEFENCE; a wire value of 2, for example, stores
                            // SCIENCE_BLOOD. Zero and every other code fall through to
                            // ThrowEnumException.
                            bool flag3 = num == 1;
                            if (flag3)
                            {
                                science_type = ScienceType.SCIENCE_ATTACK;
                            }
                            else
                            {
                                bool flag4 = num == 2;
                                if (flag4)
                                {
                                    science_type = ScienceType.SCIENCE_BLOOD;
                                }
                                else
                                {
                                    bool flag5 = num == 3;
                                    if (flag5)
                                    {
                                        science_type = ScienceType.SCIENCE_DEFENCE;
                                    }
                                    else
                                    {
                                        source.ThrowEnumException(typeof(ScienceType), num);
                                    }
                                }
                            }
                            // If field 1 occurs twice in one message, the later value wins, as it
                            // does for the plain integer fields below.
                            instance.science_type = science_type;
                            break;
                        }
                    case 2:
                        {
                            bool flag6 = instance == null;
                            if (flag6)
                            {
                                GuildScienceLevelUpDto guildScienceLevelUpDto2 = new GuildScienceLevelUpDto();
                                global::ProtoBuf.ProtoReader.NoteObject(guildScienceLevelUpDto2, source);
                                instance = guildScienceLevelUpDto2;
                            }
                            // Both integer fields are decoded as varint Int32 with no range check,
                            // so any int, negative included, is stored as read. A repeated field
                            // overwrites the earlier value.
                            num = source.ReadInt32();
                            instance.new_level = num;
                            break;
                        }
                    case 3:
                        {
                            bool flag7 = instance == null;
                            if (flag7)
                            {
                                GuildScienceLevelUpDto guildScienceLevelUpDto3 = new GuildScienceLevelUpDto();
                                global::ProtoBuf.ProtoReader.NoteObject(guildScienceLevelUpDto3, source);
                                instance = guildScienceLevelUpDto3;
                            }
                            num = source.ReadInt32();
                            instance.guild_gold = num;
                            break;
                        }
                    case 4:
                        {
                            bool flag8 = instance == null;
                            if (flag8)
                            {
                                GuildScienceLevelUpDto guildScienceLevelUpDto4 = new GuildScienceLevelUpDto();
                                global::ProtoBuf.ProtoReader.NoteObject(guildScienceLevelUpDto4, source);
                                instance = guildScienceLevelUpDto4;
                            }
                            // A null string from the reader leaves operater_name untouched, so an
                            // earlier value or the object's initial value survives.
                            string value = source.ReadString();
                            bool flag9 = value != null;
                            if (flag9)
                            {
                                instance.operater_name = value;
                            }
                            break;
                        }
                    default:
                        {
                            bool flag10 = instance == null;
                            if (flag10)
                            {
                                GuildScienceLevelUpDto guildScienceLevelUpDto5 = new GuildScienceLevelUpDto();
                                global::ProtoBuf.ProtoReader.NoteObject(guildScienceLevelUpDto5, source);
                                instance = guildScienceLevelUpDto5;
                            }
                            // Unknown field numbers are stored on the instance instead of being
                            // dropped, which lets the matching Write replay them unchanged.
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // Reached with a null instance only when the message carried no fields at all, for
            // example an empty sub-message. Without this block the method would hand back the null
            // it was given.
            bool flag11 = instance == null;
            if (flag11)
            {
                GuildScienceLevelUpDto guildScienceLevelUpDto6 = new GuildScienceLevelUpDto();
                global::ProtoBuf.ProtoReader.NoteObject(guildScienceLevelUpDto6, source);
                instance = guildScienceLevelUpDto6;
            }
            return instance;
        }

        /// <summary>
        /// Writes a GuildShopItemDto as field 1 cfg_id and field 2 had_buy_num, both varints, then
        /// any stored unknown fields. Both integers are written even when zero, so a zero still
        /// appears on the wire as header plus a single 0 byte.
        /// </summary>
        private static void Write(GuildShopItemDto instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. An instance of a derived class is rejected through
            // ThrowUnexpectedSubtype instead of being written with the base layout and silently
            // losing the subclass's data.
            bool flag = instance.GetType() != typeof(GuildShopItemDto);
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GuildShopItemDto), instance.GetType());
            }
            int value = instance.cfg_id;
            // Each value needs its header first: WriteFieldHeader emits the field number with the
            // varint wire type, and the reader matches fields by that header.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            int value2 = instance.had_buy_num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
            // Called last so that unknown fields captured by Read come after the known ones in the
            // output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Mirror of the Write above. Field 1 goes to cfg_id, field 2 to had_buy_num, and other
        /// numbers go to extension data; a repeated field replaces the earlier value.
        /// </summary>
        private static GuildShopItemDto Read(GuildShopItemDto instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // The loop stops when the header read returns 0, which marks the end of the bounded
            // message.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            bool flag = instance == null;
                            if (flag)
                            {
                                GuildShopItemDto guildShopItemDto = new GuildShopItemDto();
                                global::ProtoBuf.ProtoReader.NoteObject(guildShopItemDto, source);
                                instance = guildShopItemDto;
                            }
                            num = source.ReadInt32();
                            instance.cfg_id = num;
                            break;
                        }
                    case 2:
                        {
                            bool flag2 = instance == null;
                            if (flag2)
                            {
                                GuildShopItemDto guildShopItemDto2 = new GuildShopItemDto();
                                global::ProtoBuf.ProtoReader.NoteObject(guildShopItemDto2, source);
                                instance = guildShopItemDto2;
                            }
                            num = source.ReadInt32();
                            instance.had_buy_num = num;
                            break;
                        }
                    default:
                        {
                            bool flag3 = instance == null;
                            if (flag3)
                            {
                                GuildShopItemDto guildShopItemDto3 = new GuildShopItemDto();
                                global::ProtoBuf.ProtoReader.NoteObject(guildShopItemDto3, source);
                                instance = guildShopItemDto3;
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // An empty message still yields a new GuildShopItemDto with its initial field values,
            // so callers never receive null.
            bool flag4 = instance == null;
            if (flag4)
            {
                GuildShopItemDto guildShopItemDto4 = new GuildShopItemDto();
                global::ProtoBuf.ProtoReader.NoteObject(guildShopItemDto4, source);
                instance = guildShopItemDto4;
            }
            return instance;
        }

        /// <summary>
        /// Writes a bare GuildStatus as field 1, for when the enum is serialized on its own rather
        /// than inside a message. Members map to codes 0 through 5 in the order listed, so RENAME,
        /// for example, writes 3. Any other underlying value throws via ThrowEnumException.
        /// </summary>
        private static void Write(GuildStatus value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // The header above is shared by all branches; each case writes only its varint code.
            switch (value)
            {
                case GuildStatus.EMPTY:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    }
                case GuildStatus.CREATE:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    }
                case GuildStatus.LEVEL_UP:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    }
                case GuildStatus.RENAME:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    }
                case GuildStatus.IMPEACH:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    }
                case GuildStatus.QUIT_FACTION:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    }
                default:
                    {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                        break;
                    }
            }
        }

        /// <summary>
        /// Reads one varint and maps 0 to EMPTY through 5 to QUIT_FACTION; a wire 4, for instance,
        /// returns IMPEACH. A code outside the table throws rather than returning a default.
        /// </summary>
        private static GuildStatus Read(GuildStatus value, global::ProtoBuf.ProtoReader source)
        {
            // This initial value only satisfies definite assignment. Every path that reaches the
            // return has either set result from the table or passed through ThrowEnumException.
            GuildStatus result = default(GuildStatus);
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                    result = GuildStatus.EMPTY;
                    break;
                case 1:
                    result = GuildStatus.CREATE;
                    break;
                case 2:
                    result = GuildStatus.LEVEL_UP;
                    break;
                case 3:
                    result = GuildStatus.RENAME;
                    break;
                case 4:
                    result = GuildStatus.IMPEACH;
                    break;
                case 5:
                    result = GuildStatus.QUIT_FACTION;
                    break;
                default:
                    source.ThrowEnumException(typeof(GuildStatus), num);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes guild_id as field 1 and status as field 2, both unconditionally, then extension
        /// data. The status uses the same 0 to 5 table as the standalone GuildStatus writer,
        /// inlined here under field number 2 instead of 1.
        /// </summary>
        private static void Write(GuildStatusPush instance, global::ProtoBuf.ProtoWriter dest)
        {
            // A derived GuildStatusPush would otherwise be written with only these two fields;
            // this check turns that case into an error.
            bool flag = instance.GetType() != typeof(GuildStatusPush);
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GuildStatusPush), instance.GetType());
            }
            int value = instance.guild_id;
            // Both properties are read into locals before anything is written. A status of EMPTY
            // still writes a 0 code instead of being left out.
            GuildStatus status = instance.status;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            switch (status)
            {
                case GuildStatus.EMPTY:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    }
                case GuildStatus.CREATE:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    }
                case GuildStatus.LEVEL_UP:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    }
                case GuildStatus.RENAME:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    }
                case GuildStatus.IMPEACH:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    }
                case GuildStatus.QUIT_FACTION:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    }
                default:
                    {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, status);
                        break;
                    }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into guild_id and field 2 as a status code, rejecting codes outside 0 to
        /// 5; other fields become extension data. A message without field 2 leaves status at
        /// whatever the new or passed-in object already holds.
        /// </summary>
        private static GuildStatusPush Read(GuildStatusPush instance, global::ProtoBuf.ProtoReader source)
        {
            GuildStatus status = default(GuildStatus);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            bool flag = instance == null;
                            if (flag)
                            {
                                GuildStatusPush guildStatusPush = new GuildStatusPush();
                                global::ProtoBuf.ProtoReader.NoteObject(guildStatusPush, source);
                                instance = guildStatusPush;
                            }
                            num = source.ReadInt32();
                            instance.guild_id = num;
                            break;
                        }
                    case 2:
                        {
                            bool flag2 = instance == null;
                            if (flag2)
                            {
                                GuildStatusPush guildStatusPush2 = new GuildStatusPush();
                                global::ProtoBuf.ProtoReader.NoteObject(guildStatusPush2, source);
                                instance = guildStatusPush2;
                            }
                            num = source.ReadInt32();
                            // Same table as the standalone GuildStatus reader: 0 EMPTY, 1 CREATE,
                            // 2 LEVEL_UP, 3 RENAME, 4 IMPEACH and 5 QUIT_FACTION.
                            switch (num)
                            {
                                case 0:
                                    {
                                        status = GuildStatus.EMPTY;
                                        break;
                                    }
                                case 1:
                                    {
                                        status = GuildStatus.CREATE;
                                        break;
                                    }
                                case 2:
                                    {
                                        status = GuildStatus.LEVEL_UP;
                                        break;
                                    }
                                case 3:
                                    {
                                        status = GuildStatus.RENAME;
                                        break;
                                    }
                                case 4:
                                    {
                                        status = GuildStatus.IMPEACH;
                                        break;
                                    }
                                case 5:
                                    {
                                        status = GuildStatus.QUIT_FACTION;
                                        break;
                                    }
                                default:
                                    {
                                        source.ThrowEnumException(typeof(GuildStatus), num);
                                        break;
                                    }
                            }
                            // Stored only after a code matched, because the default branch throws
                            // first.
                            instance.status = status;
                            break;
                        }
                    default:
                        {
                            bool flag3 = instance == null;
                            if (flag3)
                            {
                                GuildStatusPush guildStatusPush3 = new GuildStatusPush();
                                global::ProtoBuf.ProtoReader.NoteObject(guildStatusPush3, source);
                                instance = guildStatusPush3;
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            bool flag4 = instance == null;
            if (flag4)
            {
                GuildStatusPush guildStatusPush4 = new GuildStatusPush();
                global::ProtoBuf.ProtoReader.NoteObject(guildStatusPush4, source);
                instance = guildStatusPush4;
            }
            return instance;
        }

        /// <summary>
        /// Writes a bare GuildTaskStatus under field 1, with code 0 for GUILD_TASK_ASSGIN, 1 for
        /// GUILD_TASK_START and 2 for GUILD_TASK_COMPLETE. Any other underlying value throws.
        /// </summary>
        private static void Write(GuildTaskStatus value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case GuildTaskStatus.GUILD_TASK_ASSGIN:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    }
                case GuildTaskStatus.GUILD_TASK_START:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    }
                case GuildTaskStatus.GUILD_TASK_COMPLETE:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    }
                default:
                    {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                        break;
                    }
            }
        }

        /// <summary>
        /// Reverse of the writer above. Only 0, 1 and 2 are accepted, so a peer sending 3 gets
        /// ThrowEnumException rather than a silent default.
        /// </summary>
        private static GuildTaskStatus Read(GuildTaskStatus value, global::ProtoBuf.ProtoReader source)
        {
            GuildTaskStatus result = default(GuildTaskStatus);
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                    result = GuildTaskStatus.GUILD_TASK_ASSGIN;
                    break;
                case 1:
                    result = GuildTaskStatus.GUILD_TASK_START;
                    break;
                case 2:
                    result = GuildTaskStatus.GUILD_TASK_COMPLETE;
                    break;
                default:
                    source.ThrowEnumException(typeof(GuildTaskStatus), num);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes a bare GuildTaskType under field 1. The eight members take codes 0 to 7 in the
        /// order listed; GT_FLOW is 6 and GT_GUILD_GUARD is 7, for example. A member with no case
        /// here throws when written.
        /// </summary>
        private static void Write(GuildTaskType value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case GuildTaskType.GT_NORMAL:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    }
                case GuildTaskType.GT_MONSTER_WAVE:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    }
                case GuildTaskType.GT_CASH_FLOW:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    }
                case GuildTaskType.GT_UNIMPEDED_FLOW:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    }
                case GuildTaskType.GT_BUFF_LEVEL:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    }
                case GuildTaskType.GT_ENEMIES:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;
                    }
                case GuildTaskType.GT_FLOW:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;
                    }
                case GuildTaskType.GT_GUILD_GUARD:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;
                    }
                default:
                    {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                        break;
                    }
            }
        }

        /// <summary>
        /// Accepts codes 0 to 7 and throws on anything else. Adding a member means extending this
        /// switch and the writer together, or values written by one side will be rejected by the
        /// other.
        /// </summary>
        private static GuildTaskType Read(GuildTaskType value, global::ProtoBuf.ProtoReader source)
        {
            GuildTaskType result = default(GuildTaskType);
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                    result = GuildTaskType.GT_NORMAL;
                    break;
                case 1:
                    result = GuildTaskType.GT_MONSTER_WAVE;
                    break;
                case 2:
                    result = GuildTaskType.GT_CASH_FLOW;
                    break;
                case 3:
                    result = GuildTaskType.GT_UNIMPEDED_FLOW;
                    break;
                case 4:
                    result = GuildTaskType.GT_BUFF_LEVEL;
                    break;
                case 5:
                    result = GuildTaskType.GT_ENEMIES;
                    break;
                case 6:
                    result = GuildTaskType.GT_FLOW;
                    break;
                case 7:
                    result = GuildTaskType.GT_GUILD_GUARD;
                    break;
                default:
                    source.ThrowEnumException(typeof(GuildTaskType), num);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes a bare GuildTeamRewardType under field 1. The codes are not sequential: NONE is
        /// 0, ADDITEM 230021, REMOVEITEM 230022 and InspireBoss 1. Codes therefore cannot be
        /// derived from declaration order and must match the reader's table exactly.
        /// </summary>
        private static void Write(GuildTeamRewardType value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case GuildTeamRewardType.GUILD_ITEM_TYPE_NONE:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    }
                case GuildTeamRewardType.GUILD_ITEM_TYPE_ADDITEM:
                    {
                        // A code of 230021 still fits a varint, but it takes three bytes on the
                        // wire instead of one for codes below 128.
                        global::ProtoBuf.ProtoWriter.WriteInt32(230021, dest);
                        break;
                    }
                case GuildTeamRewardType.GUILD_ITEM_TYPE_REMOVEITEM:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(230022, dest);
                        break;
                    }
                case GuildTeamRewardType.GUILD_ITEM_TYPE_InspireBoss:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    }
                default:
                    {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                        break;
                    }
            }
        }

        /// <summary>
        /// Recognizes exactly the four codes the writer emits. For example, 230022 yields
        /// REMOVEITEM and 1 yields InspireBoss, while 2 or 230023 throw.
        /// </summary>
        private static GuildTeamRewardType Read(GuildTeamRewardType value, global::ProtoBuf.ProtoReader source)
        {
            // Starts at the type's default only for definite assignment; the switch either
            // overwrites it or throws.
            GuildTeamRewardType result = default(GuildTeamRewardType);
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                    result = GuildTeamRewardType.GUILD_ITEM_TYPE_NONE;
                    break;
                case 230021:
                    result = GuildTeamRewardType.GUILD_ITEM_TYPE_ADDITEM;
                    break;
                case 230022:
                    result = GuildTeamRewardType.GUILD_ITEM_TYPE_REMOVEITEM;
                    break;
                case 1:
                    result = GuildTeamRewardType.GUILD_ITEM_TYPE_InspireBoss;
                    break;
                default:
                    source.ThrowEnumException(typeof(GuildTeamRewardType), num);
                    break;
            }
            return result;
        }

        /// <summary>
        /// HandFlowerPush has no fields of its own here. After the exact-type check, only
        /// previously captured unknown fields are written, so a fresh instance produces an empty
        /// body.
        /// </summary>
        private static void Write(HandFlowerPush instance, global::ProtoBuf.ProtoWriter dest)
        {
            bool flag = instance.GetType() != typeof(HandFlowerPush);
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HandFlowerPush), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// With no known fields, every header goes straight to extension data without a switch. The
        /// object is still created on the first field, or after the loop when there is none.
        /// </summary>
        private static HandFlowerPush Read(HandFlowerPush instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                bool flag = instance == null;
                if (flag)
                {
                    HandFlowerPush handFlowerPush = new HandFlowerPush();
                    global::ProtoBuf.ProtoReader.NoteObject(handFlowerPush, source);
                    instance = handFlowerPush;
                }
                // AppendExtensionData also consumes the field's payload, so the next
                // ReadFieldHeader lands on a header rather than in the middle of a value.
                source.AppendExtensionData(instance);
            }
            // An empty HandFlowerPush body reaches this point with instance still null whenever
            // the caller passed none.
            bool flag2 = instance == null;
            if (flag2)
            {
                HandFlowerPush handFlowerPush2 = new HandFlowerPush();
                global::ProtoBuf.ProtoReader.NoteObject(handFlowerPush2, source);
                instance = handFlowerPush2;
            }
            return instance;
        }

        /// <summary>
        /// Same shape as HandFlowerPush: the exact-type check, then only stored unknown fields.
        /// </summary>
        private static void Write(HandFlowerRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            bool flag = instance.GetType() != typeof(HandFlowerRequest);
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HandFlowerRequest), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a HandFlowerRequest by sending every field, whatever its number, to extension
        /// data. It returns a new object even for zero-length input.
        /// </summary>
        private static HandFlowerRequest Read(HandFlowerRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                bool flag = instance == null;
                if (flag)
                {
                    HandFlowerRequest handFlowerRequest = new HandFlowerRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(handFlowerRequest, source);
                    instance = handFlowerRequest;
                }
                source.AppendExtensionData(instance);
            }
            bool flag2 = instance == null;
            if (flag2)
            {
                HandFlowerRequest handFlowerRequest2 = new HandFlowerRequest();
                global::ProtoBuf.ProtoReader.NoteObject(handFlowerRequest2, source);
                instance = handFlowerRequest2;
            }
            return instance;
        }

        /// <summary>
        /// Writes result as boolean field 1 every time, and reson as field 2 only when non-zero. A
        /// zero reson therefore leaves the reader's property at whatever the new object starts
        /// with.
        /// </summary>
        private static void Write(HandFlowerResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            bool flag = instance.GetType() != typeof(HandFlowerResponse);
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HandFlowerResponse), instance.GetType());
            }
            bool value = instance.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WriteBoolean emits the varint 0 or 1 under the header just written.
            global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
            int num = instance.reson;
            // Zero is the omitted value: a reson of 0 writes nothing, while a reson of 7 writes
            // header 2 followed by 7.
            bool flag3 = num != 0;
            if (flag3)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 as a boolean into result and field 2 as an int into reson; other field
        /// numbers go to extension data.
        /// </summary>
        private static HandFlowerResponse Read(HandFlowerResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            bool flag = instance == null;
                            if (flag)
                            {
                                HandFlowerResponse handFlowerResponse = new HandFlowerResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(handFlowerResponse, source);
                                instance = handFlowerResponse;
                            }
                            // Stored directly. A message missing field 1 leaves result at the
                            // object's initial value.
                            bool flag2 = source.ReadBoolean();
                            instance.result = flag2;
                            break;
                        }
                    case 2:
                        {
                            bool flag3 = instance == null;
                            if (flag3)
                            {
                                HandFlowerResponse handFlowerResponse2 = new HandFlowerResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(handFlowerResponse2, source);
                                instance = handFlowerResponse2;
                            }
                            num = source.ReadInt32();
                            instance.reson = num;
                            break;
                        }
                    default:
                        {
                            bool flag4 = instance == null;
                            if (flag4)
                            {
                                HandFlowerResponse handFlowerResponse3 = new HandFlowerResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(handFlowerResponse3, source);
                                instance = handFlowerResponse3;
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            bool flag5 = instance == null;
            if (flag5)
            {
                HandFlowerResponse handFlowerResponse4 = new HandFlowerResponse();
                global::ProtoBuf.ProtoReader.NoteObject(handFlowerResponse4, source);
                instance = handFlowerResponse4;
            }
            return instance;
        }

        /// <summary>
        /// Writes refresh_time as field 1 and each monster_count entry as a separate field 2
        /// sub-message, then extension data. A null list writes no field 2, and an empty list
        /// writes none either, so the two look the same on the wire.
        /// </summary>
        private static void Write(HasRareMonsterMapPush instance, global::ProtoBuf.ProtoWriter dest)
        {
            bool flag = instance.GetType() != typeof(HasRareMonsterMapPush);
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HasRareMonsterMapPush), instance.GetType());
            }
            int value = instance.refresh_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            // Read once into a local so the null check and the enumeration use the same list
            // reference.
            List<RareMonsterCountDto> monster_count = instance.monster_count;
            bool flag3 = monster_count != null;
            if (flag3)
            {
                // Every element gets its own header with the length-delimited wire type. A list of
                // three entries yields three field-2 records in list order.
                using (List<RareMonsterCountDto>.Enumerator enumerator = monster_count.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        RareMonsterCountDto rareMonsterCountDto = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem opens a length-prefixed region that the nested Write fills.
                        // EndSubItem must be called with this same token before the next field is
                        // written, so that the length for this element is settled.
                        global::ProtoBuf.SubItemToken value2 = global::ProtoBuf.ProtoWriter.StartSubItem(rareMonsterCountDto, dest);
                        // Dispatches by static type to the RareMonsterCountDto overload of Write
                        // on this class.
                        MessageSerializer.Write(rareMonsterCountDto, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads refresh_time from field 1 and a run of RareMonsterCountDto sub-messages from field
        /// 2; unknown fields are kept.
        /// </summary>
        private static HasRareMonsterMapPush Read(HasRareMonsterMapPush instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            bool flag = instance == null;
                            if (flag)
                            {
                                HasRareMonsterMapPush hasRareMonsterMapPush = new HasRareMonsterMapPush();
                                global::ProtoBuf.ProtoReader.NoteObject(hasRareMonsterMapPush, source);
                                instance = hasRareMonsterMapPush;
                            }
                            num = source.ReadInt32();
                            instance.refresh_time = num;
                            break;
                        }
                    case 2:
                        {
                            bool flag2 = instance == null;
                            if (flag2)
                            {
                                HasRareMonsterMapPush hasRareMonsterMapPush2 = new HasRareMonsterMapPush();
                                global::ProtoBuf.ProtoReader.NoteObject(hasRareMonsterMapPush2, source);
                                instance = hasRareMonsterMapPush2;
                            }
                            // Takes the list already on the instance, so entries from an earlier
                            // merge or from several separate field-2 runs are appended to it
                            // instead of replacing it.
                            List<RareMonsterCountDto> list = instance.monster_count;
                            bool flag3 = list == null;
                            if (flag3)
                            {
                                 list = new List<RareMonsterCountDto>();
                            }
                            // Remembered so the do-while can keep reading while the next header
                            // carries the same number.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                // Each pass reads one element. StartSubItem bounds the reader to
                                // that element's length, the nested Read is passed default so it
                                // builds a new RareMonsterCountDto, and EndSubItem moves the
                                // reader past the element.
                                List<RareMonsterCountDto> list2 = list;
                                global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                RareMonsterCountDto item = MessageSerializer.Read(default(RareMonsterCountDto), source);
                                global::ProtoBuf.ProtoReader.EndSubItem(value, source);
                                list2.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    default:
                        {
                            bool flag4 = instance == null;
                            if (flag4)
                            {
                                HasRareMonsterMapPush hasRareMonsterMapPush3 = new HasRareMonsterMapPush();
                                global::ProtoBuf.ProtoReader.NoteObject(hasRareMonsterMapPush3, source);
                                instance = hasRareMonsterMapPush3;
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            bool flag5 = instance == null;
            if (flag5)
            {
                HasRareMonsterMapPush hasRareMonsterMapPush4 = new HasRareMonsterMapPush();
                global::ProtoBuf.ProtoReader.NoteObject(hasRareMonsterMapPush4, source);
                instance = hasRareMonsterMapPush4;
            }
            return instance;
        }

        /// <summary>
        /// HeartBeatRequest carries no known fields. Writing it emits only stored unknown fields,
        /// so a plain instance has an empty body.
        /// </summary>
        private static void Write(HeartBeatRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            bool flag = instance.GetType() != typeof(HeartBeatRequest);
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HeartBeatRequest), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Every incoming field, of any number, is stored as extension data. The object is created
        /// on the first field or after the loop.
        /// </summary>
        private static HeartBeatRequest Read(HeartBeatRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                bool flag = instance == null;
                if (flag)
                {
                    HeartBeatRequest heartBeatRequest = new HeartBeatRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(heartBeatRequest, source);
                    instance = heartBeatRequest;
                }
                source.AppendExtensionData(instance);
            }
            bool flag2 = instance == null;
            if (flag2)
            {
                HeartBeatRequest heartBeatRequest2 = new HeartBeatRequest();
                global::ProtoBuf.ProtoReader.NoteObject(heartBeatRequest2, source);
                instance = heartBeatRequest2;
            }
            return instance;
        }

        /// <summary>
        /// Writes now_time as field 1 only when it is non-zero. A now_time of 0 produces nothing
        /// but any extension data.
        /// </summary>
        private static void Write(HeartBeatResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            bool flag = instance.GetType() != typeof(HeartBeatResponse);
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HeartBeatResponse), instance.GetType());
            }
            int num = instance.now_time;
            bool flag2 = num != 0;
            if (flag2)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Field 1 goes to now_time. When it is absent, as it is whenever the writer had 0,
        /// now_time keeps the new object's initial value.
        /// </summary>
        private static HeartBeatResponse Read(HeartBeatResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            bool flag = instance == null;
                            if (flag)
                            {
                                HeartBeatResponse heartBeatResponse = new HeartBeatResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(heartBeatResponse, source);
                                instance = heartBeatResponse;
                            }
                            num = source.ReadInt32();
                            instance.now_time = num;
                            break;
                        }
                    default:
                        {
                            bool flag2 = instance == null;
                            if (flag2)
                            {
                                HeartBeatResponse heartBeatResponse2 = new HeartBeatResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(heartBeatResponse2, source);
                                instance = heartBeatResponse2;
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            bool flag3 = instance == null;
            if (flag3)
            {
                HeartBeatResponse heartBeatResponse3 = new HeartBeatResponse();
                global::ProtoBuf.ProtoReader.NoteObject(heartBeatResponse3, source);
                instance = heartBeatResponse3;
            }
            return instance;
        }

        /// <summary>
        /// Writes a bare HuntMatchStateType under field 1 with codes 1 to 4; HUNT_MATCH_STATE_END,
        /// for example, writes 4. Unlike the guild enums, this table has no code 0.
        /// </summary>
        private static void Write(HuntMatchStateType value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case HuntMatchStateType.HUNT_MATCH_STATE_HUNT_TIME:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    }
                case HuntMatchStateType.HUNT_MATCH_STATE_LOOKING_TIME:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    }
                case HuntMatchStateType.HUNT_MATCH_STATE_WAIT_START:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    }
                case HuntMatchStateType.HUNT_MATCH_STATE_END:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;
                    }
                default:
                    {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                        break;
                    }
            }
        }

        /// <summary>
        /// Accepts only codes 1 to 4. A wire 0 throws like any other unlisted code, even though
        /// result starts at default(HuntMatchStateType).
        /// </summary>
        private static HuntMatchStateType Read(HuntMatchStateType value, global::ProtoBuf.ProtoReader source)
        {
            HuntMatchStateType result = default(HuntMatchStateType);
            int num = source.ReadInt32();
            switch (num)
            {
                case 1:
                    result = HuntMatchStateType.HUNT_MATCH_STATE_HUNT_TIME;
                    break;
                case 2:
                    result = HuntMatchStateType.HUNT_MATCH_STATE_LOOKING_TIME;
                    break;
                case 3:
                    result = HuntMatchStateType.HUNT_MATCH_STATE_WAIT_START;
                    break;
                case 4:
                    result = HuntMatchStateType.HUNT_MATCH_STATE_END;
                    break;
                default:
                    source.ThrowEnumException(typeof(HuntMatchStateType), num);
                    break;
            }
            return result;
        }

        /// <summary>
        /// No declared fields. The exact-type check is the only validation, and output is limited
        /// to unknown fields kept from a prior read.
        /// </summary>
        private static void Write(ImpeachPresidentRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            bool flag = instance.GetType() != typeof(ImpeachPresidentRequest);
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ImpeachPresidentRequest), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an ImpeachPresidentRequest by storing each field as extension data; the result is
        /// never null.
        /// </summary>
        private static ImpeachPresidentRequest Read(ImpeachPresidentRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                bool flag = instance == null;
                if (flag)
                {
                    ImpeachPresidentRequest impeachPresidentRequest = new ImpeachPresidentRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(impeachPresidentRequest, source);
                    instance = impeachPresidentRequest;
                }
                source.AppendExtensionData(instance);
            }
            bool flag2 = instance == null;
            if (flag2)
            {
                ImpeachPresidentRequest impeachPresidentRequest2 = new ImpeachPresidentRequest();
                global::ProtoBuf.ProtoReader.NoteObject(impeachPresidentRequest2, source);
                instance = impeachPresidentRequest2;
            }
            return instance;
        }

        /// <summary>
        /// Same as the request: no known fields, only extension data after the type check.
        /// </summary>
        private static void Write(ImpeachPresidentResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            bool flag = instance.GetType() != typeof(ImpeachPresidentResponse);
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ImpeachPresidentResponse), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an ImpeachPresidentResponse the same way as the request. An empty body yields a
        /// fresh object, and any fields present are kept for replay.
        /// </summary>
        private static ImpeachPresidentResponse Read(ImpeachPresidentResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                bool flag = instance == null;
                if (flag)
                {
                    ImpeachPresidentResponse impeachPresidentResponse = new ImpeachPresidentResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(impeachPresidentResponse, source);
                    instance = impeachPresidentResponse;
                }
                source.AppendExtensionData(instance);
            }
            bool flag2 = instance == null;
            if (flag2)
            {
                ImpeachPresidentResponse impeachPresidentResponse2 = new ImpeachPresidentResponse();
                global::ProtoBuf.ProtoReader.NoteObject(impeachPresidentResponse2, source);
                instance = impeachPresidentResponse2;
            }
            return instance;
        }

        /// <summary>
        /// Writes player_name as string field 1 when it is non-null, and inspire_boss_type as
        /// varint field 2 always, then extension data. The type codes are 1 for INSPIRE_HP, 2 for
        /// INSPIRE_ATTACK and 3 for INSPIRE_DEFENCE; any other value throws.
        /// </summary>
        private static void Write(InspireBossPush instance, global::ProtoBuf.ProtoWriter dest)
        {
            bool flag = instance.GetType() != typeof(InspireBossPush);
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(InspireBossPush), instance.GetType());
            }
            string player_name = instance.player_name;
            bool flag2 = player_name != null;
            if (flag2)
            {
                // WireType.String is the length-delimited type: WriteString emits the UTF-8 byte
                // count and then the bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(player_name, dest);
            }
            InspireBossType inspire_boss_type = instance.inspire_boss_type;
            // Field 2 here, whereas InspireBossRequest writes the same enum under field 1.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            switch (inspire_boss_type)
            {
                case InspireBossType.INSPIRE_HP:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    }
                case InspireBossType.INSPIRE_ATTACK:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    }
                case InspireBossType.INSPIRE_DEFENCE:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    }
                default:
                    {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, inspire_boss_type);
                        break;
                    }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Field 1 fills player_name when the reader returns a string, field 2 maps codes 1 to 3 to
        /// InspireBossType, and other numbers are kept as extension data.
        /// </summary>
        private static InspireBossPush Read(InspireBossPush instance, global::ProtoBuf.ProtoReader source)
        {
            InspireBossType inspire_boss_type = default(InspireBossType);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            bool flag = instance == null;
                            if (flag)
                            {
                                InspireBossPush inspireBossPush = new InspireBossPush();
                                global::ProtoBuf.ProtoReader.NoteObject(inspireBossPush, source);
                                instance = inspireBossPush;
                            }
                            string value = source.ReadString();
                            // A null result leaves player_name as it was.
                            bool flag2 = value != null;
                            if (flag2)
                            {
                                instance.player_name = value;
                            }
                            break;
                        }
                    case 2:
                        {
                            bool flag3 = instance == null;
                            if (flag3)
                            {
                                InspireBossPush inspireBossPush2 = new InspireBossPush();
                                global::ProtoBuf.ProtoReader.NoteObject(inspireBossPush2, source);
                                instance = inspireBossPush2;
                            }
                            num = source.ReadInt32();
                            // Code 0 is not in the table, so an explicit zero on the wire throws,
                            // while a missing field 2 simply leaves the property untouched.
                            switch (num)
                            {
                                case 1:
                                    {
                                        inspire_boss_type = InspireBossType.INSPIRE_HP;
                                        break;
                                    }
                                case 2:
                                    {
                                        inspire_boss_type = InspireBossType.INSPIRE_ATTACK;
                                        break;
                                    }
                                case 3:
                                    {
                                        inspire_boss_type = InspireBossType.INSPIRE_DEFENCE;
                                        break;
                                    }
                                default:
                                    {
                                        source.ThrowEnumException(typeof(InspireBossType), num);
                                        break;
                                    }
                            }
                            instance.inspire_boss_type = inspire_boss_type;
                            break;
                        }
                    default:
                        {
                            bool flag4 = instance == null;
                            if (flag4)
                            {
                                InspireBossPush inspireBossPush3 = new InspireBossPush();
                                global::ProtoBuf.ProtoReader.NoteObject(inspireBossPush3, source);
                                instance = inspireBossPush3;
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            bool flag5 = instance == null;
            if (flag5)
            {
                InspireBossPush inspireBossPush4 = new InspireBossPush();
                global::ProtoBuf.ProtoReader.NoteObject(inspireBossPush4, source);
                instance = inspireBossPush4;
            }
            return instance;
        }

        /// <summary>
        /// Writes a single known field: inspire_boss_type as varint field 1, using the same 1 to 3
        /// codes that InspireBossPush uses for its field 2. Because the field numbers differ
        /// between the two messages, copying a table between them also means changing the header
        /// number.
        /// </summary>
        private static void Write(InspireBossRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            bool flag = instance.GetType() != typeof(InspireBossRequest);
            if (flag)
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(InspireBossRequest), instance.GetType());
            }
            InspireBossType inspire_boss_type = instance.inspire_boss_type;
            // Always written; there is no skip for any value of the enum.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (inspire_boss_type)
            {
                case InspireBossType.INSPIRE_HP:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    }
                case InspireBossType.INSPIRE_ATTACK:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    }
                case InspireBossType.INSPIRE_DEFENCE:
                    {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    }
                default:
                    {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, inspire_boss_type);
                        break;
                    }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 as an InspireBossType code and keeps all other fields as extension data.
        /// For example, a body carrying field 1 with value 3 returns a request whose type is
        /// INSPIRE_DEFENCE.
        /// </summary>
        private static InspireBossRequest Read(InspireBossRequest instance, global::ProtoBuf.ProtoReader source)
        {
            InspireBossType inspire_boss_type = default(InspireBossType);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            bool flag = instance == null;
                            if (flag)
                            {
                                InspireBossRequest inspireBossRequest = new InspireBossRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(inspireBossRequest, source);
                                instance = inspireBossRequest;
                            }
                            // Same 1 to 3 table as the push message's field 2; any other code, 0
                            // included, throws.
                            num = source.ReadInt32();
                            switch (num)
                            {
                                case 1:
                                    {
                                        inspire_boss_type = InspireBossType.INSPIRE_HP;
                                        break;
                                    }
                                case 2:
                                    {
                                        inspire_boss_type = InspireBossType.INSPIRE_ATTACK;
                                        break;
                                    }
                                case 3:
                                    {
                                        inspire_boss_type = InspireBossType.INSPIRE_DEFENCE;
                                        break;
                                    }
                                default:
                                    {
                                        source.ThrowEnumException(typeof(InspireBossType), num);
                                        break;
                                    }
                            }
                            // Assigned on each occurrence of field 1, so the last occurrence wins.
                            instance.inspire_boss_type = inspire_boss_type;
                            break;
                        }
                    default:
                        {
                            bool flag2 = instance == null;
                            if (flag2)
                            {
                                InspireBossRequest inspireBossRequest2 = new InspireBossRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(inspireBossRequest2, source);
                                instance = inspireBossRequest2;
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // An empty request body still yields an instance.
            bool flag3 = instance == null;
            if (flag3)
            {
                InspireBossRequest inspireBossRequest3 = new InspireBossRequest();
                global::ProtoBuf.ProtoReader.NoteObject(inspireBossRequest3, source);
                instance = inspireBossRequest3;
            }
            return instance;
        }

    }
}
