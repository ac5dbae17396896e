/*
 * Encodes and decodes a set of request and response messages in the protobuf wire format through
 * paired static Write and Read overloads, one pair per message type. Each Write checks the exact
 * runtime type, emits numbered field headers followed by values, and wraps nested messages and
 * repeated elements in length-delimited sub-items by recursing into the overload for the element
 * type. Each Write ends by re-emitting the extension data held on the message. Each Read loops
 * over field headers until the reader reports none left, creates the target instance lazily on the
 * first field, and sends unknown field numbers into extension data. If no field arrives, Read
 * creates an empty instance at the end, so it never returns null; nested reads and writes recurse
 * through the same overload set, so every StartSubItem must be paired with its EndSubItem around
 * the recursion.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf
{
    public sealed partial class MessageSerializer : TypeModel
    {

        /// <summary>
        /// Writes each activity_info entry as its own field 1 record, in list order. A null list
        /// and an empty list both produce no field 1 at all, so a reader cannot tell the two apart.
        /// </summary>
        private static void Write(GetActivityTeamInfoResponse message, ProtoWriter writer)
        {
            // The comparison is on the exact type, so an instance of any derived type is handed to
            // ThrowUnexpectedSubtype instead of being written as its base type.
            if (message.GetType() != typeof(GetActivityTeamInfoResponse)) ThrowUnexpectedSubtype(typeof(GetActivityTeamInfoResponse), message.GetType());

            List<ActivityTeamInfoDto> list = message.activity_info;
            if (list != null) {
                foreach(ActivityTeamInfoDto item in list) {
                    // WireType.String is the length-delimited wire type; here it carries a nested
                    // message, not text.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem opens the length-delimited body, the element overload writes
                    // its fields into it, and EndSubItem closes it with the token from this same
                    // call, so the pairing must survive the recursion in between.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer); Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }

            // Writes back the unknown fields that Read stored through AppendExtensionData, so they
            // survive a read-then-write round trip. It runs last, so those fields follow the known
            // ones on the wire.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// message is either an existing instance whose members are updated field by field, or
        /// null, in which case an instance is created on the first field or after the loop.
        /// </summary>
        private static GetActivityTeamInfoResponse Read(GetActivityTeamInfoResponse message, ProtoReader reader)
        {
            int num;

            // ReadFieldHeader returns 0 when the current message or sub-item has no more fields,
            // so the loop stops at the end of this message's bytes and not at the end of the whole
            // stream.
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                case 1:
{if (message == null) { var _tmp = new GetActivityTeamInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        List<ActivityTeamInfoDto> list = message.activity_info;
                        if (list == null) list = new List<ActivityTeamInfoDto>();

                        // The current field number is captured so that TryReadFieldHeader below
                        // consumes the next header only when it repeats the same number. Adjacent
                        // field 1 records are drained in one pass; a field 1 that arrives later,
                        // after another field, enters this case again.
                        int field = reader.FieldNumber;
                        do {
                            // Passing null makes the element Read build a fresh instance for every
                            // element instead of merging into an existing one.
                            SubItemToken token = ProtoReader.StartSubItem(reader); var item = Read((ActivityTeamInfoDto)null, reader); ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(field));

                    break;}
                default:
{if (message == null) { var _tmp = new GetActivityTeamInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    // Any field number without its own case is stored as extension data on the
                    // message instead of being skipped, which needs the instance to exist first.
                    reader.AppendExtensionData(message); break;}
                }
            }

            // With an empty payload the loop body never runs, so this guard is what turns zero
            // bytes into an empty message.
            if (message == null) { var _tmp = new GetActivityTeamInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// This message has no declared fields. When no extension data is attached, nothing is
        /// written, so the encoded body is zero bytes long.
        /// </summary>
        private static void Write(GetAdvancedPvpInfoRequest message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetAdvancedPvpInfoRequest)) ThrowUnexpectedSubtype(typeof(GetAdvancedPvpInfoRequest), message.GetType());

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// With no case labels, every field number goes to the default branch, so the whole
        /// incoming payload is kept as extension data.
        /// </summary>
        private static GetAdvancedPvpInfoRequest Read(GetAdvancedPvpInfoRequest message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                default:
{if (message == null) { var _tmp = new GetAdvancedPvpInfoRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            if (message == null) { var _tmp = new GetAdvancedPvpInfoRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// Fields 1 to 4 and 9 are written even at zero or false, but fields 10 to 14 are left out
        /// at their default value. For example, statue 0 and combat_1 false write neither field 10
        /// nor field 11, and a reader then leaves those members as they were on its target.
        /// </summary>
        private static void Write(GetAdvancedPvpInfoResponse message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetAdvancedPvpInfoResponse)) ThrowUnexpectedSubtype(typeof(GetAdvancedPvpInfoResponse), message.GetType());

            // A null my_info leaves field 1 out entirely, rather than writing an empty
            // sub-message.
            AdvancedPvpDto myInfo = message.my_info;
            if (myInfo != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(myInfo, writer); Write(myInfo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

            // my_rank is written with no default check, so a rank of 0 still costs one header byte
            // and one varint byte.
            int myRank = message.my_rank;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(myRank, writer);

            int type = message.type;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(type, writer);

            int totalScore = message.total_score;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(totalScore, writer);

            // Unlike the booleans that follow it, is_match is written even when false; false is
            // encoded as varint 0 under field 9.
            bool isMatch = message.is_match;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                        ProtoWriter.WriteBoolean(isMatch, writer);

            // From here to the end, each member is compared with its type's default and skipped
            // when equal, which keeps zero and false values off the wire.
            int statue = message.statue;

                if(statue != default(int)) {
                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(statue, writer);
                }

            bool combat1 = message.combat_1;

                if(combat1 != default(bool)) {
                    ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                        ProtoWriter.WriteBoolean(combat1, writer);
                }

            bool combat2 = message.combat_2;

                if(combat2 != default(bool)) {
                    ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                        ProtoWriter.WriteBoolean(combat2, writer);
                }

            bool combatEnd1 = message.combat_end_1;

                if(combatEnd1 != default(bool)) {
                    ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                        ProtoWriter.WriteBoolean(combatEnd1, writer);
                }

            bool combatEnd2 = message.combat_end_2;

                if(combatEnd2 != default(bool)) {
                    ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                        ProtoWriter.WriteBoolean(combatEnd2, writer);
                }

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Numbers 5 to 8 have no case here, so if a sender writes them they go to extension data
        /// along with any other unknown number, and Write sends them back out.
        /// </summary>
        private static GetAdvancedPvpInfoResponse Read(GetAdvancedPvpInfoResponse message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {

                case 1:
{if (message == null) { var _tmp = new GetAdvancedPvpInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        // The current my_info is passed in, so a second field 1 in the same
                        // payload merges into the object from the first one. The result is
                        // assigned only when the nested Read returns non-null.
                        AdvancedPvpDto current = message.my_info;
                        SubItemToken token = ProtoReader.StartSubItem(reader); AdvancedPvpDto read = Read(current, reader); ProtoReader.EndSubItem(token, reader);
                        if (read != null) message.my_info = read;

                    break;}

                case 2:
{if (message == null) { var _tmp = new GetAdvancedPvpInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        // Scalar cases overwrite the member directly, so when the same field
                        // number appears twice the later value wins.
                        int value = reader.ReadInt32();
                        message.my_rank = value;

                    break;}

                case 3:
{if (message == null) { var _tmp = new GetAdvancedPvpInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        int value = reader.ReadInt32();
                        message.type = value;

                    break;}

                case 4:
{if (message == null) { var _tmp = new GetAdvancedPvpInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        int value = reader.ReadInt32();
                        message.total_score = value;

                    break;}

                case 9:
{if (message == null) { var _tmp = new GetAdvancedPvpInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        // ReadBoolean decodes the varint under this header; the field was written
                        // with WriteBoolean on the same field number.
                        bool value = reader.ReadBoolean();
                        message.is_match = value;

                    break;}

                case 10:
{if (message == null) { var _tmp = new GetAdvancedPvpInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        int value = reader.ReadInt32();
                        // statue is only present on the wire when the sender's value was non-zero,
                        // so an absent field 10 leaves this member unchanged.
                        message.statue = value;

                    break;}

                case 11:
{if (message == null) { var _tmp = new GetAdvancedPvpInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        bool value = reader.ReadBoolean();
                        // Fields 11 to 14 follow the same rule as statue: absent on the wire means
                        // the sender held false, and the target member is left as it was.
                        message.combat_1 = value;

                    break;}

                case 12:
{if (message == null) { var _tmp = new GetAdvancedPvpInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        bool value = reader.ReadBoolean();
                        message.combat_2 = value;

                    break;}

                case 13:
{if (message == null) { var _tmp = new GetAdvancedPvpInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        bool value = reader.ReadBoolean();
                        message.combat_end_1 = value;

                    break;}

                case 14:
{if (message == null) { var _tmp = new GetAdvancedPvpInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        bool value = reader.ReadBoolean();
                        message.combat_end_2 = value;

                    break;}

                default:
{if (message == null) { var _tmp = new GetAdvancedPvpInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            // A payload with no fields still yields a new, empty response here.
            if (message == null) { var _tmp = new GetAdvancedPvpInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// The only field, type, is written as field 1 even when it is 0, so the encoded request is
        /// never empty.
        /// </summary>
        private static void Write(GetAdvancedPvpRankRequest message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetAdvancedPvpRankRequest)) ThrowUnexpectedSubtype(typeof(GetAdvancedPvpRankRequest), message.GetType());

            int type = message.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(type, writer);

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// The single known field is read as a varint into type; a repeated field 1 overwrites it,
        /// and any other number goes to extension data.
        /// </summary>
        private static GetAdvancedPvpRankRequest Read(GetAdvancedPvpRankRequest message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                case 1:
{if (message == null) { var _tmp = new GetAdvancedPvpRankRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        int value = reader.ReadInt32();
                        message.type = value;

                    break;}
                default:
{if (message == null) { var _tmp = new GetAdvancedPvpRankRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            if (message == null) { var _tmp = new GetAdvancedPvpRankRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// type and every ranks entry are always written, but my_rank is dropped when it is 0, so a
        /// reader sees no field 3 and keeps its own my_rank.
        /// </summary>
        private static void Write(GetAdvancedPvpRankResponse message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetAdvancedPvpRankResponse)) ThrowUnexpectedSubtype(typeof(GetAdvancedPvpRankResponse), message.GetType());

            int type = message.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(type, writer);

            // Each entry becomes a separate field 2 record, so the list order on the sender is the
            // order in which the reader appends them.
            List<AdvancedPvpDto> ranks = message.ranks;
            if (ranks != null) {
                foreach(AdvancedPvpDto item in ranks) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer); Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            int myRank = message.my_rank;

                if(myRank != default(int)) {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(myRank, writer);
                }

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Cases 1 and 3 are scalars that overwrite the member; case 2 appends elements and never
        /// clears entries that were already in ranks.
        /// </summary>
        private static GetAdvancedPvpRankResponse Read(GetAdvancedPvpRankResponse message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                case 1:
{if (message == null) { var _tmp = new GetAdvancedPvpRankResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        int value = reader.ReadInt32();
                        message.type = value;

                    break;}

                case 2:
{if (message == null) { var _tmp = new GetAdvancedPvpRankResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        List<AdvancedPvpDto> list = message.ranks;
                        if (list == null) list = new List<AdvancedPvpDto>();

                        // Adjacent field 2 records are read together through TryReadFieldHeader.
                        // If a field 1 or field 3 sits between them, the outer loop handles it and
                        // a later field 2 comes back to this case.
                        int field = reader.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader); var item = Read((AdvancedPvpDto)null, reader); ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(field));

                    break;}

                case 3:
{if (message == null) { var _tmp = new GetAdvancedPvpRankResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        int value = reader.ReadInt32();
                        message.my_rank = value;

                    break;}
                default:
{if (message == null) { var _tmp = new GetAdvancedPvpRankResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            if (message == null) { var _tmp = new GetAdvancedPvpRankResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// No declared fields, so only extension data reaches the writer.
        /// </summary>
        private static void Write(GetAdvancedPvpWinnersRequest message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetAdvancedPvpWinnersRequest)) ThrowUnexpectedSubtype(typeof(GetAdvancedPvpWinnersRequest), message.GetType());

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// The switch has only a default branch, so every incoming field is stored as extension
        /// data.
        /// </summary>
        private static GetAdvancedPvpWinnersRequest Read(GetAdvancedPvpWinnersRequest message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                default:
{if (message == null) { var _tmp = new GetAdvancedPvpWinnersRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            if (message == null) { var _tmp = new GetAdvancedPvpWinnersRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// Two repeated lists and one single nested message all use the length-delimited wire type,
        /// so only the field numbers 1, 2 and 3 tell them apart on the wire.
        /// </summary>
        private static void Write(GetAdvancedPvpWinnersResponse message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetAdvancedPvpWinnersResponse)) ThrowUnexpectedSubtype(typeof(GetAdvancedPvpWinnersResponse), message.GetType());

            List<AdvancedPvpDto> ranks4 = message.ranks_4;
            if (ranks4 != null) {
                foreach(AdvancedPvpDto item in ranks4) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer); Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // ranks_2 is written after all of ranks_4, so on the wire every field 1 record comes
            // before any field 2 record.
            List<AdvancedPvpDto> ranks2 = message.ranks_2;
            if (ranks2 != null) {
                foreach(AdvancedPvpDto item in ranks2) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer); Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // winner is written last of the three; when it is null, field 3 is left out.
            AdvancedPvpDto winner = message.winner;
            if (winner != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(winner, writer); Write(winner, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Cases 1 and 2 append new elements to their list, while case 3 merges into a single
        /// object, so a payload with several field 3 records builds one combined winner.
        /// </summary>
        private static GetAdvancedPvpWinnersResponse Read(GetAdvancedPvpWinnersResponse message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                case 1:
{if (message == null) { var _tmp = new GetAdvancedPvpWinnersResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        List<AdvancedPvpDto> list = message.ranks_4;
                        if (list == null) list = new List<AdvancedPvpDto>();

                        // The same drain loop as for ranks_4, keyed to field 2, so records of the
                        // two lists are kept apart even though they share element type and wire
                        // type.
                        int field = reader.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader); var item = Read((AdvancedPvpDto)null, reader); ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(field));

                    break;}

                case 2:
{if (message == null) { var _tmp = new GetAdvancedPvpWinnersResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        List<AdvancedPvpDto> list = message.ranks_2;
                        if (list == null) list = new List<AdvancedPvpDto>();

                        int field = reader.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader); var item = Read((AdvancedPvpDto)null, reader); ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(field));

                    break;}

                case 3:
{if (message == null) { var _tmp = new GetAdvancedPvpWinnersResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        // The existing winner, if any, is passed in so its members are updated in
                        // place; a null return from the nested Read leaves winner untouched.
                        AdvancedPvpDto current = message.winner;
                        SubItemToken token = ProtoReader.StartSubItem(reader); AdvancedPvpDto read = Read(current, reader); ProtoReader.EndSubItem(token, reader);
                        if (read != null) message.winner = read;

                    break;}
                default:
{if (message == null) { var _tmp = new GetAdvancedPvpWinnersResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            if (message == null) { var _tmp = new GetAdvancedPvpWinnersResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// No declared fields; the body consists only of whatever extension data the instance
        /// carries.
        /// </summary>
        private static void Write(GetAllQuestionRewardRequest message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetAllQuestionRewardRequest)) ThrowUnexpectedSubtype(typeof(GetAllQuestionRewardRequest), message.GetType());

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Every field goes to extension data; with an empty payload the guard after the loop
        /// supplies the instance.
        /// </summary>
        private static GetAllQuestionRewardRequest Read(GetAllQuestionRewardRequest message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                default:
{if (message == null) { var _tmp = new GetAllQuestionRewardRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            if (message == null) { var _tmp = new GetAllQuestionRewardRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// Carries no fields of its own, so a response holding no extension data encodes to zero
        /// bytes.
        /// </summary>
        private static void Write(GetAllQuestionRewardResponse message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetAllQuestionRewardResponse)) ThrowUnexpectedSubtype(typeof(GetAllQuestionRewardResponse), message.GetType());

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// A reply with an empty body still decodes to a non-null instance through the guard after
        /// the loop.
        /// </summary>
        private static GetAllQuestionRewardResponse Read(GetAllQuestionRewardResponse message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                default:
{if (message == null) { var _tmp = new GetAllQuestionRewardResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            if (message == null) { var _tmp = new GetAllQuestionRewardResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// Field-less request: nothing but extension data is written.
        /// </summary>
        private static void Write(GetBagRequest message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetBagRequest)) ThrowUnexpectedSubtype(typeof(GetBagRequest), message.GetType());

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Every field number lands in the default branch and is kept as extension data.
        /// </summary>
        private static GetBagRequest Read(GetBagRequest message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                default:
{if (message == null) { var _tmp = new GetBagRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            if (message == null) { var _tmp = new GetBagRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// bag is the only declared field. When it is null the body holds only extension data, so a
        /// reader cannot tell a null bag from a response with no bag field.
        /// </summary>
        private static void Write(GetBagResponse message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetBagResponse)) ThrowUnexpectedSubtype(typeof(GetBagResponse), message.GetType());

            ItemBagDto bag = message.bag;
            if (bag != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(bag, writer); Write(bag, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

            ProtoWriter.AppendExtensionData(message, writer);
        }

        private static GetBagResponse Read(GetBagResponse message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                case 1:
{if (message == null) { var _tmp = new GetBagResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        // The current bag is passed in, so a second field 1 merges into the first
                        // bag instead of replacing it.
                        ItemBagDto current = message.bag;
                        SubItemToken token = ProtoReader.StartSubItem(reader); ItemBagDto read = Read(current, reader); ProtoReader.EndSubItem(token, reader);
                        if (read != null) message.bag = read;

                    break;}
                default:
{if (message == null) { var _tmp = new GetBagResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            if (message == null) { var _tmp = new GetBagResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// No declared fields; only extension data is written.
        /// </summary>
        private static void Write(GetBeastInfoRequest message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetBeastInfoRequest)) ThrowUnexpectedSubtype(typeof(GetBeastInfoRequest), message.GetType());

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// All incoming fields become extension data on the request.
        /// </summary>
        private static GetBeastInfoRequest Read(GetBeastInfoRequest message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                default:
{if (message == null) { var _tmp = new GetBeastInfoRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            if (message == null) { var _tmp = new GetBeastInfoRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// beast is written as field 1 only when present; a null beast writes only extension data.
        /// </summary>
        private static void Write(GetBeastInfoResponse message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetBeastInfoResponse)) ThrowUnexpectedSubtype(typeof(GetBeastInfoResponse), message.GetType());

            BeastDto beast = message.beast;
            if (beast != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(beast, writer); Write(beast, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

            ProtoWriter.AppendExtensionData(message, writer);
        }

        private static GetBeastInfoResponse Read(GetBeastInfoResponse message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                case 1:
{if (message == null) { var _tmp = new GetBeastInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        // The nested Read receives the existing beast, if any, and returns the
                        // instance to keep; null results are not assigned.
                        BeastDto current = message.beast;
                        SubItemToken token = ProtoReader.StartSubItem(reader); BeastDto read = Read(current, reader); ProtoReader.EndSubItem(token, reader);
                        if (read != null) message.beast = read;

                    break;}
                default:
{if (message == null) { var _tmp = new GetBeastInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            if (message == null) { var _tmp = new GetBeastInfoResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// Field-less request, written as extension data only.
        /// </summary>
        private static void Write(GetBeastSoulListRequest message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetBeastSoulListRequest)) ThrowUnexpectedSubtype(typeof(GetBeastSoulListRequest), message.GetType());

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Only a default branch, so any field present is preserved as extension data.
        /// </summary>
        private static GetBeastSoulListRequest Read(GetBeastSoulListRequest message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                default:
{if (message == null) { var _tmp = new GetBeastSoulListRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            if (message == null) { var _tmp = new GetBeastSoulListRequest(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }

        /// <summary>
        /// Each material entry becomes its own field 1 record, in list order; a null or empty list
        /// writes no field 1.
        /// </summary>
        private static void Write(GetBeastSoulListResponse message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(GetBeastSoulListResponse)) ThrowUnexpectedSubtype(typeof(GetBeastSoulListResponse), message.GetType());

            List<MaterialDto> list = message.material;
            if (list != null) {
                foreach(MaterialDto item in list) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer); Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }

            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Field 1 records are appended as MaterialDto elements; every other number goes to
        /// extension data.
        /// </summary>
        private static GetBeastSoulListResponse Read(GetBeastSoulListResponse message, ProtoReader reader)
        {
            int num;

            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                case 1:
{if (message == null) { var _tmp = new GetBeastSoulListResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                        List<MaterialDto> list = message.material;
                        if (list == null) list = new List<MaterialDto>();

                        // Captures field 1 so adjacent material records are read in one pass; each
                        // one starts from a null element and gets its own MaterialDto.
                        int field = reader.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader); var item = Read((MaterialDto)null, reader); ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(field));

                    break;}
                default:
{if (message == null) { var _tmp = new GetBeastSoulListResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
                    reader.AppendExtensionData(message); break;}
                }
            }

            if (message == null) { var _tmp = new GetBeastSoulListResponse(); ProtoReader.NoteObject(_tmp, reader); message = _tmp; }
            return message;
        }
    }
}
