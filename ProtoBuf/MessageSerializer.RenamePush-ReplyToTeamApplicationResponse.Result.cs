/*
 * Reads and writes several protobuf-net message types and their nested result enums, as one part
 * of MessageSerializer, which is a TypeModel. Each Write first checks that the object is exactly
 * the declared type. It then emits each known field as a field header plus a value and ends by
 * re-emitting any stored extension data. Each Read loops over field headers, creates its target
 * object on the first field, and registers that object with NoteObject. Unknown field numbers go
 * into extension data, and if no field arrives at all, the method still returns an empty object.
 * Because Read fills a passed-in instance instead of replacing it, decoding into an existing
 * object merges the new field values over the old ones. The enum overloads map named members to
 * and from fixed wire integers and throw on anything unlisted.
 */
#pragma warning disable CS1591, CS0612, CS3021

using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

namespace ProtoBuf
{
  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    { 
        /// <summary>
        /// Decodes a RenamePush: field 1 is read as an Int32 into player_id, and field 2 is read as
        /// a string into player_name. Any other field number is kept as extension data on the
        /// object. If instance is non-null, its fields are overwritten in place, so fields absent
        /// from the stream keep their earlier values. Example: a stream holding only field 1 with
        /// value 7, decoded into an existing object whose player_name is "x", sets player_id to 7
        /// and leaves player_name as "x".
        /// </summary>
        private static RenamePush Read(RenamePush instance, ProtoReader source) {
            int num;
            // ReadFieldHeader returns the next field number, and a result of zero or less ends the
            // loop at the end of the current message or sub-item. Each case reads exactly one
            // value, which is what moves the reader past that field before the next header is
            // read.
            while((num = source.ReadFieldHeader()) > 0) switch(num) {
                // The object is created only when the first field arrives, and NoteObject
                // registers the new object with the reader for its reference tracking. The same
                // guard is repeated in every case because any field number may be the first one in
                // the stream.
                case 1: if(instance == null) { var obj = new RenamePush();ProtoReader.NoteObject(obj, source);instance = obj; }
                    instance.player_id = source.ReadInt32();
                    break;
                case 2: if(instance == null) { var obj = new RenamePush();ProtoReader.NoteObject(obj, source);instance = obj; }
                    {string host;
                        // A null string leaves player_name unchanged instead of clearing it.
                        if((host = source.ReadString()) != null)
                        {instance.player_name=host;}}
                    
                    break;
                default:
                    // Unknown field numbers are not dropped: AppendExtensionData stores the raw
                    // field on the instance, so a Write of the same object can emit it again.
                    if(instance == null) { var obj = new RenamePush();ProtoReader.NoteObject(obj, source);instance = obj; }
                    source.AppendExtensionData(instance);
                    break;
            }
            // An empty message or empty sub-item still produces a fresh RenamePush, so this method
            // never returns null.
            if(instance == null) { var obj = new RenamePush();ProtoReader.NoteObject(obj, source);instance = obj; }
            return instance;
        }

        /// <summary>
        /// Writes a RenameResult as field 1 with Variant wire type. It maps Success, AldreadyUsed,
        /// NotEnoughJade and Loading to the wire integers 1, 2, 3 and 4 by member name, not by the
        /// enum's own numeric value. Any other value reaches ThrowEnumException after the header
        /// has already been written.
        /// </summary>
        private static void Write(RenameResult value, ProtoWriter dest) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);switch(value) {
                case RenameResult.Success: ProtoWriter.WriteInt32(1, dest);
                    break;
                case RenameResult.AldreadyUsed: ProtoWriter.WriteInt32(2, dest);
                    break;
                case RenameResult.NotEnoughJade: ProtoWriter.WriteInt32(3, dest);
                    break;
                case RenameResult.Loading: ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }

