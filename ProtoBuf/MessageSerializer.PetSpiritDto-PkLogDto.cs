/*
 * Converts six message classes to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write and one static Read overload per class,
 * picked by the argument's static type. Each Write emits the known fields in ascending
 * field-number order and then replays any unknown fields the object kept from an earlier read, so
 * such fields survive a read-then-write round trip. Each Read loops over field headers until the
 * reader reports the end of the message, creates the target object only when the first field
 * arrives, and stores unrecognized fields on the object as extension data. The two response types
 * nest a CombatDto by wrapping a call to the CombatDto overloads in sub-item start and end calls,
 * which must be paired on the same reader or writer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer : TypeModel
    {
        /// <summary>
        /// Every scalar field is written even when it holds 0 or false, so each one costs at least
        /// two bytes. For id = 0 the header byte is (1 &lt;&lt; 3) | 0 = 8, followed by a single
        /// zero byte.
        /// </summary>
        private static void Write(PetSpiritDto obj, ProtoWriter dest)
        {
            // Only the exact runtime type is serialized. An instance of a derived class goes to
            // ThrowUnexpectedSubtype before any field is written, because only PetSpiritDto's own
            // fields are emitted below.
            if (obj.GetType() != typeof(PetSpiritDto))
            {
                ThrowUnexpectedSubtype(typeof(PetSpiritDto), obj.GetType());
            }
            // As in the protobuf varint encoding, a negative int32 such as -1 is sign-extended to
            // 64 bits on the wire and takes ten bytes, while 0 to 127 take one.
            int num_id = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num_id, dest);
            int num_cfg_id = obj.cfg_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num_cfg_id, dest);
            int num_potential = obj.potential;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num_potential, dest);
            // The list is written unpacked: each element gets its own field-4 header. A null list
            // and an empty list both emit nothing, so a reader cannot tell them apart. For
            // elements [7, 9] the output is 0x20 0x07 0x20 0x09, where 0x20 is (4 << 3) | 0.
            List<int> list = obj.can_activate_skill_id;
            if (list != null)
            {
                // This walks the list with List<int>'s enumerator, so changing the list while it
                // is being written makes MoveNext throw an InvalidOperationException.
                List<int>.Enumerator enumerator_can_activate_skill_id = list.GetEnumerator();
                while (enumerator_can_activate_skill_id.MoveNext())
                {
                    int num_can_activate_skill_id = enumerator_can_activate_skill_id.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(num_can_activate_skill_id, dest);
                }
            }
            // Booleans are written as a varint 0 or 1 under wire type Variant. For is_equipped =
            // true the bytes are 0x28 0x01.
            bool territoryFlag_is_equipped = obj.is_equipped;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(territoryFlag_is_equipped, dest);
            bool territoryFlag_bound = obj.bound;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(territoryFlag_bound, dest);
            int num_activate_index = obj.activate_index;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num_activate_index, dest);
            // Unknown fields captured by an earlier Read are appended after field 7. They
            // therefore follow the known fields, wherever they sat in the original input.
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Fills obj from source, or fills a new PetSpiritDto when obj is null, and returns that
        /// instance. Fields absent from the input keep whatever value obj already held, so passing
        /// an existing object merges into it.
        /// </summary>
        private static PetSpiritDto Read(PetSpiritDto obj, ProtoReader source)
        {
            PetSpiritDto result;
            // The outer loop runs exactly once. It only gives the two return paths below a shared
            // exit through break.
            while (true)
            {
                int num2;
                while (true)
                {
                    // ReadFieldHeader returns the next field number. It returns zero or less at
                    // the end of this message or of the enclosing length-delimited block, which
                    // ends the inner loop.
                    num2 = source.ReadFieldHeader();
                    if (num2 <= 0)
                    {
                        break;
                    }
                    int num;
                    // A scalar field number that appears more than once is simply read again and
                    // overwrites the earlier value, so the last occurrence wins.
                    switch (num2)
                    {
                        case 1:
                            {
                                // The instance is created lazily on the first field that arrives.
                                // NoteObject registers it with the reader before any of its fields
                                // are filled. The same block is repeated in every case, so the
                                // order in which fields arrive does not matter.
                                if (obj == null)
                                {
                                    PetSpiritDto petSpiritDto;
                                    petSpiritDto = new PetSpiritDto();
                                    ProtoReader.NoteObject(petSpiritDto, source);
                                    obj = petSpiritDto;
                                }
                                num = source.ReadInt32();
                                obj.id = num;
                                continue;
                            }
                        case 2:
                            {
                                if (obj == null)
                                {
                                    PetSpiritDto petSpiritDto2;
                                    petSpiritDto2 = new PetSpiritDto();
                                    ProtoReader.NoteObject(petSpiritDto2, source);
                                    obj = petSpiritDto2;
                                }
                                num = source.ReadInt32();
                                obj.cfg_id = num;
                                continue;
                            }
                        case 3:
                            {
                                if (obj == null)
                                {
                                    PetSpiritDto petSpiritDto3;
                                    petSpiritDto3 = new PetSpiritDto();
                                    ProtoReader.NoteObject(petSpiritDto3, source);
                                    obj = petSpiritDto3;
                                }
                                num = source.ReadInt32();
                                obj.potential = num;
                                continue;
                            }
                        case 4:
                            {
                                // Field 4 may arrive in the packed or the unpacked form, and
                                // either form may appear several times. Both forms are handled
                                // below.
                                List<int> collection_can_activate_skill_id;
                                if (obj == null)
                                {
                                    PetSpiritDto petSpiritDto4;
                                    petSpiritDto4 = new PetSpiritDto();
                                    ProtoReader.NoteObject(petSpiritDto4, source);
                                    obj = petSpiritDto4;
                                }
                                // Values are added to the list that obj already holds, when it has
                                // one. A second run of field 4 therefore extends the earlier
                                // elements instead of replacing them.
                                collection_can_activate_skill_id = obj.can_activate_skill_id;
                                if (collection_can_activate_skill_id == null)
                                {
                                    collection_can_activate_skill_id = new List<int>();
                                }
                                // Wire type String marks the packed form: one length-delimited
                                // block of back-to-back varints. HasSubValue stays true until the
                                // block's length is used up, so for the bytes 0x22 0x02 0x07 0x09
                                // both 7 and 9 are added.
                                if (source.WireType == WireType.String)
                                {
                                    SubItemToken token2;
                                    token2 = ProtoReader.StartSubItem(source);
                                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                                    {
                                        collection_can_activate_skill_id.Add(source.ReadInt32());
                                    }
                                    // EndSubItem must receive the token from the matching
                                    // StartSubItem, so that the reader goes back to reading the
                                    // outer message right after the block.
                                    ProtoReader.EndSubItem(token2, source);
                                    continue;
                                }
                                // Otherwise each element came with its own header, as Write
                                // produces. That header has already been consumed, so the first
                                // value is read at once. TryReadFieldHeader then consumes the next
                                // header only if it carries this same field number, so a run like
                                // 0x20 0x07 0x20 0x09 is read in one pass. A header with a
                                // different number is left for ReadFieldHeader.
                                num = source.FieldNumber;
                                do
                                {
                                    collection_can_activate_skill_id.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(num));
                                continue;
                            }
                        case 5:
                            {
                                if (obj == null)
                                {
                                    PetSpiritDto petSpiritDto5;
                                    petSpiritDto5 = new PetSpiritDto();
                                    ProtoReader.NoteObject(petSpiritDto5, source);
                                    obj = petSpiritDto5;
                                }
                                // Fields 5 and 6 are read as booleans, the form in which
                                // WriteBoolean emits them.
                                bool raw_is_equipped = source.ReadBoolean();
                                obj.is_equipped = raw_is_equipped;
                                continue;
                            }
                        case 6:
                            {
                                if (obj == null)
                                {
                                    PetSpiritDto petSpiritDto6;
                                    petSpiritDto6 = new PetSpiritDto();
                                    ProtoReader.NoteObject(petSpiritDto6, source);
                                    obj = petSpiritDto6;
                                }
                                bool raw_bound = source.ReadBoolean();
                                obj.bound = raw_bound;
                                continue;
                            }
                        case 7:
                            {
                                if (obj == null)
                                {
                                    PetSpiritDto petSpiritDto7;
                                    petSpiritDto7 = new PetSpiritDto();
                                    ProtoReader.NoteObject(petSpiritDto7, source);
                                    obj = petSpiritDto7;
                                }
                                num = source.ReadInt32();
                                obj.activate_index = num;
                                continue;
                            }
                    }
                    // Any field number not matched above falls through to here.
                    // AppendExtensionData keeps the field's raw data on the object through
                    // IExtensible, which is why the object is created first even for an unknown
                    // field.
                    if (obj == null)
                    {
                        PetSpiritDto petSpiritDto8;
                        petSpiritDto8 = new PetSpiritDto();
                        ProtoReader.NoteObject(petSpiritDto8, source);
                        obj = petSpiritDto8;
                    }
                    source.AppendExtensionData((IExtensible)obj);
                }
                // An input with no fields at all still produces a new, registered instance. Both
                // exits assign a non-null result, so this method never returns null.
                if (obj == null)
                {
                    PetSpiritDto petSpiritDto9;
                    petSpiritDto9 = new PetSpiritDto();
                    ProtoReader.NoteObject(petSpiritDto9, source);
                    result = petSpiritDto9;
                    break;
                }
                result = obj;
                break;
            }
            return result;
        }

        /// <summary>
        /// Writes player_id as field 1 even when it is 0, giving 0x08 0x00, and then writes any
        /// stored unknown fields.
        /// </summary>
        private static void Write(PkDailyChallengeRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PkDailyChallengeRequest))
            {
                ThrowUnexpectedSubtype(typeof(PkDailyChallengeRequest), obj.GetType());
            }
            int num_player_id = obj.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num_player_id, dest);
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Follows the same loop as the PetSpiritDto reader, but uses an if/else in place of a
        /// switch because field 1 is the only known field.
        /// </summary>
        private static PkDailyChallengeRequest Read(PkDailyChallengeRequest obj, ProtoReader source)
        {
            PkDailyChallengeRequest result;
            while (true)
            {
                int num;
                while (true)
                {
                    num = source.ReadFieldHeader();
                    if (num <= 0)
                    {
                        break;
                    }
                    // A repeated field 1 overwrites the previous player_id, so the last value in
                    // the input wins.
                    if (num == 1)
                    {
                        if (obj == null)
                        {
                            PkDailyChallengeRequest pkDailyChallengeRequest;
                            pkDailyChallengeRequest = new PkDailyChallengeRequest();
                            ProtoReader.NoteObject(pkDailyChallengeRequest, source);
                            obj = pkDailyChallengeRequest;
                        }
                        int num_player_id = source.ReadInt32();
                        obj.player_id = num_player_id;
                    }
                    else
                    {
                        // Every other field number is kept as extension data. This includes fields
                        // that a newer form of the message may carry, which are then written back
                        // out by Write unchanged.
                        if (obj == null)
                        {
                            PkDailyChallengeRequest pkDailyChallengeRequest2;
                            pkDailyChallengeRequest2 = new PkDailyChallengeRequest();
                            ProtoReader.NoteObject(pkDailyChallengeRequest2, source);
                            obj = pkDailyChallengeRequest2;
                        }
                        source.AppendExtensionData((IExtensible)obj);
                    }
                }
                // When the input is empty the result is a new request with player_id at its
                // default, never null.
                if (obj == null)
                {
                    PkDailyChallengeRequest pkDailyChallengeRequest3;
                    pkDailyChallengeRequest3 = new PkDailyChallengeRequest();
                    ProtoReader.NoteObject(pkDailyChallengeRequest3, source);
                    result = pkDailyChallengeRequest3;
                    break;
                }
                result = obj;
                break;
            }
            return result;
        }

        /// <summary>
        /// The response writes only field 2, the nested combat. Field number 1 is not used, so a
        /// field 1 in the input goes to extension data when read.
        /// </summary>
        private static void Write(PkDailyChallengeResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PkDailyChallengeResponse))
            {
                ThrowUnexpectedSubtype(typeof(PkDailyChallengeResponse), obj.GetType());
            }
            CombatDto combat = obj.combat;
            // A null combat writes nothing at all. A reader of the output then leaves its combat
            // untouched.
            if (combat != null)
            {
                // A nested message uses wire type String, so the header is (2 << 3) | 2 = 0x12.
                // StartSubItem and EndSubItem handle the length prefix around the bytes that the
                // CombatDto overload of Write produces. The token must be passed back to the same
                // writer.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(combat, dest);
                Write(combat, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Fills obj, or a new PkDailyChallengeResponse created on first need, from the fields in
        /// source. Field 2 is the only field decoded.
        /// </summary>
        private static PkDailyChallengeResponse Read(PkDailyChallengeResponse obj, ProtoReader source)
        {
            PkDailyChallengeResponse result;
            while (true)
            {
                int num;
                while (true)
                {
                    num = source.ReadFieldHeader();
                    if (num <= 0)
                    {
                        break;
                    }
                    if (num == 2)
                    {
                        if (obj == null)
                        {
                            PkDailyChallengeResponse pkDailyChallengeResponse;
                            pkDailyChallengeResponse = new PkDailyChallengeResponse();
                            ProtoReader.NoteObject(pkDailyChallengeResponse, source);
                            obj = pkDailyChallengeResponse;
                        }
                        // The current combat, which may be null, is handed to the CombatDto
                        // overload of Read as the object to fill.
                        CombatDto combat = obj.combat;
                        // StartSubItem limits the reader to the length-delimited block. The nested
                        // Read therefore sees the end of the message at the block's end and
                        // returns. EndSubItem then resumes reading the outer message.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        CombatDto combatDto = Read(combat, source);
                        ProtoReader.EndSubItem(token, source);
                        CombatDto raw_combat = combatDto;
                        // combat is assigned only when the nested read returned an object, so a
                        // null result keeps the previous value.
                        if (raw_combat != null)
                        {
                            obj.combat = raw_combat;
                        }
                    }
                    else
                    {
                        // Field numbers other than 2 are stored as extension data on the response.
                        if (obj == null)
                        {
                            PkDailyChallengeResponse pkDailyChallengeResponse2;
                            pkDailyChallengeResponse2 = new PkDailyChallengeResponse();
                            ProtoReader.NoteObject(pkDailyChallengeResponse2, source);
                            obj = pkDailyChallengeResponse2;
                        }
                        source.AppendExtensionData((IExtensible)obj);
                    }
                }
                // If source held no fields, a new response with a null combat is returned.
                if (obj == null)
                {
                    PkDailyChallengeResponse pkDailyChallengeResponse3;
                    pkDailyChallengeResponse3 = new PkDailyChallengeResponse();
                    ProtoReader.NoteObject(pkDailyChallengeResponse3, source);
                    result = pkDailyChallengeResponse3;
                    break;
                }
                result = obj;
                break;
            }
            return result;
        }

        /// <summary>
        /// Both fields are always written. For rival_id = 5 and revenge = false the bytes are 0x08
        /// 0x05 0x10 0x00, followed by any extension data.
        /// </summary>
        private static void Write(PkLadderRivalRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PkLadderRivalRequest))
            {
                ThrowUnexpectedSubtype(typeof(PkLadderRivalRequest), obj.GetType());
            }
            int num_rival_id = obj.rival_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num_rival_id, dest);
            bool territoryFlag_revenge = obj.revenge;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(territoryFlag_revenge, dest);
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Fills obj, or a new PkLadderRivalRequest, with rival_id from field 1 and revenge from
        /// field 2, and keeps everything else as extension data.
        /// </summary>
        private static PkLadderRivalRequest Read(PkLadderRivalRequest obj, ProtoReader source)
        {
            PkLadderRivalRequest result;
            while (true)
            {
                int num;
                while (true)
                {
                    num = source.ReadFieldHeader();
                    if (num <= 0)
                    {
                        break;
                    }
                    // Cases 1 and 2 end with continue to fetch the next header. Only field numbers
                    // they do not match reach the extension-data code after the switch.
                    switch (num)
                    {
                        case 1:
                            {
                                if (obj == null)
                                {
                                    PkLadderRivalRequest pkLadderRivalRequest;
                                    pkLadderRivalRequest = new PkLadderRivalRequest();
                                    ProtoReader.NoteObject(pkLadderRivalRequest, source);
                                    obj = pkLadderRivalRequest;
                                }
                                int num_rival_id = source.ReadInt32();
                                obj.rival_id = num_rival_id;
                                continue;
                            }
                        case 2:
                            {
                                if (obj == null)
                                {
                                    PkLadderRivalRequest pkLadderRivalRequest2;
                                    pkLadderRivalRequest2 = new PkLadderRivalRequest();
                                    ProtoReader.NoteObject(pkLadderRivalRequest2, source);
                                    obj = pkLadderRivalRequest2;
                                }
                                bool raw_revenge = source.ReadBoolean();
                                obj.revenge = raw_revenge;
                                continue;
                            }
                    }
                    // An unmatched field number still forces the object into existence, so its
                    // data has somewhere to be stored.
                    if (obj == null)
                    {
                        PkLadderRivalRequest pkLadderRivalRequest3;
                        pkLadderRivalRequest3 = new PkLadderRivalRequest();
                        ProtoReader.NoteObject(pkLadderRivalRequest3, source);
                        obj = pkLadderRivalRequest3;
                    }
                    source.AppendExtensionData((IExtensible)obj);
                }
                // No fields in the input yields a new request with rival_id 0 and revenge false.
                if (obj == null)
                {
                    PkLadderRivalRequest pkLadderRivalRequest4;
                    pkLadderRivalRequest4 = new PkLadderRivalRequest();
                    ProtoReader.NoteObject(pkLadderRivalRequest4, source);
                    result = pkLadderRivalRequest4;
                    break;
                }
                result = obj;
                break;
            }
            return result;
        }

        /// <summary>
        /// Field 1 (ok) is always written. Field 2 (combat) is written only when it is non-null, as
        /// a length-delimited nested CombatDto.
        /// </summary>
        private static void Write(PkLadderRivalResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PkLadderRivalResponse))
            {
                ThrowUnexpectedSubtype(typeof(PkLadderRivalResponse), obj.GetType());
            }
            bool territoryFlag_ok = obj.ok;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(territoryFlag_ok, dest);
            // A response with ok = true and no combat serializes to just 0x08 0x01 plus any
            // extension data.
            CombatDto combat = obj.combat;
            if (combat != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(combat, dest);
                Write(combat, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Fills obj, or a new PkLadderRivalResponse, from field 1 (ok) and field 2 (nested
        /// combat). Other fields become extension data.
        /// </summary>
        private static PkLadderRivalResponse Read(PkLadderRivalResponse obj, ProtoReader source)
        {
            PkLadderRivalResponse result;
            while (true)
            {
                int num;
                while (true)
                {
                    num = source.ReadFieldHeader();
                    if (num <= 0)
                    {
                        break;
                    }
                    switch (num)
                    {
                        case 1:
                            {
                                if (obj == null)
                                {
                                    PkLadderRivalResponse pkLadderRivalResponse;
                                    pkLadderRivalResponse = new PkLadderRivalResponse();
                                    ProtoReader.NoteObject(pkLadderRivalResponse, source);
                                    obj = pkLadderRivalResponse;
                                }
                                bool raw_ok = source.ReadBoolean();
                                obj.ok = raw_ok;
                                continue;
                            }
                        case 2:
                            {
                                if (obj == null)
                                {
                                    PkLadderRivalResponse pkLadderRivalResponse2;
                                    pkLadderRivalResponse2 = new PkLadderRivalResponse();
                                    ProtoReader.NoteObject(pkLadderRivalResponse2, source);
                                    obj = pkLadderRivalResponse2;
                                }
                                // The existing combat is passed to the nested Read, and the block
                                // is bracketed by StartSubItem and EndSubItem so that the nested
                                // reader stops at the end of the block.
                                CombatDto combat = obj.combat;
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                CombatDto combatDto = Read(combat, source);
                                ProtoReader.EndSubItem(token, source);
                                CombatDto raw_combat = combatDto;
                                // A null result from the nested read leaves obj.combat as it was.
                                if (raw_combat != null)
                                {
                                    obj.combat = raw_combat;
                                }
                                continue;
                            }
                    }
                    // Field numbers other than 1 and 2 are kept on the object for Write to emit
                    // again.
                    if (obj == null)
                    {
                        PkLadderRivalResponse pkLadderRivalResponse3;
                        pkLadderRivalResponse3 = new PkLadderRivalResponse();
                        ProtoReader.NoteObject(pkLadderRivalResponse3, source);
                        obj = pkLadderRivalResponse3;
                    }
                    source.AppendExtensionData((IExtensible)obj);
                }
                // An empty input returns a new response with ok false and combat null.
                if (obj == null)
                {
                    PkLadderRivalResponse pkLadderRivalResponse4;
                    pkLadderRivalResponse4 = new PkLadderRivalResponse();
                    ProtoReader.NoteObject(pkLadderRivalResponse4, source);
                    result = pkLadderRivalResponse4;
                    break;
                }
                result = obj;
                break;
            }
            return result;
        }

        /// <summary>
        /// Writes nine fields in ascending order. name, the only reference field, is the only one
        /// that can be skipped.
        /// </summary>
        private static void Write(PkLogDto obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PkLogDto))
            {
                ThrowUnexpectedSubtype(typeof(PkLogDto), obj.GetType());
            }
            int num_id = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num_id, dest);
            int num_level = obj.level;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num_level, dest);
            // A null name writes nothing. An empty string writes header 0x1A, that is (3 << 3) |
            // 2, and a zero length, so the two cases stay distinct on the wire.
            string name = obj.name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(name, dest);
            }
            int num_profession = obj.profession;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num_profession, dest);
            int num_clothes_id = obj.clothes_id;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num_clothes_id, dest);
            bool territoryFlag_won = obj.won;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(territoryFlag_won, dest);
            // time_stamp is a plain int32 written as a varint. Values above int.MaxValue cannot be
            // held here.
            int num_time_stamp = obj.time_stamp;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num_time_stamp, dest);
            // rank_before_pk and rank_after_pk are separate fields 8 and 9. Neither is checked
            // against the other or derived from it.
            int num_rank_before_pk = obj.rank_before_pk;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num_rank_before_pk, dest);
            int num_rank_after_pk = obj.rank_after_pk;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num_rank_after_pk, dest);
            ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
        }

        /// <summary>
        /// Fills obj, or a new PkLogDto created when the first field arrives, from fields 1 to 9.
        /// Unknown fields are kept as extension data, and fields missing from the input keep their
        /// prior values.
        /// </summary>
        private static PkLogDto Read(PkLogDto obj, ProtoReader source)
        {
            PkLogDto result;
            while (true)
            {
                int num2;
                while (true)
                {
                    num2 = source.ReadFieldHeader();
                    if (num2 <= 0)
                    {
                        break;
                    }
                    int num;
                    switch (num2)
                    {
                        case 1:
                            {
                                if (obj == null)
                                {
                                    PkLogDto pkLogDto;
                                    pkLogDto = new PkLogDto();
                                    ProtoReader.NoteObject(pkLogDto, source);
                                    obj = pkLogDto;
                                }
                                num = source.ReadInt32();
                                obj.id = num;
                                continue;
                            }
                        case 2:
                            {
                                if (obj == null)
                                {
                                    PkLogDto pkLogDto2;
                                    pkLogDto2 = new PkLogDto();
                                    ProtoReader.NoteObject(pkLogDto2, source);
                                    obj = pkLogDto2;
                                }
                                num = source.ReadInt32();
                                obj.level = num;
                                continue;
                            }
                        case 3:
                            {
                                if (obj == null)
                                {
                                    PkLogDto pkLogDto3;
                                    pkLogDto3 = new PkLogDto();
                                    ProtoReader.NoteObject(pkLogDto3, source);
                                    obj = pkLogDto3;
                                }
                                // name is assigned only when ReadString returns a non-null value.
                                // An empty string from the input does replace a previous name.
                                string raw_name = source.ReadString();
                                if (raw_name != null)
                                {
                                    obj.name = raw_name;
                                }
                                continue;
                            }
                        case 4:
                            {
                                if (obj == null)
                                {
                                    PkLogDto pkLogDto4;
                                    pkLogDto4 = new PkLogDto();
                                    ProtoReader.NoteObject(pkLogDto4, source);
                                    obj = pkLogDto4;
                                }
                                num = source.ReadInt32();
                                obj.profession = num;
                                continue;
                            }
                        case 5:
                            {
                                if (obj == null)
                                {
                                    PkLogDto pkLogDto5;
                                    pkLogDto5 = new PkLogDto();
                                    ProtoReader.NoteObject(pkLogDto5, source);
                                    obj = pkLogDto5;
                                }
                                num = source.ReadInt32();
                                obj.clothes_id = num;
                                continue;
                            }
                        case 6:
                            {
                                if (obj == null)
                                {
                                    PkLogDto pkLogDto6;
                                    pkLogDto6 = new PkLogDto();
                                    ProtoReader.NoteObject(pkLogDto6, source);
                                    obj = pkLogDto6;
                                }
                                // won is read as a boolean to match the varint that WriteBoolean
                                // produces for field 6.
                                bool raw_won = source.ReadBoolean();
                                obj.won = raw_won;
                                continue;
                            }
                        case 7:
                            {
                                if (obj == null)
                                {
                                    PkLogDto pkLogDto7;
                                    pkLogDto7 = new PkLogDto();
                                    ProtoReader.NoteObject(pkLogDto7, source);
                                    obj = pkLogDto7;
                                }
                                num = source.ReadInt32();
                                obj.time_stamp = num;
                                continue;
                            }
                        case 8:
                            {
                                if (obj == null)
                                {
                                    PkLogDto pkLogDto8;
                                    pkLogDto8 = new PkLogDto();
                                    ProtoReader.NoteObject(pkLogDto8, source);
                                    obj = pkLogDto8;
                                }
                                num = source.ReadInt32();
                                obj.rank_before_pk = num;
                                continue;
                            }
                        case 9:
                            {
                                if (obj == null)
                                {
                                    PkLogDto pkLogDto9;
                                    pkLogDto9 = new PkLogDto();
                                    ProtoReader.NoteObject(pkLogDto9, source);
                                    obj = pkLogDto9;
                                }
                                num = source.ReadInt32();
                                obj.rank_after_pk = num;
                                continue;
                            }
                    }
                    // Field numbers above 9, or ones not listed, reach this point and are
                    // preserved as extension data.
                    if (obj == null)
                    {
                        PkLogDto pkLogDto10;
                        pkLogDto10 = new PkLogDto();
                        ProtoReader.NoteObject(pkLogDto10, source);
                        obj = pkLogDto10;
                    }
                    source.AppendExtensionData((IExtensible)obj);
                }
                // An input with no fields produces a new PkLogDto with a null name and zeroed
                // numbers, never a null result.
                if (obj == null)
                {
                    PkLogDto pkLogDto11;
                    pkLogDto11 = new PkLogDto();
                    ProtoReader.NoteObject(pkLogDto11, source);
                    result = pkLogDto11;
                    break;
                }
                result = obj;
                break;
            }
            return result;
        }
    }
}
