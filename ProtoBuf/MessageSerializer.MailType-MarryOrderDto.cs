using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer : TypeModel
    {
        /// <summary>
        /// Writes the mail category as field 1 with varint encoding. The wire numbers are not
        /// contiguous: 8, 9, 29 and 32 have no member in this table. So Arena goes out as 10 and
        /// ExchangeTool as 30. Any value of the enum type that is not listed, such as an integer
        /// cast to MailType, falls to the default branch and throws.
        /// </summary>
        private static void Write(MailType a, ProtoWriter b)
        {
            // The header is written once before the switch, so each case only has to write the
            // payload; the field number 1 is fixed here and not chosen by the caller.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // Every case writes a literal integer instead of casting the enum, so the number sent
            // comes from this table and not from the enum's underlying value. Renumbering enum
            // members does not change the wire format as long as these cases and the matching ones
            // in Read stay in step.
            switch (a)
            {
                case MailType.Profile:
                    {
                        ProtoWriter.WriteInt32(0, b);
                        break;
                    }
                case MailType.Star:
                    {
                        ProtoWriter.WriteInt32(1, b);
                        break;
                    }
                case MailType.Lord:
                    {
                        ProtoWriter.WriteInt32(2, b);
                        break;
                    }
                case MailType.Artifact:
                    {
                        ProtoWriter.WriteInt32(3, b);
                        break;
                    }
                case MailType.DynamicInvade:
                    {
                        ProtoWriter.WriteInt32(4, b);
                        break;
                    }
                case MailType.Oprate:
                    {
                        ProtoWriter.WriteInt32(5, b);
                        break;
                    }
                case MailType.Reward:
                    {
                        ProtoWriter.WriteInt32(6, b);
                        break;
                    }
                case MailType.Daemon:
                    {
                        ProtoWriter.WriteInt32(7, b);
                        break;
                    }
                // The numbering jumps here: Daemon is 7 and Arena is 10, so incoming 8 or 9 are
                // rejected by Read as unknown values.
                case MailType.Arena:
                    {
                        ProtoWriter.WriteInt32(10, b);
                        break;
                    }
                case MailType.Paymanage:
                    {
                        ProtoWriter.WriteInt32(11, b);
                        break;
                    }
                case MailType.Multiexp:
                    {
                        ProtoWriter.WriteInt32(12, b);
                        break;
                    }
                case MailType.Guardian:
                    {
                        ProtoWriter.WriteInt32(13, b);
                        break;
                    }
                case MailType.Stackbuild:
                    {
                        ProtoWriter.WriteInt32(14, b);
                        break;
                    }
                case MailType.Vote:
                    {
                        ProtoWriter.WriteInt32(15, b);
                        break;
                    }
                case MailType.Express:
                    {
                        ProtoWriter.WriteInt32(16, b);
                        break;
                    }
                case MailType.Glory:
                    {
                        ProtoWriter.WriteInt32(17, b);
                        break;
                    }
                case MailType.Marry:
                    {
                        ProtoWriter.WriteInt32(18, b);
                        break;
                    }
                case MailType.Throne:
                    {
                        ProtoWriter.WriteInt32(19, b);
                        break;
                    }
                case MailType.Statue:
                    {
                        ProtoWriter.WriteInt32(20, b);
                        break;
                    }
                case MailType.GameAssistant:
                    {
                        ProtoWriter.WriteInt32(21, b);
                        break;
                    }
                case MailType.Begining:
                    {
                        ProtoWriter.WriteInt32(22, b);
                        break;
                    }
                case MailType.Seasonsparring:
                    {
                        ProtoWriter.WriteInt32(23, b);
                        break;
                    }
                case MailType.ToolRefund:
                    {
                        ProtoWriter.WriteInt32(24, b);
                        break;
                    }
                case MailType.Christmas:
                    {
                        ProtoWriter.WriteInt32(25, b);
                        break;
                    }
                case MailType.NewYearRed:
                    {
                        ProtoWriter.WriteInt32(26, b);
                        break;
                    }
                case MailType.Rename:
                    {
                        ProtoWriter.WriteInt32(27, b);
                        break;
                    }
                case MailType.UnionTemple:
                    {
                        ProtoWriter.WriteInt32(28, b);
                        break;
                    }
                // The numbering skips 29: UnionTemple is 28 and ExchangeTool is 30.
                case MailType.ExchangeTool:
                    {
                        ProtoWriter.WriteInt32(30, b);
                        break;
                    }
                case MailType.HalloweenTick:
                    {
                        ProtoWriter.WriteInt32(31, b);
                        break;
                    }
                // The numbering skips 32: HalloweenTick is 31 and NewYearRedCollect is 33.
                case MailType.NewYearRedCollect:
                    {
                        ProtoWriter.WriteInt32(33, b);
                        break;
                    }
                case MailType.HalloweenTickWeb:
                    {
                        ProtoWriter.WriteInt32(34, b);
                        break;
                    }
                case MailType.Crosssvrfight:
                    {
                        ProtoWriter.WriteInt32(35, b);
                        break;
                    }
                case MailType.Mapnsattack:
                    {
                        ProtoWriter.WriteInt32(36, b);
                        break;
                    }
                case MailType.NewYearDrop:
                    {
                        ProtoWriter.WriteInt32(37, b);
                        break;
                    }
                case MailType.Tianmingjing:
                    {
                        ProtoWriter.WriteInt32(38, b);
                        break;
                    }
                case MailType.LeaderElection:
                    {
                        ProtoWriter.WriteInt32(39, b);
                        break;
                    }
                default:
                    {
                        // Reached for any MailType value outside the table; the field header for
                        // field 1 has already been written when this throws.
                        ProtoWriter.ThrowEnumException(b, a);
                        break;
                    }
            }
        }

        /// <summary>
        /// Reads one varint and maps it back through the inverse of the Write table, so a value
        /// round-trips only if both switches list it with the same number. For example, 22 becomes
        /// Begining and 39 becomes LeaderElection. The field header must already have been consumed
        /// by the caller, because only the payload is read here.
        /// </summary>
        private static MailType Read(MailType a, ProtoReader b)
        {
            // Initialising to the default value gives the method a definite return value on the
            // path through the default branch.
            MailType result = default(MailType);
            int num = b.ReadInt32();

            switch (num)
            {
                case 0:
                    {
                        result = MailType.Profile;
                        break;
                    }
                case 1:
                    {
                        result = MailType.Star;
                        break;
                    }
                case 2:
                    {
                        result = MailType.Lord;
                        break;
                    }
                case 3:
                    {
                        result = MailType.Artifact;
                        break;
                    }
                case 4:
                    {
                        result = MailType.DynamicInvade;
                        break;
                    }
                case 5:
                    {
                        result = MailType.Oprate;
                        break;
                    }
                case 6:
                    {
                        result = MailType.Reward;
                        break;
                    }
                case 7:
                    {
                        result = MailType.Daemon;
                        break;
                    }
                case 10:
                    {
                        result = MailType.Arena;
                        break;
                    }
                case 11:
                    {
                        result = MailType.Paymanage;
                        break;
                    }
                case 12:
                    {
                        result = MailType.Multiexp;
                        break;
                    }
                case 13:
                    {
                        result = MailType.Guardian;
                        break;
                    }
                case 14:
                    {
                        result = MailType.Stackbuild;
                        break;
                    }
                case 15:
                    {
                        result = MailType.Vote;
                        break;
                    }
                case 16:
                    {
                        result = MailType.Express;
                        break;
                    }
                case 17:
                    {
                        result = MailType.Glory;
                        break;
                    }
                case 18:
                    {
                        result = MailType.Marry;
                        break;
                    }
                case 19:
                    {
                        result = MailType.Throne;
                        break;
                    }
                case 20:
                    {
                        result = MailType.Statue;
                        break;
                    }
                case 21:
                    {
                        result = MailType.GameAssistant;
                        break;
                    }
                case 22:
                    {
                        result = MailType.Begining;
                        break;
                    }
                case 23:
                    {
                        result = MailType.Seasonsparring;
                        break;
                    }
                case 24:
                    {
                        result = MailType.ToolRefund;
                        break;
                    }
                case 25:
                    {
                        result = MailType.Christmas;
                        break;
                    }
                case 26:
                    {
                        result = MailType.NewYearRed;
                        break;
                    }
                case 27:
                    {
                        result = MailType.Rename;
                        break;
                    }
                case 28:
                    {
                        result = MailType.UnionTemple;
                        break;
                    }
                case 30:
                    {
                        result = MailType.ExchangeTool;
                        break;
                    }
                case 31:
                    {
                        result = MailType.HalloweenTick;
                        break;
                    }
                case 33:
                    {
                        result = MailType.NewYearRedCollect;
                        break;
                    }
                case 34:
                    {
                        result = MailType.HalloweenTickWeb;
                        break;
                    }
                case 35:
                    {
                        result = MailType.Crosssvrfight;
                        break;
                    }
                case 36:
                    {
                        result = MailType.Mapnsattack;
                        break;
                    }
                case 37:
                    {
                        result = MailType.NewYearDrop;
                        break;
                    }
                case 38:
                    {
                        result = MailType.Tianmingjing;
                        break;
                    }
                case 39:
                    {
                        result = MailType.LeaderElection;
                        break;
                    }
                default:
                    {
                        // Numbers with no case, such as 8, 9, 29, 32, negatives or anything above
                        // 39, end up here.
                        b.ThrowEnumException(typeof(MailType), num);
                        break;
                    }
            }

            return result;
        }

        /// <summary>
        /// Writes is_win as field 1 and left_time as field 2, both unconditionally, so false and 0
        /// still take space on the wire. Unlike the guardian result writer, no field is skipped
        /// here.
        /// </summary>
        private static void Write(MapExplorationCombatResultDto a, ProtoWriter b)
        {
            // The writer only knows the fields declared on this exact type. A subclass instance is
            // rejected instead of being written with its extra data silently dropped. Calling
            // GetType also means a must not be null.
            if (a.GetType() != typeof(MapExplorationCombatResultDto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MapExplorationCombatResultDto), a.GetType());
            }

            bool is_win = a.is_win;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteBoolean(is_win, b);
            int left_time = a.left_time;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(left_time, b);
            // Replays fields that an earlier Read stored through its default branch. Field numbers
            // this code does not know about therefore survive a read-then-write pass.
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// The a parameter is either null, meaning create a new instance, or an existing instance
        /// to merge into. Fields that are absent on the wire leave that instance's current values
        /// untouched. If a field number repeats, the last value read wins.
        /// </summary>
        private static MapExplorationCombatResultDto Read(MapExplorationCombatResultDto a, ProtoReader b)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // and that return value is what ends the loop.
            while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            // The instance is created lazily inside each case so that whichever
                            // field arrives first triggers creation. NoteObject registers the new
                            // object with the reader before any field is assigned to it.
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapExplorationCombatResultDto(), b);
                            bool flag = (b.ReadBoolean());
                            a.is_win = flag;
                            break;
                        }

                    case 2:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapExplorationCombatResultDto(), b);
                            int num = (b.ReadInt32());
                            a.left_time = num;
                            break;
                        }

                    default:
                        {
                            // Unknown field numbers are kept as extension data on the object, so
                            // Write can append them again later.
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapExplorationCombatResultDto(), b);
                            b.AppendExtensionData(a);
                            break;
                        }
                }
            }

            // Input with no fields at all still yields a new default-valued instance rather than
            // null.
            if (a == null)
                ProtoReader.NoteObject(a = new MapExplorationCombatResultDto(), b);
            return a;
        }

        /// <summary>
        /// Writes is_win unconditionally, but writes star and process only when they are nonzero.
        /// For example, star 0 and process 5 produce fields 1 and 3 only. A fresh object read back
        /// from that data keeps star at its default 0, so the round trip matches for new instances.
        /// </summary>
        private static void Write(MapGuardianCombatResultDto a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MapGuardianCombatResultDto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MapGuardianCombatResultDto), a.GetType());
            }

            bool is_win = a.is_win;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteBoolean(is_win, b);
            int star = a.star;
            // A zero star is omitted. Reading into an existing instance therefore leaves its
            // previous star value in place rather than resetting it to 0.
            if (star != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(star, b);
            }

            int process = a.process;
            if (process != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(process, b);
            }

            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Follows the same merge pattern as the other readers: three known fields, with everything
        /// else kept as extension data.
        /// </summary>
        private static MapGuardianCombatResultDto Read(MapGuardianCombatResultDto a, ProtoReader b)
        {
            int field;
            while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapGuardianCombatResultDto(), b);
                            bool flag = (b.ReadBoolean());
                            a.is_win = flag;
                            break;
                        }

                    case 2:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapGuardianCombatResultDto(), b);
                            int num = (b.ReadInt32());
                            a.star = num;
                            break;
                        }

                    case 3:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapGuardianCombatResultDto(), b);
                            int num2 = (b.ReadInt32());
                            a.process = num2;
                            break;
                        }

                    default:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapGuardianCombatResultDto(), b);
                            b.AppendExtensionData(a);
                            break;
                        }
                }
            }

            if (a == null)
                ProtoReader.NoteObject(a = new MapGuardianCombatResultDto(), b);
            return a;
        }

        /// <summary>
        /// cfg_id and normal_progress are written even when zero, but daemon_progress is written
        /// only when nonzero. So a guardian with progress values 0 and 0 sends fields 1 and 2 with
        /// zero values and no field 3.
        /// </summary>
        private static void Write(MapGuardianDto a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MapGuardianDto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MapGuardianDto), a.GetType());
            }

            int cfg_id = a.cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(cfg_id, b);
            int normal_progress = a.normal_progress;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(normal_progress, b);
            int daemon_progress = a.daemon_progress;
            if (daemon_progress != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(daemon_progress, b);
            }

            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Fills cfg_id, normal_progress and daemon_progress from fields 1 to 3. When a is an
        /// existing instance, any field missing from the input keeps its current value.
        /// </summary>
        private static MapGuardianDto Read(MapGuardianDto a, ProtoReader b)
        {
            int field;
            while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapGuardianDto(), b);
                            int num = (b.ReadInt32());
                            a.cfg_id = num;
                            break;
                        }

                    case 2:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapGuardianDto(), b);
                            int num = (b.ReadInt32());
                            a.normal_progress = num;
                            break;
                        }

                    case 3:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapGuardianDto(), b);
                            int num = (b.ReadInt32());
                            a.daemon_progress = num;
                            break;
                        }

                    default:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapGuardianDto(), b);
                            b.AppendExtensionData(a);
                            break;
                        }
                }
            }

            if (a == null)
                ProtoReader.NoteObject(a = new MapGuardianDto(), b);
            return a;
        }

        /// <summary>
        /// Each guardian is written as its own length-delimited field 1. A null list and an empty
        /// list both produce no field 1 at all, so the reader sees them the same way.
        /// </summary>
        private static void Write(MapGuardianInfoDto a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MapGuardianInfoDto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MapGuardianInfoDto), a.GetType());
            }

            var guardian = a.guardian;
            if (guardian != null)
            {
                // Each element must be non-null, because the nested Write calls GetType on it.
                foreach (var guardianDto in guardian)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    // StartSubItem and EndSubItem wrap the nested message in a length prefix. The
                    // pair must stay balanced around the nested Write.
                    var subItemToken = ProtoWriter.StartSubItem(guardianDto, b);
                    Write(guardianDto, b);
                    ProtoWriter.EndSubItem(subItemToken, b);
                }
            }

            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Treats field 1 as a repeated nested MapGuardianDto. Any other field number is stored as
        /// extension data.
        /// </summary>
        private static MapGuardianInfoDto Read(MapGuardianInfoDto a, ProtoReader b)
        {
            int field;
            while (((field = b.ReadFieldHeader())) > 0)
            {
                if (field == 1)
                {
                    if (a == null) ProtoReader.NoteObject(a = new MapGuardianInfoDto(), b);
                    var list = a.guardian;
                    if (list == null) list = new global::System.Collections.Generic.List<MapGuardianDto>();
                    var num2 = field;

                    // The first element belongs to the header already read by the outer loop.
                    // TryReadFieldHeader then consumes the next header only if it is also field 1,
                    // so a run of consecutive entries is read in one pass. A different field
                    // number is left for the outer loop.
                    do
                    {
                        var item = list;
                        var subItemToken4 = ProtoReader.StartSubItem(b);
                        // Passing default rather than an existing element means each wire entry
                        // becomes a new MapGuardianDto instead of merging into an earlier one.
                        var dto2 = Read(default(MapGuardianDto), b);
                        ProtoReader.EndSubItem(subItemToken4, b);
                        item.Add(dto2);
                    } while ((b.TryReadFieldHeader(num2)));
                }
                else
                {
                    if (a == null) ProtoReader.NoteObject(a = new MapGuardianInfoDto(), b);
                    b.AppendExtensionData(a);
                }
            }

            if (a == null) ProtoReader.NoteObject(a = new MapGuardianInfoDto(), b);
            return a;
        }

        /// <summary>
        /// Writes map_id unconditionally as field 1. position is written as a nested field 2 only
        /// when it is non-null.
        /// </summary>
        private static void Write(MapLocationDto a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MapLocationDto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MapLocationDto), a.GetType());
            }

            int map_id = a.map_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(map_id, b);
            PositionDto position = a.position;
            if (position != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken val = ProtoWriter.StartSubItem(position, b);
                Write(position, b);
                ProtoWriter.EndSubItem(val, b);
            }

            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads map_id from field 1 and the nested position from field 2. Unknown fields go to
        /// extension data.
        /// </summary>
        private static MapLocationDto Read(MapLocationDto a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapLocationDto(), b);
                            int map_id = b.ReadInt32();
                            a.map_id = map_id;
                            break;
                        }

                    case 2:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapLocationDto(), b);
                            // The current position is passed in as the merge target. A second
                            // field 2 in the same input therefore updates the existing PositionDto
                            // rather than replacing it.
                            PositionDto position = a.position;
                            SubItemToken val = ProtoReader.StartSubItem(b);
                            PositionDto val2 = Read(position, b);
                            ProtoReader.EndSubItem(val, b);
                            PositionDto val3 = val2;
                            // The property is only assigned when the nested Read returns an
                            // object, so an existing position is never cleared by this path.
                            if (val3 != null)
                                a.position = val3;
                            break;
                        }

                    default:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MapLocationDto(), b);
                            b.AppendExtensionData(a);
                            break;
                        }
                }
            }

            if (a == null)
                ProtoReader.NoteObject(a = new MapLocationDto(), b);
            return a;
        }

        /// <summary>
        /// Each market item is written as a separate length-delimited field 1. A null or empty item
        /// list writes nothing besides extension data.
        /// </summary>
        private static void Write(MarketInfoDto a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MarketInfoDto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MarketInfoDto), a.GetType());
            }

            var item = a.item;
            if (item != null)
            {
                foreach (var dto in item)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    // Each element must be non-null, because the nested MarketItemDto writer calls
                    // GetType on it. The sub-item token frames that element's bytes.
                    var subItemToken = ProtoWriter.StartSubItem(dto, b);
                    Write(dto, b);
                    ProtoWriter.EndSubItem(subItemToken, b);
                }
            }

            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads runs of field 1 as MarketItemDto entries, each as a new object. Other field
        /// numbers are kept as extension data.
        /// </summary>
        private static MarketInfoDto Read(MarketInfoDto a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (a == null) ProtoReader.NoteObject(a = new MarketInfoDto(), b);
                    var dtos = a.item;
                    if (dtos == null) dtos = new global::System.Collections.Generic.List<MarketItemDto>();
                    var num2 = num;

                    // The do-while reads the entry whose header has already been consumed. It then
                    // continues only while the next header is field 1 again.
                    do
                    {
                        var dtos2 = dtos;
                        var subItemToken4 = ProtoReader.StartSubItem(b);
                        var dto2 = Read(default(MarketItemDto), b);
                        ProtoReader.EndSubItem(subItemToken4, b);
                        dtos2.Add(dto2);
                    } while (b.TryReadFieldHeader(num2));
                }
                else
                {
                    if (a == null) ProtoReader.NoteObject(a = new MarketInfoDto(), b);
                    b.AppendExtensionData(a);
                }
            }

            if (a == null) ProtoReader.NoteObject(a = new MarketInfoDto(), b);
            return a;
        }

        /// <summary>
        /// All four fields are written unconditionally, so zero values such as a price of 0 are
        /// still sent explicitly.
        /// </summary>
        private static void Write(MarketItemDto a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MarketItemDto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MarketItemDto), a.GetType());
            }

            int cfg_id = a.cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(cfg_id, b);
            int has_buy_count_today = a.has_buy_count_today;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(has_buy_count_today, b);
            int price = a.price;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(price, b);
            int old_price = a.old_price;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(old_price, b);
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Fills cfg_id, has_buy_count_today, price and old_price from fields 1 to 4. Repeats of a
        /// field overwrite the earlier value.
        /// </summary>
        private static MarketItemDto Read(MarketItemDto a, ProtoReader b)
        {
            int field;
            while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MarketItemDto(), b);
                            int num = (b.ReadInt32());
                            a.cfg_id = num;
                            break;
                        }

                    case 2:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MarketItemDto(), b);
                            int num = (b.ReadInt32());
                            a.has_buy_count_today = num;
                            break;
                        }

                    case 3:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MarketItemDto(), b);
                            int num = (b.ReadInt32());
                            a.price = num;
                            break;
                        }

                    case 4:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MarketItemDto(), b);
                            int num = (b.ReadInt32());
                            a.old_price = num;
                            break;
                        }

                    default:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MarketItemDto(), b);
                            b.AppendExtensionData(a);
                            break;
                        }
                }
            }

            if (a == null)
                ProtoReader.NoteObject(a = new MarketItemDto(), b);
            return a;
        }

        /// <summary>
        /// Writes each mail id as its own field 1 varint; this is the unpacked encoding. A list
        /// holding 3 and 5 produces two field-1 headers, each followed by one value.
        /// </summary>
        private static void Write(MarkMailsReadRequest a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MarkMailsReadRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MarkMailsReadRequest), a.GetType());
            }

            var mail_id = a.mail_id;
            if (mail_id != null)
            {
                foreach (var num in mail_id)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                    ProtoWriter.WriteInt32(num, b);
                }
            }

            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Accepts field 1 in both packed and unpacked form, so it can read data written by this
        /// Write or by a sender that packs repeated integers.
        /// </summary>
        private static MarkMailsReadRequest Read(MarkMailsReadRequest a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (a == null) ProtoReader.NoteObject(a = new MarkMailsReadRequest(), b);
                    var ints = a.mail_id;
                    if (ints == null) ints = new global::System.Collections.Generic.List<int>();
                    // The String wire type marks the packed form: one length-delimited block
                    // holding consecutive varints. For example, ids 3 and 5 arrive as one field-1
                    // block containing both numbers.
                    if (b.WireType == WireType.String)
                    {
                        var tokenPushedCount3 = ProtoReader.StartSubItem(b);

                        // HasSubValue keeps returning true until the bytes inside the packed block
                        // are used up, and EndSubItem then closes that block.
                        while (ProtoReader.HasSubValue(WireType.Variant, b))
                            ints.Add(b.ReadInt32());

                        ProtoReader.EndSubItem(tokenPushedCount3, b);
                    }
                    else
                    {
                        var num2 = num;

                        // The unpacked form: read the value for the header already consumed, then
                        // keep going while the next header is also field 1.
                        do
                        {
                            ints.Add(b.ReadInt32());
                        } while ((b.TryReadFieldHeader(num2)));
                    }
                }
                else
                {
                    if (a == null) ProtoReader.NoteObject(a = new MarkMailsReadRequest(), b);
                    b.AppendExtensionData(a);
                }
            }

            if (a == null) ProtoReader.NoteObject(a = new MarkMailsReadRequest(), b);
            return a;
        }

        /// <summary>
        /// Writes the result as field 1, always present, using the numbers 1, 2 and 3. For example,
        /// OPERATE_MAIL_RESULT_TYPE_PART_SUCCESS goes out as 2, and no member maps to 0.
        /// </summary>
        private static void Write(MarkMailsReadResponse a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MarkMailsReadResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MarkMailsReadResponse), a.GetType());
            }

            OperateMailResultType result = a.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // As with MailType, the wire number comes from this case table and not from the enum's
            // underlying value.
            switch (result)
            {
                case OperateMailResultType.OPERATE_MAIL_RESULT_TYPE_UNSPECIFIED:
                    {
                        ProtoWriter.WriteInt32(1, b);
                        break;
                    }

                case OperateMailResultType.OPERATE_MAIL_RESULT_TYPE_PART_SUCCESS:
                    {
                        ProtoWriter.WriteInt32(2, b);
                        break;
                    }

                case OperateMailResultType.OPERATE_MAIL_RESULT_TYPE_ALL_FAIL:
                    {
                        ProtoWriter.WriteInt32(3, b);
                        break;
                    }

                default:
                    {
                        ProtoWriter.ThrowEnumException(b, result);
                        break;
                    }
            }

            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Maps field 1 back through the inverse table: 1, 2 and 3 become the three result members.
        /// Any other number, including 0, triggers an enum exception.
        /// </summary>
        private static MarkMailsReadResponse Read(MarkMailsReadResponse a, ProtoReader b)
        {
            int field;
            while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MarkMailsReadResponse(), b);
                            int num = b.ReadInt32();
                            OperateMailResultType result;
                            switch (num)
                            {
                                case 1:
                                    {
                                        result = OperateMailResultType.OPERATE_MAIL_RESULT_TYPE_UNSPECIFIED;
                                        break;
                                    }

                                case 2:
                                    {
                                        result = OperateMailResultType.OPERATE_MAIL_RESULT_TYPE_PART_SUCCESS;
                                        break;
                                    }

                                case 3:
                                    {
                                        result = OperateMailResultType.OPERATE_MAIL_RESULT_TYPE_ALL_FAIL;
                                        break;
                                    }

                                default:
                                    {
                                        b.ThrowEnumException(typeof(OperateMailResultType), num);
                                        // This assignment gives result a definite value on the
                                        // throwing branch, as the compiler requires before the
                                        // assignment that follows the switch.
                                        result = default(OperateMailResultType);
                                        break;
                                    }
                            }
                            a.result = result;
                            break;
                        }

                    // Unknown field numbers create the object if needed and are kept as extension
                    // data.
                    default:
                        {
                            if (a == null)
                                ProtoReader.NoteObject(a = new MarkMailsReadResponse(), b);
                            b.AppendExtensionData(a);
                            break;
                        }
                }
            }

            // With no fields at all, the caller still gets a new instance rather than null.
            if (a == null)
                ProtoReader.NoteObject(a = new MarkMailsReadResponse(), b);
            return a;
        }

        /// <summary>
        /// Writes marry_id, engage_time and marry_scope unconditionally as fields 1, 4 and 5.
        /// main_player_info and other_player_info are nested fields 2 and 3, written only when
        /// non-null. Each guest is written as a separate nested field 6. Fields are emitted in
        /// ascending number order, 1 through 6, followed by extension data.
        /// </summary>
        private static void Write(MarryOrderDto a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MarryOrderDto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MarryOrderDto), a.GetType());
            }

            var marry_id = a.marry_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(marry_id, b);
            var main_player_info = a.main_player_info;
            // One token variable serves both nested writes. This works because each StartSubItem
            // is closed by its EndSubItem before the next one begins.
            SubItemToken subItemToken;

            if (main_player_info != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                // The nested player message is written by the matching Write overload between
                // these two calls, and its bytes become the length-prefixed body of field 2.
                subItemToken = ProtoWriter.StartSubItem(main_player_info, b);
                Write(main_player_info, b);
                ProtoWriter.EndSubItem(subItemToken, b);
            }

            var other_player_info = a.other_player_info;
            if (other_player_info != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                subItemToken = ProtoWriter.StartSubItem(other_player_info, b);
                Write(other_player_info, b);
                ProtoWriter.EndSubItem(subItemToken, b);
            }

            var engage_time = a.engage_time;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(engage_time, b);
            var marry_scope = a.marry_scope;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(marry_scope, b);
            var guest = a.guest;
            if (guest != null)
            {
                // Each guest must be non-null for the nested writer. A null or empty guest list
                // writes no field 6.
                foreach (var marryPlayerDto in guest)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, b);
                    SubItemToken subItemToken2 = ProtoWriter.StartSubItem(marryPlayerDto, b);
                    Write(marryPlayerDto, b);
                    ProtoWriter.EndSubItem(subItemToken2, b);
                }
            }

            // Any unknown fields captured on this object by an earlier read are appended after
            // field 6.
            ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