        /// <summary>
        /// Reads a bare RenameResult integer with no field header of its own, so the caller must
        /// already have consumed the header. The raw integer is cast to the enum and compared with
        /// the four named members, and the incoming value is replaced on a match. An integer that
        /// matches none of them is reported through ThrowEnumException together with the enum type.
        /// </summary>
        private static RenameResult Read(RenameResult value, ProtoReader source) {
            var result = (RenameResult)source.ReadInt32();
            switch(result) {
                case RenameResult.Success: value = RenameResult.Success;
                    break;
                case RenameResult.AldreadyUsed: value = RenameResult.AldreadyUsed;
                    break;
                case RenameResult.NotEnoughJade: value = RenameResult.NotEnoughJade;
                    break;
                case RenameResult.Loading: value = RenameResult.Loading;
                    break;
                default:
                    source.ThrowEnumException(typeof(RenameResult), (int)result);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Writes all three Int32 fields of ReplaceTeamPetRequest unconditionally: row as field 1,
        /// col as field 2 and new_pet_id as field 3. Zeros are written too, so a reader sees every
        /// field even at its default. Example: row 2, col 0 and new_pet_id 15 produce three Variant
        /// fields, the second of which carries 0.
        /// </summary>
        private static void Write(ReplaceTeamPetRequest value, ProtoWriter dest) {
            // Only the exact type is accepted; a subclass instance is rejected through
            // ThrowUnexpectedSubtype, because this writer handles only the declared fields.
            if(((object)value).GetType() != typeof(ReplaceTeamPetRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(ReplaceTeamPetRequest), ((object)value).GetType());
            int row = value.row;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(row, dest);
            int col = value.col;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(col, dest);
            int newPetId = value.new_pet_id;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(newPetId, dest);
            // Extension data collected by Read is re-emitted after the known fields, so unknown
            // fields survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Decodes ReplaceTeamPetRequest by field number, in whatever order the fields appear. A
        /// repeated field number simply overwrites the earlier value, so the last occurrence wins.
        /// </summary>
        private static ReplaceTeamPetRequest Read(ReplaceTeamPetRequest instance, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: if(instance == null) { var obj = new ReplaceTeamPetRequest();ProtoReader.NoteObject(obj, source);instance = obj; }
                    instance.row = source.ReadInt32();
                    break;
                case 2: if(instance == null) { var obj = new ReplaceTeamPetRequest();ProtoReader.NoteObject(obj, source);instance = obj; }
                    instance.col = source.ReadInt32();
                    break;
                case 3: if(instance == null) { var obj = new ReplaceTeamPetRequest();ProtoReader.NoteObject(obj, source);instance = obj; }
                    instance.new_pet_id = source.ReadInt32();
                    break;
                default:
                    if(instance == null) { var obj = new ReplaceTeamPetRequest();ProtoReader.NoteObject(obj, source);instance = obj; }
                    source.AppendExtensionData(instance);
                    break;
            }
            // If the stream had no fields, an empty ReplaceTeamPetRequest is created here so the
            // result is not null.
            if(instance == null) { var obj = new ReplaceTeamPetRequest();ProtoReader.NoteObject(obj, source);instance = obj; }
            return instance;
        }

        /// <summary>
        /// Writes the single ok flag as field 1 even when it is false, so the field is present on
        /// the wire in every case.
        /// </summary>
        private static void Write(ReplaceTeamPetResponse value, ProtoWriter dest) {
            if(((object)value).GetType() != typeof(ReplaceTeamPetResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(ReplaceTeamPetResponse), ((object)value).GetType());
            bool ok = value.ok;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(ok, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads field 1 as a Boolean into ok, and other field numbers go to extension data. An
        /// empty stream yields a new object whose ok is left at its constructed value.
        /// </summary>
        private static ReplaceTeamPetResponse Read(ReplaceTeamPetResponse instance, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: if(instance == null) { var obj = new ReplaceTeamPetResponse();ProtoReader.NoteObject(obj, source);instance = obj; }
                    instance.ok = source.ReadBoolean();
                    break;
                default:
                    if(instance == null) { var obj = new ReplaceTeamPetResponse();ProtoReader.NoteObject(obj, source);instance = obj; }
                    source.AppendExtensionData(instance);
                    break;
            }
            if(instance == null) { var obj = new ReplaceTeamPetResponse();ProtoReader.NoteObject(obj, source);instance = obj; }
            return instance;
        }

        /// <summary>
        /// Writes the nested player message as field 1 only when it is non-null; a null player
        /// leaves field 1 out entirely. The sub-item uses String wire type, which means
        /// length-delimited. StartSubItem returns a token that EndSubItem uses to close the length
        /// prefix, so the two calls must stay paired around the nested Write. The Write overload
        /// used for the nested message is chosen by the static type of player.
        /// </summary>
        private static void Write(ReplyToCompareNotesPush value, ProtoWriter dest) {
            if(((object)value).GetType() != typeof(ReplyToCompareNotesPush)) TypeModel.ThrowUnexpectedSubtype(typeof(ReplyToCompareNotesPush), ((object)value).GetType());
            {
                var during = value.player;
                if(during != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    var prevToken = ProtoWriter.StartSubItem(during, dest);
                    MessageSerializer.Write(during, dest);
                    ProtoWriter.EndSubItem(prevToken, dest);
                }
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Decodes ReplyToCompareNotesPush, in which field 1 holds a length-delimited player
        /// message and any other field becomes extension data.
        /// </summary>
        private static ReplyToCompareNotesPush Read(ReplyToCompareNotesPush instance, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) switch(num) {
                // The current player, if any, is passed to the nested Read, so incoming fields
                // merge into it rather than replacing it. StartSubItem limits that Read to the
                // sub-item's bytes, and EndSubItem must follow to return the reader to the outer
                // message.
                case 1: if(instance == null) { var obj = new ReplyToCompareNotesPush();ProtoReader.NoteObject(obj, source);instance = obj; }
                    {var existing = instance.player;var during = ProtoReader.StartSubItem(source);var result = MessageSerializer.Read(existing, source);ProtoReader.EndSubItem(during, source);var host = result;
                        // Only a non-null result replaces player.
                        if(host != null)
                        {instance.player=host;}}
                    
                    break;
                default:
                    if(instance == null) { var obj = new ReplyToCompareNotesPush();ProtoReader.NoteObject(obj, source);instance = obj; }
                    source.AppendExtensionData(instance);
                    break;
            }
            if(instance == null) { var obj = new ReplyToCompareNotesPush();ProtoReader.NoteObject(obj, source);instance = obj; }
            return instance;
        }

        /// <summary>
        /// Writes player_id as field 1 and agreed as field 2 unconditionally, so a zero id or a
        /// false agreed is still sent.
        /// </summary>
        private static void Write(ReplyToCompareNotesRequest value, ProtoWriter dest) {
            if(((object)value).GetType() != typeof(ReplyToCompareNotesRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(ReplyToCompareNotesRequest), ((object)value).GetType());
            int playerId = value.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(playerId, dest);
            bool agreed = value.agreed;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(agreed, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Decodes ReplyToCompareNotesRequest, reading field 1 as an Int32 into player_id and field
        /// 2 as a Boolean into agreed. A field that is absent leaves the instance's existing value
        /// in place.
        /// </summary>
        private static ReplyToCompareNotesRequest Read(ReplyToCompareNotesRequest instance, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: if(instance == null) { var obj = new ReplyToCompareNotesRequest();ProtoReader.NoteObject(obj, source);instance = obj; }
                    instance.player_id = source.ReadInt32();
                    break;
                case 2: if(instance == null) { var obj = new ReplyToCompareNotesRequest();ProtoReader.NoteObject(obj, source);instance = obj; }
                    instance.agreed = source.ReadBoolean();
                    break;
                default:
                    if(instance == null) { var obj = new ReplyToCompareNotesRequest();ProtoReader.NoteObject(obj, source);instance = obj; }
                    source.AppendExtensionData(instance);
                    break;
            }
            if(instance == null) { var obj = new ReplyToCompareNotesRequest();ProtoReader.NoteObject(obj, source);instance = obj; }
            return instance;
        }

        /// <summary>
        /// Writes result as field 1 in every case, including Success, unlike the team-application
        /// response further down, which omits Success. The six members map to the wire integers 1
        /// to 6 in the order listed in the switch. An unlisted value throws after the header has
        /// been written, and extension data follows the known field.
        /// </summary>
        private static void Write(ReplyToCompareNotesResponse value, ProtoWriter dest) {
            if(((object)value).GetType() != typeof(ReplyToCompareNotesResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(ReplyToCompareNotesResponse), ((object)value).GetType());
            ReplyToCompareNotesResponse.Result result = value.result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch(result) {
                case ReplyToCompareNotesResponse.Result.Success: ProtoWriter.WriteInt32(1, dest);
                    break;
                case ReplyToCompareNotesResponse.Result.NotInMainMap: ProtoWriter.WriteInt32(2, dest);
                    break;
                case ReplyToCompareNotesResponse.Result.ExpirationTime: ProtoWriter.WriteInt32(3, dest);
                    break;
                case ReplyToCompareNotesResponse.Result.NotSameMap: ProtoWriter.WriteInt32(4, dest);
                    break;
                case ReplyToCompareNotesResponse.Result.IsRefuse: ProtoWriter.WriteInt32(5, dest);
                    break;
                case ReplyToCompareNotesResponse.Result.AlreadyWithOthers: ProtoWriter.WriteInt32(6, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, result);
                    break;

            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads ReplyToCompareNotesResponse. The decoded enum passes through the local value,
        /// which starts at the enum default and is reused if field 1 appears more than once; the
        /// last occurrence is the one stored. When field 1 is absent, instance.result is never
        /// assigned and keeps whatever value the object already had.
        /// </summary>
        private static ReplyToCompareNotesResponse Read(ReplyToCompareNotesResponse instance, ProtoReader source) {
            ReplyToCompareNotesResponse.Result value = default(ReplyToCompareNotesResponse.Result);
            int num;
            while((num = source.ReadFieldHeader()) > 0) switch(num) {
                // The raw integer is cast to the enum and matched against the six named members,
                // and only a matching member is copied into value.
                case 1: if(instance == null) { var obj = new ReplyToCompareNotesResponse();ProtoReader.NoteObject(obj, source);instance = obj; }
                    {var raw = (ReplyToCompareNotesResponse.Result)source.ReadInt32();switch(raw) {
                            case ReplyToCompareNotesResponse.Result.Success: value = ReplyToCompareNotesResponse.Result.Success;
                                break;
                            case ReplyToCompareNotesResponse.Result.NotInMainMap: value = ReplyToCompareNotesResponse.Result.NotInMainMap;
                                break;
                            case ReplyToCompareNotesResponse.Result.ExpirationTime: value = ReplyToCompareNotesResponse.Result.ExpirationTime;
                                break;
                            case ReplyToCompareNotesResponse.Result.NotSameMap: value = ReplyToCompareNotesResponse.Result.NotSameMap;
                                break;
                            case ReplyToCompareNotesResponse.Result.IsRefuse: value = ReplyToCompareNotesResponse.Result.IsRefuse;
                                break;
                            case ReplyToCompareNotesResponse.Result.AlreadyWithOthers: value = ReplyToCompareNotesResponse.Result.AlreadyWithOthers;
                                break;
                            default:
                                // An integer that names no member is reported through
                                // ThrowEnumException along with the enum type.
                                source.ThrowEnumException(typeof(ReplyToCompareNotesResponse.Result), (int)raw);
                                break;
                        }
                    // The assignment comes after the switch, so result is stored only once the raw
                    // integer has been checked against the members.
                    instance.result = value;}
                    break;
                default:
                    if(instance == null) { var obj = new ReplyToCompareNotesResponse();ProtoReader.NoteObject(obj, source);instance = obj; }
                    source.AppendExtensionData(instance);
                    break;
            }
            if(instance == null) { var obj = new ReplyToCompareNotesResponse();ProtoReader.NoteObject(obj, source);instance = obj; }
            return instance;
        }

        /// <summary>
        /// A standalone writer for the enum, which emits field header 1 followed by the same 1 to 6
        /// mapping used inside the message writer above. The two mappings must be changed together
        /// if a member is added, or the wire integers will disagree.
        /// </summary>
        private static void Write(ReplyToCompareNotesResponse.Result value, ProtoWriter dest) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);switch(value) {
                case ReplyToCompareNotesResponse.Result.Success: ProtoWriter.WriteInt32(1, dest);
                    break;
                case ReplyToCompareNotesResponse.Result.NotInMainMap: ProtoWriter.WriteInt32(2, dest);
                    break;
                case ReplyToCompareNotesResponse.Result.ExpirationTime: ProtoWriter.WriteInt32(3, dest);
                    break;
                case ReplyToCompareNotesResponse.Result.NotSameMap: ProtoWriter.WriteInt32(4, dest);
                    break;
                case ReplyToCompareNotesResponse.Result.IsRefuse: ProtoWriter.WriteInt32(5, dest);
                    break;
                case ReplyToCompareNotesResponse.Result.AlreadyWithOthers: ProtoWriter.WriteInt32(6, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }

        /// <summary>
        /// Reads the enum's integer without a header, so the header must already have been read by
        /// the caller. It applies the same member check as the message reader, and an unknown
        /// integer goes to ThrowEnumException.
        /// </summary>
        private static ReplyToCompareNotesResponse.Result Read(ReplyToCompareNotesResponse.Result value, ProtoReader source) {
            var result = (ReplyToCompareNotesResponse.Result)source.ReadInt32();
            switch(result) {
                case ReplyToCompareNotesResponse.Result.Success: value = ReplyToCompareNotesResponse.Result.Success;
                    break;
                case ReplyToCompareNotesResponse.Result.NotInMainMap: value = ReplyToCompareNotesResponse.Result.NotInMainMap;
                    break;
                case ReplyToCompareNotesResponse.Result.ExpirationTime: value = ReplyToCompareNotesResponse.Result.ExpirationTime;
                    break;
                case ReplyToCompareNotesResponse.Result.NotSameMap: value = ReplyToCompareNotesResponse.Result.NotSameMap;
                    break;
                case ReplyToCompareNotesResponse.Result.IsRefuse: value = ReplyToCompareNotesResponse.Result.IsRefuse;
                    break;
                case ReplyToCompareNotesResponse.Result.AlreadyWithOthers: value = ReplyToCompareNotesResponse.Result.AlreadyWithOthers;
                    break;
                default:
                    source.ThrowEnumException(typeof(ReplyToCompareNotesResponse.Result), (int)result);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Writes up to four fields. Field 1 (leader) and field 3 (leader_location) are
        /// length-delimited sub-messages, written only when non-null. Field 2 (agreed) is always
        /// written, and field 4 (is_open_guardian_ui) is written only when true. Example: leader
        /// set, agreed false, no location and the flag false write field 1 and field 2 only.
        /// </summary>
        private static void Write(ReplyToTeamApplicationPush value, ProtoWriter dest) {
            if(((object)value).GetType() != typeof(ReplyToTeamApplicationPush)) TypeModel.ThrowUnexpectedSubtype(typeof(ReplyToTeamApplicationPush), ((object)value).GetType());
            {
                var during = value.leader;
                if(during != null) {
                    // The nested leader is framed by a StartSubItem and EndSubItem pair, so its
                    // length prefix covers exactly the bytes that the nested Write produces.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    var prevToken = ProtoWriter.StartSubItem(during, dest);
                    MessageSerializer.Write(during, dest);
                    ProtoWriter.EndSubItem(prevToken, dest);
                }
            }
            {
                bool agreed = value.agreed;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(agreed, dest);
            }
            {
                var during = value.leader_location;
                if(during != null) {
                    // leader_location uses the same sub-item framing as leader, and a null
                    // location leaves field 3 off the wire.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    var prevToken = ProtoWriter.StartSubItem(during, dest);
                    MessageSerializer.Write(during, dest);
                    ProtoWriter.EndSubItem(prevToken, dest);
                }
            }
            {
                bool isOpenGuardianUi = value.is_open_guardian_ui;
                // False is not written, so a reader that sees no field 4 leaves the flag at
                // whatever value its object already held.
                if(isOpenGuardianUi) {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean(isOpenGuardianUi, dest);
                }
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Decodes ReplyToTeamApplicationPush: fields 1 and 3 are nested messages read through
        /// sub-item tokens, and fields 2 and 4 are Booleans. Any other field number is stored as
        /// extension data.
        /// </summary>
        private static ReplyToTeamApplicationPush Read(ReplyToTeamApplicationPush instance, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) switch(num) {
                // The existing leader is handed to the nested Read so new fields merge into it,
                // and the StartSubItem and EndSubItem pair bounds that Read to the sub-item.
                case 1: if(instance == null) { var obj = new ReplyToTeamApplicationPush();ProtoReader.NoteObject(obj, source);instance = obj; }
                    {var existing = instance.leader;SubItemToken during = ProtoReader.StartSubItem(source);var result = MessageSerializer.Read(existing, source);ProtoReader.EndSubItem(during, source);var host = result;
                        // Only a non-null result replaces leader.
                        if(host != null)
                        {instance.leader=host;}}
                    
                    break;
                case 2: if(instance == null) { var obj = new ReplyToTeamApplicationPush();ProtoReader.NoteObject(obj, source);instance = obj; }
                    instance.agreed = source.ReadBoolean();
                    break;
                // leader_location is decoded the same way as leader, merging into any existing
                // location object.
                case 3: if(instance == null) { var obj = new ReplyToTeamApplicationPush();ProtoReader.NoteObject(obj, source);instance = obj; }
                    {var existing = instance.leader_location;SubItemToken during = ProtoReader.StartSubItem(source);var result = MessageSerializer.Read(existing, source);ProtoReader.EndSubItem(during, source);var host = result;
                        // Only a non-null result replaces leader_location.
                        if(host != null)
                        {instance.leader_location=host;}}
                    
                    break;
                case 4: if(instance == null) { var obj = new ReplyToTeamApplicationPush();ProtoReader.NoteObject(obj, source);instance = obj; }
                    // Field 4 is set only when present on the wire, matching the writer, which
                    // omits it when false.
                    instance.is_open_guardian_ui = source.ReadBoolean();
                    break;
                default:
                    if(instance == null) { var obj = new ReplyToTeamApplicationPush();ProtoReader.NoteObject(obj, source);instance = obj; }
                    source.AppendExtensionData(instance);
                    break;
            }
            if(instance == null) { var obj = new ReplyToTeamApplicationPush();ProtoReader.NoteObject(obj, source);instance = obj; }
            return instance;
        }

        /// <summary>
        /// Writes applicant_id as field 1 and agreed as field 2 unconditionally, so a zero id or a
        /// false agreed still appears on the wire.
        /// </summary>
        private static void Write(ReplyToTeamApplicationRequest value, ProtoWriter dest) {
            if(((object)value).GetType() != typeof(ReplyToTeamApplicationRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(ReplyToTeamApplicationRequest), ((object)value).GetType());
            int applicantId = value.applicant_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(applicantId, dest);
            bool agreed = value.agreed;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(agreed, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Decodes ReplyToTeamApplicationRequest, reading field 1 as an Int32 into applicant_id and
        /// field 2 as a Boolean into agreed. Unknown fields are kept as extension data, and an
        /// empty stream yields a fresh object.
        /// </summary>
        private static ReplyToTeamApplicationRequest Read(ReplyToTeamApplicationRequest instance, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: if(instance == null) { var obj = new ReplyToTeamApplicationRequest();ProtoReader.NoteObject(obj, source);instance = obj; }
                    instance.applicant_id = source.ReadInt32();
                    break;
                case 2: if(instance == null) { var obj = new ReplyToTeamApplicationRequest();ProtoReader.NoteObject(obj, source);instance = obj; }
                    instance.agreed = source.ReadBoolean();
                    break;
                default:
                    if(instance == null) { var obj = new ReplyToTeamApplicationRequest();ProtoReader.NoteObject(obj, source);instance = obj; }
                    source.AppendExtensionData(instance);
                    break;
            }
            if(instance == null) { var obj = new ReplyToTeamApplicationRequest();ProtoReader.NoteObject(obj, source);instance = obj; }
            return instance;
        }

        /// <summary>
        /// Writes result as field 1 only when it is not Success, so a Success result travels as an
        /// absent field. The other nine members map to the wire integers 2 through 10. The member
        /// sub-message follows as field 2, written only when non-null, and extension data comes
        /// last.
        /// </summary>
        private static void Write(ReplyToTeamApplicationResponse value, ProtoWriter dest) {
            if(((object)value).GetType() != typeof(ReplyToTeamApplicationResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(ReplyToTeamApplicationResponse), ((object)value).GetType());
            {
                ReplyToTeamApplicationResponse.Result result = value.result;
                // Because Success is left off the wire, the decoding side sees no field 1 for it
                // and does not assign result at all.
                if(result != ReplyToTeamApplicationResponse.Result.Success) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);switch(result) {
                        case ReplyToTeamApplicationResponse.Result.Success: ProtoWriter.WriteInt32(1, dest);
                            break;
                        case ReplyToTeamApplicationResponse.Result.MemberFull: ProtoWriter.WriteInt32(2, dest);
                            break;
                        case ReplyToTeamApplicationResponse.Result.MemberLevelTooLow: ProtoWriter.WriteInt32(3, dest);
                            break;
                        case ReplyToTeamApplicationResponse.Result.InTeam: ProtoWriter.WriteInt32(4, dest);
                            break;
                        case ReplyToTeamApplicationResponse.Result.HasLeaved: ProtoWriter.WriteInt32(5, dest);
                            break;
                        case ReplyToTeamApplicationResponse.Result.NoTeamDirectorl: ProtoWriter.WriteInt32(6, dest);
                            break;
                        case ReplyToTeamApplicationResponse.Result.HasApply: ProtoWriter.WriteInt32(7, dest);
                            break;
                        case ReplyToTeamApplicationResponse.Result.MemberAlreadyInTeam: ProtoWriter.WriteInt32(8, dest);
                            break;
                        case ReplyToTeamApplicationResponse.Result.RejectApply: ProtoWriter.WriteInt32(9, dest);
                            break;
                        case ReplyToTeamApplicationResponse.Result.MemberMissing: ProtoWriter.WriteInt32(10, dest);
                            break;
                        default:
                            ProtoWriter.ThrowEnumException(dest, result);
                            break;

                    }
                }
            }
            // member is written as a length-delimited sub-message, framed by a paired StartSubItem
            // and EndSubItem, only when it is non-null.
            var during = value.member;
            if(during != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                var prevToken = ProtoWriter.StartSubItem(during, dest);
                MessageSerializer.Write(during, dest);
                ProtoWriter.EndSubItem(prevToken, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads ReplyToTeamApplicationResponse. Since the writer omits a Success result, a message
        /// that lacks field 1 never assigns result, and the object keeps the value it was
        /// constructed with or passed in with. Field 2 merges into any existing member.
        /// </summary>
        private static ReplyToTeamApplicationResponse Read(ReplyToTeamApplicationResponse instance, ProtoReader source) {
            ReplyToTeamApplicationResponse.Result value = default(ReplyToTeamApplicationResponse.Result);
            int num;
            while((num = source.ReadFieldHeader()) > 0) switch(num) {
                // The raw integer is cast to the enum and checked against the ten named members
                // before anything is stored.
                case 1: if(instance == null) { var obj = new ReplyToTeamApplicationResponse();ProtoReader.NoteObject(obj, source);instance = obj; }
                    {var raw = (ReplyToTeamApplicationResponse.Result)source.ReadInt32();switch(raw) {
                            case ReplyToTeamApplicationResponse.Result.Success: value = ReplyToTeamApplicationResponse.Result.Success;
                                break;
                            case ReplyToTeamApplicationResponse.Result.MemberFull: value = ReplyToTeamApplicationResponse.Result.MemberFull;
                                break;
                            case ReplyToTeamApplicationResponse.Result.MemberLevelTooLow: value = ReplyToTeamApplicationResponse.Result.MemberLevelTooLow;
                                break;
                            case ReplyToTeamApplicationResponse.Result.InTeam: value = ReplyToTeamApplicationResponse.Result.InTeam;
                                break;
                            case ReplyToTeamApplicationResponse.Result.HasLeaved: value = ReplyToTeamApplicationResponse.Result.HasLeaved;
                                break;
                            case ReplyToTeamApplicationResponse.Result.NoTeamDirectorl: value = ReplyToTeamApplicationResponse.Result.NoTeamDirectorl;
                                break;
                            case ReplyToTeamApplicationResponse.Result.HasApply: value = ReplyToTeamApplicationResponse.Result.HasApply;
                                break;
                            case ReplyToTeamApplicationResponse.Result.MemberAlreadyInTeam: value = ReplyToTeamApplicationResponse.Result.MemberAlreadyInTeam;
                                break;
                            case ReplyToTeamApplicationResponse.Result.RejectApply: value = ReplyToTeamApplicationResponse.Result.RejectApply;
                                break;
                            case ReplyToTeamApplicationResponse.Result.MemberMissing: value = ReplyToTeamApplicationResponse.Result.MemberMissing;
                                break;
                            default:
                                // An integer that matches no member is reported through
                                // ThrowEnumException together with the enum type.
                                source.ThrowEnumException(typeof(ReplyToTeamApplicationResponse.Result), (int)raw);
                                break;
                        }
                    // result is stored only after the switch has checked the raw integer, and
                    // repeated field 1 occurrences leave the last one.
                    instance.result = value;}
                    break;
                // The existing member is passed to the nested Read so incoming fields merge into
                // it, and only a non-null result replaces member.
                case 2: if(instance == null) { var obj = new ReplyToTeamApplicationResponse();ProtoReader.NoteObject(obj, source);instance = obj; }
                    {var existing = instance.member;SubItemToken during = ProtoReader.StartSubItem(source);var result = MessageSerializer.Read(existing, source);ProtoReader.EndSubItem(during, source);var host = result;
                        if(host != null)
                        {instance.member=host;}}
                    
                    break;
                default:
                    if(instance == null) { var obj = new ReplyToTeamApplicationResponse();ProtoReader.NoteObject(obj, source);instance = obj; }
                    source.AppendExtensionData(instance);
                    break;
            }
            if(instance == null) { var obj = new ReplyToTeamApplicationResponse();ProtoReader.NoteObject(obj, source);instance = obj; }
            return instance;
        }

        /// <summary>
        /// Unlike the message writer, this standalone overload writes Success too, as header 1
        /// followed by the value 1. The other members follow the same 2 to 10 mapping, and an
        /// unlisted value throws.
        /// </summary>
        private static void Write(ReplyToTeamApplicationResponse.Result value, ProtoWriter dest) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);switch(value) {
                case ReplyToTeamApplicationResponse.Result.Success: ProtoWriter.WriteInt32(1, dest);
                    break;
                case ReplyToTeamApplicationResponse.Result.MemberFull: ProtoWriter.WriteInt32(2, dest);
                    break;
                case ReplyToTeamApplicationResponse.Result.MemberLevelTooLow: ProtoWriter.WriteInt32(3, dest);
                    break;
                case ReplyToTeamApplicationResponse.Result.InTeam: ProtoWriter.WriteInt32(4, dest);
                    break;
                case ReplyToTeamApplicationResponse.Result.HasLeaved: ProtoWriter.WriteInt32(5, dest);
                    break;
                case ReplyToTeamApplicationResponse.Result.NoTeamDirectorl: ProtoWriter.WriteInt32(6, dest);
                    break;
                case ReplyToTeamApplicationResponse.Result.HasApply: ProtoWriter.WriteInt32(7, dest);
                    break;
                case ReplyToTeamApplicationResponse.Result.MemberAlreadyInTeam: ProtoWriter.WriteInt32(8, dest);
                    break;
                case ReplyToTeamApplicationResponse.Result.RejectApply: ProtoWriter.WriteInt32(9, dest);
                    break;
                case ReplyToTeamApplicationResponse.Result.MemberMissing: ProtoWriter.WriteInt32(10, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }

        /// <summary>
        /// Reads the enum's integer without a header, so the caller must already have consumed it.
        /// It accepts only the ten listed members and otherwise calls ThrowEnumException. Example:
        /// a raw value cast to MemberFull returns MemberFull, replacing whatever value was passed
        /// in.
        /// </summary>
        private static ReplyToTeamApplicationResponse.Result Read(ReplyToTeamApplicationResponse.Result value, ProtoReader source) {
            var result = (ReplyToTeamApplicationResponse.Result)source.ReadInt32();
            switch(result) {
                case ReplyToTeamApplicationResponse.Result.Success: value = ReplyToTeamApplicationResponse.Result.Success;
                    break;
                case ReplyToTeamApplicationResponse.Result.MemberFull: value = ReplyToTeamApplicationResponse.Result.MemberFull;
                    break;
                case ReplyToTeamApplicationResponse.Result.MemberLevelTooLow: value = ReplyToTeamApplicationResponse.Result.MemberLevelTooLow;
                    break;
                case ReplyToTeamApplicationResponse.Result.InTeam: value = ReplyToTeamApplicationResponse.Result.InTeam;
                    break;
                case ReplyToTeamApplicationResponse.Result.HasLeaved: value = ReplyToTeamApplicationResponse.Result.HasLeaved;
                    break;
                case ReplyToTeamApplicationResponse.Result.NoTeamDirectorl: value = ReplyToTeamApplicationResponse.Result.NoTeamDirectorl;
                    break;
                case ReplyToTeamApplicationResponse.Result.HasApply: value = ReplyToTeamApplicationResponse.Result.HasApply;
                    break;
                case ReplyToTeamApplicationResponse.Result.MemberAlreadyInTeam: value = ReplyToTeamApplicationResponse.Result.MemberAlreadyInTeam;
                    break;
                case ReplyToTeamApplicationResponse.Result.RejectApply: value = ReplyToTeamApplicationResponse.Result.RejectApply;
                    break;
                case ReplyToTeamApplicationResponse.Result.MemberMissing: value = ReplyToTeamApplicationResponse.Result.MemberMissing;
                    break;
                default:
                    source.ThrowEnumException(typeof(ReplyToTeamApplicationResponse.Result), (int)result);
                    break;
            }
            return value;
        }
    }
    
}
#pragma warning restore CS1591, CS0612, CS3021
