/*
 * Serializes and deserializes a set of request and response messages in the protobuf wire format,
 * as static Write and Read overloads on the partial MessageSerializer type model. Each Write first
 * rejects any runtime subtype, then emits the known fields with fixed field numbers and wire
 * types. Nested DTOs are written as length-delimited sub-items by calling the matching Write
 * overload, and any unknown fields kept on the message are appended last. Each Read loops over
 * field headers until the current message ends, creating its target lazily, filling known fields
 * and storing everything else as extension data. Nested reads wrap a recursive Read between
 * StartSubItem and EndSubItem, so these overloads call one another and the DTO overloads of the
 * same class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer : TypeModel
    {
                /// <summary>
                /// Reads a message type that declares no fields, so every field found in the input
                /// is kept as extension data. The message argument may be null, and then an
                /// instance is created. An empty payload still yields a fresh, registered instance,
                /// so the method never returns null.
                /// </summary>
                private static GetQuickTeamApplicationListRequest Read(GetQuickTeamApplicationListRequest message, ProtoReader reader)
                {
                    int field;
                    // ReadFieldHeader returns the number of the next field, or zero once the
                    // current message or sub-item is exhausted, and that zero is what ends the
                    // loop. The same loop shape is used by every Read overload in this class.
                    while ((field = reader.ReadFieldHeader()) > 0)
                    {
                        // The instance is created only when a field actually arrives, so a message
                        // passed in by the caller is merged into rather than replaced. It must
                        // exist before AppendExtensionData, because that call needs an object to
                        // store the bytes on.
                        if (message == null)
                        {
                            GetQuickTeamApplicationListRequest instance = new GetQuickTeamApplicationListRequest();
                            // NoteObject registers the new instance with the reader as soon as it
                            // exists, before any of its fields are filled.
                            ProtoReader.NoteObject(instance, reader);
                            message = instance;
                        }
                        // Every field is unknown to this type, so its raw bytes are stored on the
                        // message, where the matching Write can emit them again through
                        // ProtoWriter.AppendExtensionData.
                        reader.AppendExtensionData(message);
                    }
                    // Reached when the input held no fields and no instance was passed in.
                    // Creating one here is why an empty input decodes to an empty message rather
                    // than to null.
                    if (message == null)
                    {
                        GetQuickTeamApplicationListRequest request2 = new GetQuickTeamApplicationListRequest();
                        ProtoReader.NoteObject(request2, reader);
                        message = request2;
                    }
                    return message;
                }

                /// <summary>
                /// Writes the team list response. Each element of team becomes its own occurrence
                /// of field 1, so a list of three DTOs produces three consecutive field-1 records
                /// in list order. A null list writes nothing for field 1, and an empty list writes
                /// nothing either.
                /// </summary>
                private static void Write(GetQuickTeamApplicationListResponse message, ProtoWriter writer)
                {
                    // Exact type check. An instance of a subclass is rejected through
                    // ThrowUnexpectedSubtype, because this routine knows only the fields of this
                    // exact type and would silently drop the subclass's data.
                    if (message.GetType() != typeof(GetQuickTeamApplicationListResponse))
                    {
                        TypeModel.ThrowUnexpectedSubtype(typeof(GetQuickTeamApplicationListResponse), message.GetType());
                    }
                    List<QuickApplicationTeamDto> team = message.team;
                    if (team != null)
                    {
                        // The list enumerator sits in a using block so that it is disposed even if
                        // a nested Write throws partway through the list.
                        using (List<QuickApplicationTeamDto>.Enumerator enumerator = team.GetEnumerator())
                        {
                            QuickApplicationTeamDto _dto;
                            while (enumerator.MoveNext())
                            {
                                _dto = enumerator.Current;
                                // WireType.String marks a length-delimited payload. The nested
                                // DTO's bytes follow, and the writer works out their length.
                                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                                // StartSubItem opens the length-prefixed region and returns a
                                // token. EndSubItem must later close it with that same token,
                                // after the nested Write, in strict nesting order.
                                SubItemToken token = ProtoWriter.StartSubItem(_dto, writer);
                                // Overload resolution picks the QuickApplicationTeamDto Write of
                                // this class, which writes the element's own fields inside the
                                // open sub-item.
                                Write(_dto, writer);
                                ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                    // Unknown fields captured by an earlier Read are written after all known
                    // fields, so a message that was read and then written again keeps them.
                    ProtoWriter.AppendExtensionData(message, writer);
                }

                /// <summary>
                /// Reads the team list response. Occurrences of field 1 are decoded as nested
                /// QuickApplicationTeamDto items, and any other field number goes to extension
                /// data. A null argument is allowed, and the result is never null.
                /// </summary>
                private static GetQuickTeamApplicationListResponse Read(GetQuickTeamApplicationListResponse message, ProtoReader reader)
                {
                    int field;
                    while ((field = reader.ReadFieldHeader()) > 0)
                    {
                        // Field 1 is the repeated team element, and each occurrence carries one
                        // length-delimited DTO.
                        if (field == 1)
                        {
                            // The instance is created lazily here as well, because field 1 may be
                            // the first field in the input.
                            if (message == null)
                            {
                                GetQuickTeamApplicationListResponse response = new GetQuickTeamApplicationListResponse();
                                ProtoReader.NoteObject(response, reader);
                                message = response;
                            }
                            // If the message already holds a list, decoded items are appended to
                            // it. If team is null, a new list is created for this run of elements
                            // instead.
                            List<QuickApplicationTeamDto> team = message.team;
                            if (team == null)
                            {
                                team = new List<QuickApplicationTeamDto>();
                            }
                            // The current field number is kept so that the do-while below can keep
                            // consuming adjacent elements that share it.
                            int fieldNumber = reader.FieldNumber;
                            // Example: for headers 1, 1, 1, 2 this loop reads three elements in
                            // one pass. TryReadFieldHeader(1) then sees field 2, does not consume
                            // it, and returns false, so the outer loop handles field 2 next. A
                            // later, non-adjacent occurrence of field 1 enters this branch again.
                            do
                            {
                                List<QuickApplicationTeamDto> dtoList = team;
                                // StartSubItem reads the length prefix and limits the reader to
                                // that element. Because of this limit, the nested Read's own
                                // header loop stops at the element's end instead of running on
                                // into the parent's fields.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes the DTO Read create a new instance for every
                                // element, rather than merging into an existing one.
                                QuickApplicationTeamDto team2 = Read((QuickApplicationTeamDto)null, reader);
                                // EndSubItem with the matching token restores the parent's read
                                // limit. Without it the reader would stay confined to the
                                // element's bytes.
                                ProtoReader.EndSubItem(token, reader);
                                // Elements are added in wire order, so list order follows the
                                // order of the records in the input.
                                dtoList.Add(team2);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // An unknown field may also be the first one seen, so the same lazy
                            // creation is repeated on this path.
                            if (message == null)
                            {
                                GetQuickTeamApplicationListResponse response2 = new GetQuickTeamApplicationListResponse();
                                ProtoReader.NoteObject(response2, reader);
                                message = response2;
                            }
                            // The unknown field's bytes are stored so that the message round-trips
                            // through Write without losing them.
                            reader.AppendExtensionData(message);
                        }
                    }
                    // The fallback for an empty input. The returned instance keeps whatever team
                    // value its constructor leaves.
                    if (message == null)
                    {
                        GetQuickTeamApplicationListResponse response3 = new GetQuickTeamApplicationListResponse();
                        ProtoReader.NoteObject(response3, reader);
                        message = response3;
                    }
                    return message;
                }

                /// <summary>
                /// Request with no declared fields. After the subtype check, only unknown fields
                /// captured by a previous Read are written, so a newly built instance produces no
                /// field records at all.
                /// </summary>
                private static void Write(GetQuickTeamInvitationListRequest message, ProtoWriter writer)
                {
                    // Same exact-type rule as the other Write overloads: a subclass instance makes
                    // ThrowUnexpectedSubtype throw instead of writing.
                    if (message.GetType() != typeof(GetQuickTeamInvitationListRequest))
                    {
                        TypeModel.ThrowUnexpectedSubtype(typeof(GetQuickTeamInvitationListRequest), message.GetType());
                    }
                    ProtoWriter.AppendExtensionData(message, writer);
                }

                /// <summary>
                /// Mirror of the field-less Read above. Every incoming field is kept as extension
                /// data, and a null argument with empty input resolves to a new registered
                /// instance.
                /// </summary>
                private static GetQuickTeamInvitationListRequest Read(GetQuickTeamInvitationListRequest message, ProtoReader reader)
                {
                    int field;
                    while ((field = reader.ReadFieldHeader()) > 0)
                    {
                        // Creation waits until a field appears, so a caller-supplied message stays
                        // the target and is only extended.
                        if (message == null)
                        {
                            GetQuickTeamInvitationListRequest request = new GetQuickTeamInvitationListRequest();
                            ProtoReader.NoteObject(request, reader);
                            message = request;
                        }
                        // Unknown field bytes are kept for Write to emit again.
                        reader.AppendExtensionData(message);
                    }
                    // Guarantees a non-null result when the input had no fields.
                    if (message == null)
                    {
                        GetQuickTeamInvitationListRequest request2 = new GetQuickTeamInvitationListRequest();
                        ProtoReader.NoteObject(request2, reader);
                        message = request2;
                    }
                    return message;
                }

                /// <summary>
                /// Writes the invitation list response. Each entry of player becomes one occurrence
                /// of field 1, written as a length-delimited sub-item in list order. A null or
                /// empty list contributes nothing.
                /// </summary>
                private static void Write(GetQuickTeamInvitationListResponse message, ProtoWriter writer)
                {
                    // A runtime subtype is rejected before anything is written for this message.
                    if (message.GetType() != typeof(GetQuickTeamInvitationListResponse))
                    {
                        TypeModel.ThrowUnexpectedSubtype(typeof(GetQuickTeamInvitationListResponse), message.GetType());
                    }
                    List<QuickInvitationPlayerDto> player = message.player;
                    if (player != null)
                    {
                        // The enumerator is disposed through using even when a nested Write fails.
                        using (List<QuickInvitationPlayerDto>.Enumerator enumerator = player.GetEnumerator())
                        {
                            QuickInvitationPlayerDto _dto;
                            while (enumerator.MoveNext())
                            {
                                _dto = enumerator.Current;
                                // Header first, then the sub-item. The header announces a
                                // length-delimited payload for field 1.
                                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                                // The token from StartSubItem must be handed back to EndSubItem
                                // after the nested Write, in nesting order.
                                SubItemToken token = ProtoWriter.StartSubItem(_dto, writer);
                                // Dispatches to the QuickInvitationPlayerDto overload, which
                                // writes that DTO's own fields.
                                Write(_dto, writer);
                                ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                    // Captured unknown fields are emitted after the known ones.
                    ProtoWriter.AppendExtensionData(message, writer);
                }

                /// <summary>
                /// Reads the invitation list response. Runs of field 1 are decoded into
                /// QuickInvitationPlayerDto items, and other fields are kept as extension data.
                /// </summary>
                private static GetQuickTeamInvitationListResponse Read(GetQuickTeamInvitationListResponse message, ProtoReader reader)
                {
                    int field;
                    while ((field = reader.ReadFieldHeader()) > 0)
                    {
                        if (field == 1)
                        {
                            // Created on the first field, so a caller-supplied message is merged
                            // into instead of being replaced.
                            if (message == null)
                            {
                                GetQuickTeamInvitationListResponse response = new GetQuickTeamInvitationListResponse();
                                ProtoReader.NoteObject(response, reader);
                                message = response;
                            }
                            // An existing list receives the new items. A null list is replaced by
                            // a new local list for this run.
                            List<QuickInvitationPlayerDto> player = message.player;
                            if (player == null)
                            {
                                player = new List<QuickInvitationPlayerDto>();
                            }
                            // The field number of the run is kept for TryReadFieldHeader, which
                            // only consumes a following header when it carries this same number.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                List<QuickInvitationPlayerDto> dtoList = player;
                                // The reader is limited to the element's length, so the nested
                                // Read stops at the element boundary.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // A null argument means each element gets a new DTO instance.
                                QuickInvitationPlayerDto player2 = Read((QuickInvitationPlayerDto)null, reader);
                                // Restores the parent's read limit before the next header is
                                // checked.
                                ProtoReader.EndSubItem(token, reader);
                                dtoList.Add(player2);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Lazy creation on the unknown-field path, for input whose first field
                            // is not field 1.
                            if (message == null)
                            {
                                GetQuickTeamInvitationListResponse response2 = new GetQuickTeamInvitationListResponse();
                                ProtoReader.NoteObject(response2, reader);
                                message = response2;
                            }
                            // Unknown fields are stored rather than dropped.
                            reader.AppendExtensionData(message);
                        }
                    }
                    // An empty input still yields a registered, non-null message.
                    if (message == null)
                    {
                        GetQuickTeamInvitationListResponse response3 = new GetQuickTeamInvitationListResponse();
                        ProtoReader.NoteObject(response3, reader);
                        message = response3;
                    }
                    return message;
                }

                /// <summary>
                /// Writes male as field 1 with varint encoding. It is always written, even when
                /// false: false produces the header followed by a single 0 byte, and true a single
                /// 1 byte.
                /// </summary>
                private static void Write(GetRandomNameRequest message, ProtoWriter writer)
                {
                    // Rejects subclasses before any bytes are written.
                    if (message.GetType() != typeof(GetRandomNameRequest))
                    {
                        TypeModel.ThrowUnexpectedSubtype(typeof(GetRandomNameRequest), message.GetType());
                    }
                    bool male = message.male;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(male, writer);
                    // Extension data follows field 1, so unknown fields from an earlier Read are
                    // written back out.
                    ProtoWriter.AppendExtensionData(message, writer);
                }

                /// <summary>
                /// Reads field 1 into male and keeps any other field as extension data. A null
                /// argument is allowed.
                /// </summary>
                private static GetRandomNameRequest Read(GetRandomNameRequest message, ProtoReader reader)
                {
                    int field;
                    while ((field = reader.ReadFieldHeader()) > 0)
                    {
                        if (field == 1)
                        {
                            // The instance is created on the first field-1 record if none was
                            // passed in.
                            if (message == null)
                            {
                                GetRandomNameRequest response = new GetRandomNameRequest();
                                ProtoReader.NoteObject(response, reader);
                                message = response;
                            }
                            // ReadBoolean decodes the varint. If field 1 occurs more than once,
                            // each occurrence overwrites male, so the last one wins.
                            message.male = reader.ReadBoolean();
                        }
                        else
                        {
                            // An unknown field can arrive before field 1, so creation is repeated
                            // on this path.
                            if (message == null)
                            {
                                GetRandomNameRequest request2 = new GetRandomNameRequest();
                                ProtoReader.NoteObject(request2, reader);
                                message = request2;
                            }
                            // Unknown bytes are kept on the message for a later Write.
                            reader.AppendExtensionData(message);
                        }
                    }
                    // With empty input, male keeps the value the constructor gives it, because no
                    // field set it.
                    if (message == null)
                    {
                        GetRandomNameRequest request = new GetRandomNameRequest();
                        ProtoReader.NoteObject(request, reader);
                        message = request;
                    }
                    return message;
                }

                /// <summary>
                /// Writes name as field 1 only when it is non-null. An empty string is still
                /// written, as a zero-length field, because only null is skipped.
                /// </summary>
                private static void Write(GetRandomNameResponse message, ProtoWriter writer)
                {
                    // Exact-type check before writing.
                    if (message.GetType() != typeof(GetRandomNameResponse))
                    {
                        TypeModel.ThrowUnexpectedSubtype(typeof(GetRandomNameResponse), message.GetType());
                    }
                    string name = message.name;
                    if (name != null)
                    {
                        // A string is length-delimited, so the header uses WireType.String, and
                        // WriteString adds the length and the encoded bytes.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        ProtoWriter.WriteString(name, writer);
                    }
                    // Unknown fields are appended after name.
                    ProtoWriter.AppendExtensionData(message, writer);
                }

                /// <summary>
                /// Reads name from field 1 and keeps the other fields as extension data. Repeated
                /// occurrences of field 1 overwrite each other, so the last non-null one wins.
                /// </summary>
                private static GetRandomNameResponse Read(GetRandomNameResponse message, ProtoReader reader)
                {
                    int field;
                    while ((field = reader.ReadFieldHeader()) > 0)
                    {
                        if (field == 1)
                        {
                            // The instance is created on demand when field 1 is the first field
                            // seen.
                            if (message == null)
                            {
                                GetRandomNameResponse response = new GetRandomNameResponse();
                                ProtoReader.NoteObject(response, reader);
                                message = response;
                            }
                            string str = reader.ReadString();
                            // A null result from ReadString leaves the existing name untouched
                            // instead of clearing it.
                            if (str != null)
                            {
                                message.name = str;
                            }
                        }
                        else
                        {
                            // Lazy creation for a message whose first field is unknown.
                            if (message == null)
                            {
                                GetRandomNameResponse response2 = new GetRandomNameResponse();
                                ProtoReader.NoteObject(response2, reader);
                                message = response2;
                            }
                            // The unknown field is stored rather than dropped.
                            reader.AppendExtensionData(message);
                        }
                    }
                    // Returns a registered instance even for empty input.
                    if (message == null)
                    {
                        GetRandomNameResponse response3 = new GetRandomNameResponse();
                        ProtoReader.NoteObject(response3, reader);
                        message = response3;
                    }
                    return message;
                }

                /// <summary>
                /// Writes rank_type as field 1, mapping each RankType member to an explicit wire
                /// number through a switch rather than a cast. Example: RankType_SumCombatProperty
                /// is written as 11. Only the nine listed members can be written, and no case
                /// produces 8, 9 or 10.
                /// </summary>
                private static void Write(GetRankInfoRequest message, ProtoWriter writer)
                {
                    if (message.GetType() != typeof(GetRankInfoRequest))
                    {
                        TypeModel.ThrowUnexpectedSubtype(typeof(GetRankInfoRequest), message.GetType());
                    }
                    // The field is always written, because an enum has no null. The value is
                    // copied once so that the switch and the error path both use the same value.
                    RankType rank_type = message.rank_type;
                    // The header is written before the switch, so an unmapped value raises after
                    // the header is already in the writer's output.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    switch (rank_type)
                    {
                        // Each case writes the same number that the Read below maps back, so a
                        // value survives a round trip. Example: RankType_ChapterStar is written as
                        // 2 and read back from 2.
                        case RankType.RankType_Level:
                            ProtoWriter.WriteInt32(1, writer);
                            break;

                        case RankType.RankType_ChapterStar:
                            ProtoWriter.WriteInt32(2, writer);
                            break;

                        case RankType.RankType_PlayerGuildLevel:
                            ProtoWriter.WriteInt32(3, writer);
                            break;

                        case RankType.RankType_PlayerGuildAdvance:
                            ProtoWriter.WriteInt32(4, writer);
                            break;

                        case RankType.RankType_BattleScore:
                            ProtoWriter.WriteInt32(5, writer);
                            break;

                        case RankType.RankType_GlamourForMan:
                            ProtoWriter.WriteInt32(6, writer);
                            break;

                        case RankType.RankType_GlamourForWomen:
                            ProtoWriter.WriteInt32(7, writer);
                            break;

                        case RankType.RankType_SumCombatProperty:
                            ProtoWriter.WriteInt32(11, writer);
                            break;

                        case RankType.RankType_FashionCombat:
                            ProtoWriter.WriteInt32(12, writer);
                            break;

                        default:
                            // Any RankType value outside the nine cases, including an undefined
                            // numeric value cast to the enum, goes to ThrowEnumException instead
                            // of being written.
                            ProtoWriter.ThrowEnumException(writer, rank_type);
                            break;
                    }
                    // Extension data is appended after the enum field.
                    ProtoWriter.AppendExtensionData(message, writer);
                }

                /// <summary>
                /// Reads field 1 and maps its wire number back to a RankType member, using the
                /// reverse of the Write table. Unknown field numbers go to extension data, and the
                /// method never returns null.
                /// </summary>
                private static GetRankInfoRequest Read(GetRankInfoRequest message, ProtoReader reader)
                {
                    // The local lives outside the loop and starts at default(RankType). Each
                    // field-1 record assigns it before it is stored, so a repeated field 1 ends
                    // with the last decoded value.
                    RankType type = default(RankType);
                    int field;
                    while ((field = reader.ReadFieldHeader()) > 0)
                    {
                        if (field == 1)
                        {
                            // The instance is created on the first field-1 record when none was
                            // passed in.
                            if (message == null)
                            {
                                GetRankInfoRequest request = new GetRankInfoRequest();
                                ProtoReader.NoteObject(request, reader);
                                message = request;
                            }
                            // The raw wire number is read as Int32 before mapping, so unknown
                            // numbers can be detected rather than cast blindly.
                            int raw = reader.ReadInt32();
                            // Example: a raw value of 12 skips case 1, falls to default, passes
                            // through the else-if chain and becomes RankType_FashionCombat.
                            switch (raw)
                            {
                                case 1:
                                    type = RankType.RankType_Level;
                                    break;

                                default:
                                    // The members numbered 2 through 7 and 11 and 12 are matched
                                    // here one by one, in the same order as the Write switch.
                                    if (raw == 2)
                                    {
                                        type = RankType.RankType_ChapterStar;
                                    }
                                    else if (raw == 3)
                                    {
                                        type = RankType.RankType_PlayerGuildLevel;
                                    }
                                    else if (raw == 4)
                                    {
                                        type = RankType.RankType_PlayerGuildAdvance;
                                    }
                                    else if (raw == 5)
                                    {
                                        type = RankType.RankType_BattleScore;
                                    }
                                    else if (raw == 6)
                                    {
                                        type = RankType.RankType_GlamourForMan;
                                    }
                                    else if (raw == 7)
                                    {
                                        type = RankType.RankType_GlamourForWomen;
                                    }
                                    else if (raw == 11)
                                    {
                                        type = RankType.RankType_SumCombatProperty;
                                    }
                                    else if (raw == 12)
                                    {
                                        type = RankType.RankType_FashionCombat;
                                    }
                                    else
                                    {
                                        // A number outside the mapped set, such as 8, is reported
                                        // through ThrowEnumException instead of being stored as a
                                        // raw value.
                                        reader.ThrowEnumException(typeof(RankType), raw);
                                    }
                                    break;
                            }
                            // The decoded member is stored on the message. A later field-1 record
                            // replaces it.
                            message.rank_type = type;
                            // Returns to the header loop. Without it, the field-1 record would
                            // also fall into the extension-data path below.
                            continue;
                        }
                        // Reached only for field numbers other than 1, because field 1 always
                        // continues above.
                        if (message == null)
                        {
                            GetRankInfoRequest request2 = new GetRankInfoRequest();
                            ProtoReader.NoteObject(request2, reader);
                            message = request2;
                        }
                        // The unknown field is kept as extension data.
                        reader.AppendExtensionData(message);
                    }
                    // An empty input leaves rank_type at whatever value the constructor gives it.
                    if (message == null)
                    {
                        GetRankInfoRequest request3 = new GetRankInfoRequest();
                        ProtoReader.NoteObject(request3, reader);
                        message = request3;
                    }
                    return message;
                }

                /// <summary>
                /// Writes nine fields in numeric order. Eight are repeated lists of nested DTOs, at
                /// numbers 1 to 4 and 6 to 9, and my_rank is a single nested message at number 5.
                /// Each list element becomes its own length-delimited record, and a null list or a
                /// null my_rank is skipped.
                /// </summary>
                private static void Write(GetRankInfoResponse message, ProtoWriter writer)
                {
                    if (message.GetType() != typeof(GetRankInfoResponse))
                    {
                        TypeModel.ThrowUnexpectedSubtype(typeof(GetRankInfoResponse), message.GetType());
                    }
                    List<RankByLevelDto> rank_by_level = message.rank_by_level;
                    // One token variable serves every sub-item. Reusing it is valid because each
                    // sub-item is closed by EndSubItem before the next one is opened.
                    SubItemToken token;
                    if (rank_by_level != null)
                    {
                        // Field 1: each RankByLevelDto is written through its own Write overload
                        // inside a sub-item.
                        using (List<RankByLevelDto>.Enumerator enumerator = rank_by_level.GetEnumerator())
                        {
                            RankByLevelDto _dto;
                            while (enumerator.MoveNext())
                            {
                                _dto = enumerator.Current;
                                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                                token = ProtoWriter.StartSubItem(_dto, writer);
                                Write(_dto, writer);
                                ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                    List<RankByChapterStarDto> rank_by_chapter_star = message.rank_by_chapter_star;
                    if (rank_by_chapter_star != null)
                    {
                        // Field 2: the rank_by_chapter_star elements, with the same pattern of
                        // header, StartSubItem, nested Write and EndSubItem.
                        using (List<RankByChapterStarDto>.Enumerator enumerator2 = rank_by_chapter_star.GetEnumerator())
                        {
                            RankByChapterStarDto _dto2;
                            while (enumerator2.MoveNext())
                            {
                                _dto2 = enumerator2.Current;
                                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                                token = ProtoWriter.StartSubItem(_dto2, writer);
                                Write(_dto2, writer);
                                ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                    List<RankByGuildLevelDto> rank_by_guild_level = message.rank_by_guild_level;
                    if (rank_by_guild_level != null)
                    {
                        // Field 3: the rank_by_guild_level elements.
                        using (List<RankByGuildLevelDto>.Enumerator enumerator3 = rank_by_guild_level.GetEnumerator())
                        {
                            RankByGuildLevelDto _dto3;
                            while (enumerator3.MoveNext())
                            {
                                _dto3 = enumerator3.Current;
                                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                                token = ProtoWriter.StartSubItem(_dto3, writer);
                                Write(_dto3, writer);
                                ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                    List<RankByGuildAdvanceDto> rank_by_guild_advance = message.rank_by_guild_advance;
                    if (rank_by_guild_advance != null)
                    {
                        // Field 4: the rank_by_guild_advance elements.
                        using (List<RankByGuildAdvanceDto>.Enumerator enumerator4 = rank_by_guild_advance.GetEnumerator())
                        {
                            RankByGuildAdvanceDto _dto4;
                            while (enumerator4.MoveNext())
                            {
                                _dto4 = enumerator4.Current;
                                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                                token = ProtoWriter.StartSubItem(_dto4, writer);
                                Write(_dto4, writer);
                                ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                    // Field 5 is a single nested message. It is written once when non-null, and
                    // nothing is written for it when null.
                    MyRankDto my_rank = message.my_rank;
                    if (my_rank != null)
                    {
                        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                        // The token is reassigned here. The previous sub-item has already been
                        // closed, so nesting stays correct.
                        token = ProtoWriter.StartSubItem(my_rank, writer);
                        Write(my_rank, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                    List<RankByBattleScoreDto> rank_by_battle_scroe = message.rank_by_battle_scroe;
                    if (rank_by_battle_scroe != null)
                    {
                        // Field 6: the rank_by_battle_scroe elements.
                        using (List<RankByBattleScoreDto>.Enumerator enumerator5 = rank_by_battle_scroe.GetEnumerator())
                        {
                            RankByBattleScoreDto _dto5;
                            while (enumerator5.MoveNext())
                            {
                                _dto5 = enumerator5.Current;
                                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                                token = ProtoWriter.StartSubItem(_dto5, writer);
                                Write(_dto5, writer);
                                ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                    List<RankByGlamourForManDto> rank_by_glamour_man = message.rank_by_glamour_man;
                    if (rank_by_glamour_man != null)
                    {
                        // Field 7: the rank_by_glamour_man elements.
                        using (List<RankByGlamourForManDto>.Enumerator enumerator6 = rank_by_glamour_man.GetEnumerator())
                        {
                            RankByGlamourForManDto _dto6;
                            while (enumerator6.MoveNext())
                            {
                                _dto6 = enumerator6.Current;
                                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                                token = ProtoWriter.StartSubItem(_dto6, writer);
                                Write(_dto6, writer);
                                ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                    List<RankByGlamourForWomenDto> rank_by_glamour_women = message.rank_by_glamour_women;
                    if (rank_by_glamour_women != null)
                    {
                        // Field 8: the rank_by_glamour_women elements.
                        using (List<RankByGlamourForWomenDto>.Enumerator enumerator7 = rank_by_glamour_women.GetEnumerator())
                        {
                            RankByGlamourForWomenDto _dto7;
                            while (enumerator7.MoveNext())
                            {
                                _dto7 = enumerator7.Current;
                                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                                token = ProtoWriter.StartSubItem(_dto7, writer);
                                Write(_dto7, writer);
                                ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                    List<RankBySumCombatPropertyDto> rank_by_combat_value = message.rank_by_combat_value;
                    if (rank_by_combat_value != null)
                    {
                        // Field 9: the rank_by_combat_value elements, each a
                        // RankBySumCombatPropertyDto.
                        using (List<RankBySumCombatPropertyDto>.Enumerator enumerator8 = rank_by_combat_value.GetEnumerator())
                        {
                            RankBySumCombatPropertyDto _dto8;
                            while (enumerator8.MoveNext())
                            {
                                _dto8 = enumerator8.Current;
                                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                                token = ProtoWriter.StartSubItem(_dto8, writer);
                                Write(_dto8, writer);
                                ProtoWriter.EndSubItem(token, writer);
                            }
                        }
                    }
                    // Unknown fields captured by Read are written after all nine known fields.
                    ProtoWriter.AppendExtensionData(message, writer);
                }

                /// <summary>
                /// Reads the rank response through a switch on the field number. Fields 1 to 4 and
                /// 6 to 9 each decode a run of adjacent elements of one list type, and field 5
                /// merges into the single my_rank object. Any other number falls through to
                /// extension data.
                /// </summary>
                private static GetRankInfoResponse Read(GetRankInfoResponse message, ProtoReader reader)
                {
                    int field;
                    while ((field = reader.ReadFieldHeader()) > 0)
                    {
                        // These locals are declared once, outside the switch, and are shared by
                        // several cases. The cases that use them assign them before reading them.
                        List<RankByLevelDto> rankByLevel;
                        int fieldNumber;
                        SubItemToken token;
                        MyRankDto dto;
                        // Every matched case ends with continue, so only unmatched field numbers
                        // reach the extension-data code after the switch.
                        switch (field)
                        {
                            case 1:
                            {
                                // Each case creates the message lazily, because any of the fields
                                // may be the first one in the input.
                                if (message == null)
                                {
                                    GetRankInfoResponse response = new GetRankInfoResponse();
                                    ProtoReader.NoteObject(response, reader);
                                    message = response;
                                }
                                // Existing list elements are kept and new ones appended. When
                                // rank_by_level is null, a new list is created for this run.
                                rankByLevel = message.rank_by_level;
                                if (rankByLevel == null)
                                {
                                    rankByLevel = new List<RankByLevelDto>();
                                }
                                // The run's field number lets TryReadFieldHeader consume only the
                                // following records that carry the same number.
                                fieldNumber = reader.FieldNumber;
                                do
                                {
                                    List<RankByLevelDto> list2 = rankByLevel;
                                    // Limits the reader to one element's bytes, so the nested Read
                                    // stops at the element boundary.
                                    token = ProtoReader.StartSubItem(reader);
                                    // A null argument gives every element a new instance.
                                    RankByLevelDto item = Read((RankByLevelDto)null, reader);
                                    // Restores the parent's read limit before the next header is
                                    // examined.
                                    ProtoReader.EndSubItem(token, reader);
                                    list2.Add(item);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                                // Skips the extension-data code below, which is reserved for
                                // unmatched numbers.
                                continue;
                            }
                            case 2:
                            {
                                if (message == null)
                                {
                                    GetRankInfoResponse response2 = new GetRankInfoResponse();
                                    ProtoReader.NoteObject(response2, reader);
                                    message = response2;
                                }
                                // Field 2: the same run-reading pattern for rank_by_chapter_star.
                                List<RankByChapterStarDto> rankByChapterStar = message.rank_by_chapter_star;
                                if (rankByChapterStar == null)
                                {
                                    rankByChapterStar = new List<RankByChapterStarDto>();
                                }
                                fieldNumber = reader.FieldNumber;
                                do
                                {
                                    List<RankByChapterStarDto> list3 = rankByChapterStar;
                                    token = ProtoReader.StartSubItem(reader);
                                    // Each chapter-star element is decoded by its own Read
                                    // overload, starting from a new instance.
                                    RankByChapterStarDto dto3 = Read((RankByChapterStarDto)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    list3.Add(dto3);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                                continue;
                            }
                            case 3:
                            {
                                if (message == null)
                                {
                                    GetRankInfoResponse response3 = new GetRankInfoResponse();
                                    ProtoReader.NoteObject(response3, reader);
                                    message = response3;
                                }
                                // Field 3: the same pattern for rank_by_guild_level.
                                List<RankByGuildLevelDto> rankByGuildLevel = message.rank_by_guild_level;
                                if (rankByGuildLevel == null)
                                {
                                    rankByGuildLevel = new List<RankByGuildLevelDto>();
                                }
                                fieldNumber = reader.FieldNumber;
                                do
                                {
                                    List<RankByGuildLevelDto> list4 = rankByGuildLevel;
                                    token = ProtoReader.StartSubItem(reader);
                                    RankByGuildLevelDto dto4 = Read((RankByGuildLevelDto)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    list4.Add(dto4);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                                continue;
                            }
                            case 4:
                            {
                                if (message == null)
                                {
                                    GetRankInfoResponse response4 = new GetRankInfoResponse();
                                    ProtoReader.NoteObject(response4, reader);
                                    message = response4;
                                }
                                // Field 4: the same pattern for rank_by_guild_advance.
                                List<RankByGuildAdvanceDto> rankByGuildAdvance = message.rank_by_guild_advance;
                                if (rankByGuildAdvance == null)
                                {
                                    rankByGuildAdvance = new List<RankByGuildAdvanceDto>();
                                }
                                fieldNumber = reader.FieldNumber;
                                do
                                {
                                    List<RankByGuildAdvanceDto> list5 = rankByGuildAdvance;
                                    token = ProtoReader.StartSubItem(reader);
                                    RankByGuildAdvanceDto dto5 = Read((RankByGuildAdvanceDto)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    list5.Add(dto5);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                                continue;
                            }
                            case 5:
                            {
                                if (message == null)
                                {
                                    GetRankInfoResponse response5 = new GetRankInfoResponse();
                                    ProtoReader.NoteObject(response5, reader);
                                    message = response5;
                                }
                                // Field 5 passes the current my_rank into the nested Read, so
                                // repeated occurrences of field 5 merge into one object, as
                                // protobuf requires for embedded messages. If my_rank is null, the
                                // nested Read creates a new one.
                                dto = message.my_rank;
                                // A single nested message still needs its sub-item boundary, so
                                // the DTO's header loop ends at its own length.
                                token = ProtoReader.StartSubItem(reader);
                                MyRankDto dto6 = Read(dto, reader);
                                ProtoReader.EndSubItem(token, reader);
                                MyRankDto dto2 = dto6;
                                // The result is stored only when it is non-null.
                                if (dto2 != null)
                                {
                                    message.my_rank = dto2;
                                }
                                continue;
                            }
                            case 6:
                            {
                                if (message == null)
                                {
                                    GetRankInfoResponse response6 = new GetRankInfoResponse();
                                    ProtoReader.NoteObject(response6, reader);
                                    message = response6;
                                }
                                // Field 6: the same run-reading pattern for rank_by_battle_scroe.
                                List<RankByBattleScoreDto> rankByBattleScroe = message.rank_by_battle_scroe;
                                if (rankByBattleScroe == null)
                                {
                                    rankByBattleScroe = new List<RankByBattleScoreDto>();
                                }
                                fieldNumber = reader.FieldNumber;
                                do
                                {
                                    List<RankByBattleScoreDto> list6 = rankByBattleScroe;
                                    token = ProtoReader.StartSubItem(reader);
                                    RankByBattleScoreDto dto7 = Read((RankByBattleScoreDto)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    list6.Add(dto7);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                                continue;
                            }
                            case 7:
                            {
                                if (message == null)
                                {
                                    GetRankInfoResponse response7 = new GetRankInfoResponse();
                                    ProtoReader.NoteObject(response7, reader);
                                    message = response7;
                                }
                                // Field 7: the same pattern for rank_by_glamour_man.
                                List<RankByGlamourForManDto> rankByGlamourMan = message.rank_by_glamour_man;
                                if (rankByGlamourMan == null)
                                {
                                    rankByGlamourMan = new List<RankByGlamourForManDto>();
                                }
                                fieldNumber = reader.FieldNumber;
                                do
                                {
                                    List<RankByGlamourForManDto> list7 = rankByGlamourMan;
                                    token = ProtoReader.StartSubItem(reader);
                                    RankByGlamourForManDto dto8 = Read((RankByGlamourForManDto)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    list7.Add(dto8);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                                continue;
                            }
                            case 8:
                            {
                                if (message == null)
                                {
                                    GetRankInfoResponse response8 = new GetRankInfoResponse();
                                    ProtoReader.NoteObject(response8, reader);
                                    message = response8;
                                }
                                // Field 8: the same pattern for rank_by_glamour_women.
                                List<RankByGlamourForWomenDto> rankByGlamourWomen = message.rank_by_glamour_women;
                                if (rankByGlamourWomen == null)
                                {
                                    rankByGlamourWomen = new List<RankByGlamourForWomenDto>();
                                }
                                fieldNumber = reader.FieldNumber;
                                do
                                {
                                    List<RankByGlamourForWomenDto> list8 = rankByGlamourWomen;
                                    token = ProtoReader.StartSubItem(reader);
                                    RankByGlamourForWomenDto dto9 = Read((RankByGlamourForWomenDto)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    list8.Add(dto9);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                                continue;
                            }
                            case 9:
                            {
                                if (message == null)
                                {
                                    GetRankInfoResponse response9 = new GetRankInfoResponse();
                                    ProtoReader.NoteObject(response9, reader);
                                    message = response9;
                                }
                                // Field 9: the same pattern for rank_by_combat_value, whose
                                // elements are RankBySumCombatPropertyDto.
                                List<RankBySumCombatPropertyDto> rankByCombatValue = message.rank_by_combat_value;
                                if (rankByCombatValue == null)
                                {
                                    rankByCombatValue = new List<RankBySumCombatPropertyDto>();
                                }
                                fieldNumber = reader.FieldNumber;
                                do
                                {
                                    List<RankBySumCombatPropertyDto> list9 = rankByCombatValue;
                                    token = ProtoReader.StartSubItem(reader);
                                    RankBySumCombatPropertyDto dto10 = Read((RankBySumCombatPropertyDto)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    list9.Add(dto10);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                                continue;
                            }
                        }
                        // Reached for any field number outside 1 to 9, including when it is the
                        // first field seen.
                        if (message == null)
                        {
                            GetRankInfoResponse response10 = new GetRankInfoResponse();
                            ProtoReader.NoteObject(response10, reader);
                            message = response10;
                        }
                        // The unknown field is stored so that it survives a later Write.
                        reader.AppendExtensionData(message);
                    }
                    // An empty input returns a registered instance whose lists and my_rank keep
                    // their constructed values.
                    if (message == null)
                    {
                        GetRankInfoResponse response11 = new GetRankInfoResponse();
                        ProtoReader.NoteObject(response11, reader);
                        message = response11;
                    }
                    return message;
                }

                /// <summary>
                /// Request with no declared fields. Only unknown fields captured by an earlier Read
                /// are emitted after the subtype check.
                /// </summary>
                private static void Write(GetRealPvpInfoRequest message, ProtoWriter writer)
                {
                    if (message.GetType() != typeof(GetRealPvpInfoRequest))
                    {
                        TypeModel.ThrowUnexpectedSubtype(typeof(GetRealPvpInfoRequest), message.GetType());
                    }
                    ProtoWriter.AppendExtensionData(message, writer);
                }

                /// <summary>
                /// Field-less Read: every field goes to extension data, and a result is always
                /// produced, even for empty input.
                /// </summary>
                private static GetRealPvpInfoRequest Read(GetRealPvpInfoRequest message, ProtoReader reader)
                {
                    int field;
                    while ((field = reader.ReadFieldHeader()) > 0)
                    {
                        // Creation is deferred to the first field, so a caller-supplied message is
                        // extended rather than replaced.
                        if (message == null)
                        {
                            GetRealPvpInfoRequest request = new GetRealPvpInfoRequest();
                            ProtoReader.NoteObject(request, reader);
                            message = request;
                        }
                        reader.AppendExtensionData(message);
                    }
                    // Fallback creation when there was neither input nor an argument.
                    if (message == null)
                    {
                        GetRealPvpInfoRequest request2 = new GetRealPvpInfoRequest();
                        ProtoReader.NoteObject(request2, reader);
                        message = request2;
                    }
                    return message;
                }

                /// <summary>
                /// Writes info as a single nested message in field 1, length-delimited, when
                /// non-null. A null info writes nothing for field 1.
                /// </summary>
                private static void Write(GetRealPvpInfoResponse message, ProtoWriter writer)
                {
                    if (message.GetType() != typeof(GetRealPvpInfoResponse))
                    {
                        TypeModel.ThrowUnexpectedSubtype(typeof(GetRealPvpInfoResponse), message.GetType());
                    }
                    RealPvpInfoDto info = message.info;
                    if (info != null)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        // The sub-item token must be closed after the nested Write, in nesting
                        // order.
                        SubItemToken token = ProtoWriter.StartSubItem(info, writer);
                        // Resolves to the RealPvpInfoDto overload, which writes the nested fields.
                        Write(info, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                    // Extension data is appended last.
                    ProtoWriter.AppendExtensionData(message, writer);
                }

                /// <summary>
                /// Reads info from field 1 by merging into any existing info. The switch has only
                /// case 1, so every other field number reaches the extension-data code after it.
                /// </summary>
                private static GetRealPvpInfoResponse Read(GetRealPvpInfoResponse message, ProtoReader reader)
                {
                    int field;
                    while ((field = reader.ReadFieldHeader()) > 0)
                    {
                        switch (field)
                        {
                            case 1:
                            {
                                if (message == null)
                                {
                                    GetRealPvpInfoResponse response = new GetRealPvpInfoResponse();
                                    ProtoReader.NoteObject(response, reader);
                                    message = response;
                                }
                                // The existing info is passed in, so a repeated field 1 merges
                                // into the same object instead of replacing it. If info is null,
                                // the nested Read creates one.
                                RealPvpInfoDto info = message.info;
                                // Bounds the nested Read to this field's length so that it cannot
                                // consume the parent's remaining fields.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                RealPvpInfoDto dto2 = Read(info, reader);
                                ProtoReader.EndSubItem(token, reader);
                                RealPvpInfoDto dto = dto2;
                                // Only a non-null result replaces the stored info.
                                if (dto != null)
                                {
                                    message.info = dto;
                                }
                                // Skips the extension-data path, which is only for unmatched
                                // numbers.
                                continue;
                            }
                        }
                        // Reached for field numbers other than 1, and creates the message if this
                        // is the first field.
                        if (message == null)
                        {
                            GetRealPvpInfoResponse response3 = new GetRealPvpInfoResponse();
                            ProtoReader.NoteObject(response3, reader);
                            message = response3;
                        }
                        // The unknown field is kept as extension data.
                        reader.AppendExtensionData(message);
                    }
                    // Guarantees a non-null return for empty input.
                    if (message == null)
                    {
                        GetRealPvpInfoResponse response4 = new GetRealPvpInfoResponse();
                        ProtoReader.NoteObject(response4, reader);
                        message = response4;
                    }
                    return message;
                }

                /// <summary>
                /// Field-less request: the subtype check, then only captured unknown fields are
                /// written.
                /// </summary>
                private static void Write(GetRealPvpStateRequest message, ProtoWriter writer)
                {
                    if (message.GetType() != typeof(GetRealPvpStateRequest))
                    {
                        TypeModel.ThrowUnexpectedSubtype(typeof(GetRealPvpStateRequest), message.GetType());
                    }
                    ProtoWriter.AppendExtensionData(message, writer);
                }

                /// <summary>
                /// Every incoming field is kept as extension data, and a null argument with empty
                /// input still yields an instance.
                /// </summary>
                private static GetRealPvpStateRequest Read(GetRealPvpStateRequest message, ProtoReader reader)
                {
                    int field;
                    while ((field = reader.ReadFieldHeader()) > 0)
                    {
                        // Lazy creation keeps a caller-supplied message as the target.
                        if (message == null)
                        {
                            GetRealPvpStateRequest request = new GetRealPvpStateRequest();
                            ProtoReader.NoteObject(request, reader);
                            message = request;
                        }
                        reader.AppendExtensionData(message);
                    }
                    // Fallback for empty input.
                    if (message == null)
                    {
                        GetRealPvpStateRequest request2 = new GetRealPvpStateRequest();
                        ProtoReader.NoteObject(request2, reader);
                        message = request2;
                    }
                    return message;
                }

                /// <summary>
                /// Writes is_opened as field 1, varint. It is always written, so false produces the
                /// header followed by a single 0 byte rather than being left out.
                /// </summary>
                private static void Write(GetRealPvpStateResponse message, ProtoWriter writer)
                {
                    if (message.GetType() != typeof(GetRealPvpStateResponse))
                    {
                        TypeModel.ThrowUnexpectedSubtype(typeof(GetRealPvpStateResponse), message.GetType());
                    }
                    // The value is copied once, after the subtype check has passed.
                    bool is_opened = message.is_opened;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(is_opened, writer);
                    ProtoWriter.AppendExtensionData(message, writer);
                }

                /// <summary>
                /// Reads is_opened from field 1 and keeps other fields as extension data. If field
                /// 1 repeats, the last value wins.
                /// </summary>
                private static GetRealPvpStateResponse Read(GetRealPvpStateResponse message, ProtoReader reader)
                {
                    int field;
                    while ((field = reader.ReadFieldHeader()) > 0)
                    {
                        if (field == 1)
                        {
                            if (message == null)
                            {
                                GetRealPvpStateResponse response = new GetRealPvpStateResponse();
                                ProtoReader.NoteObject(response, reader);
                                message = response;
                            }
                            // ReadBoolean decodes the varint for this record and overwrites any
                            // earlier value.
                            message.is_opened = reader.ReadBoolean();
                        }
                        else
                        {
                            // Lazy creation on the unknown-field path.
                            if (message == null)
                            {
                                GetRealPvpStateResponse response2 = new GetRealPvpStateResponse();
                                ProtoReader.NoteObject(response2, reader);
                                message = response2;
                            }
                            // Unknown bytes are stored so they can be written back.
                            reader.AppendExtensionData(message);
                        }
                    }
                    // Empty input returns an instance with is_opened at its constructed value.
                    if (message == null)
                    {
                        GetRealPvpStateResponse response3 = new GetRealPvpStateResponse();
                        ProtoReader.NoteObject(response3, reader);
                        message = response3;
                    }
                    return message;
                }

                /// <summary>
                /// Writes activity_cfg_id as field 1, varint. It is always written, even when 0,
                /// which becomes the header followed by a single 0 byte. A negative int32 written
                /// as a varint takes ten bytes, because it is sign-extended to 64 bits.
                /// </summary>
                private static void Write(GetRechargeActivityRankInfoRequest message, ProtoWriter writer)
                {
                    // Exact-type check: a subclass throws before anything is written.
                    if (message.GetType() != typeof(GetRechargeActivityRankInfoRequest))
                    {
                        TypeModel.ThrowUnexpectedSubtype(typeof(GetRechargeActivityRankInfoRequest), message.GetType());
                    }
                    int activity_cfg_id = message.activity_cfg_id;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(activity_cfg_id, writer);
                    // Unknown fields captured on this request are appended after activity_cfg_id.
                    ProtoWriter.AppendExtensionData(message, writer);
                }
    }
}
