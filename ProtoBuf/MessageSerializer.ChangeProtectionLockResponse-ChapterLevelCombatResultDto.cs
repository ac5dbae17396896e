/*
 * Converts a set of message types to and from the protobuf wire format with protobuf-net. Each
 * type has a Write overload that emits its known fields by field number and a Read overload that
 * rebuilds an instance from a ProtoReader. Each Read creates its instance lazily, either on the
 * first field header or at the end for an empty message, and registers it with NoteObject before
 * filling it. Field numbers a Read does not handle go to AppendExtensionData, and Write appends
 * that stored data after the known fields, so unrecognised content survives a read/write round
 * trip. Enum values pass through explicit switches that reject unlisted values, and ChapterDto
 * nests LevelDto items as length-delimited sub-items.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf
{

    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Has no known fields of its own, so the only bytes it writes are any extension data kept
        /// from an earlier Read. A message that was never read from the wire writes as an empty
        /// payload.
        /// </summary>
        private static void Write(ChangeProtectionLockResponse instance, global::ProtoBuf.ProtoWriter writer)
        {
            // Compares the exact runtime type, so a subclass instance is rejected instead of being
            // written with this type's layout. The instance must not be null, because GetType is
            // called on it.
            if (instance.GetType() != typeof(ChangeProtectionLockResponse))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeProtectionLockResponse), instance.GetType());
            // Appending comes last so that any preserved unknown fields follow the known ones, the
            // same order every Write in this class uses.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// The caller may pass an existing instance to merge into, or null to get a fresh one.
        /// Because no field numbers are recognised here, every field on the wire becomes extension
        /// data.
        /// </summary>
        private static ChangeProtectionLockResponse Read(ChangeProtectionLockResponse instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 when the current message or sub-item ends, which ends the
            // loop. Any positive value is a field number still to consume.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created before the first field is consumed, so
                // AppendExtensionData always has a target. NoteObject registers it with the reader
                // at the moment it comes into existence.
                if (instance == null) { instance = new ChangeProtectionLockResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            // Covers the empty-message case. With zero bytes the loop never runs, and a new,
            // registered instance is still returned, so Read never returns null.
            if (instance == null) { instance = new ChangeProtectionLockResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// Writes field 1 and field 2 every time, even when they hold zero, so a reader always sees
        /// both on the wire.
        /// </summary>
        private static void Write(ChangeRareMonsterStatePush instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(ChangeRareMonsterStatePush))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeRareMonsterStatePush), instance.GetType());
            // rare_monster_id is a plain varint int32. Negative ids take the full ten-byte varint
            // form, because int32 is sign-extended to 64 bits on the wire.
            int val = instance.@rare_monster_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            MonsterState val2 = instance.@new_state;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // Only the three listed MonsterState values can be sent. The header for field 2 has
            // already been written at this point, so an unlisted value throws with a partial field
            // in the output.
            switch (val2)
            {
                // -1 is written as the int32 -1, not as an unsigned number, so it is encoded as
                // the ten-byte varint form of negative one.
                case (MonsterState)(unchecked((int)0xFFFFFFFF)):
                    global::ProtoBuf.ProtoWriter.WriteInt32(unchecked((int)0xFFFFFFFF), writer);
                    break;
                case (MonsterState)0:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case (MonsterState)1:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                // Any other numeric value, for example (MonsterState)2, reaches ThrowEnumException
                // instead of being written.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val2);
                    break;
            }
            // Preserved unknown fields from an earlier Read follow fields 1 and 2.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Fields may arrive in any order and may repeat. When a field repeats, the last occurrence
        /// wins, because each case assigns without checking an earlier value.
        /// </summary>
        private static ChangeRareMonsterStatePush Read(ChangeRareMonsterStatePush instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Each handled case ends with continue, which skips the extension-data step below.
                // Only field numbers other than 1 and 2 fall out of the switch.
                switch (field)
                {
                    case 1:
                        if (instance == null) { instance = new ChangeRareMonsterStatePush(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@rare_monster_id = reader.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null) { instance = new ChangeRareMonsterStatePush(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        int val;
                        // Mirrors the Write switch: the wire value -1 maps back to
                        // (MonsterState)(-1), and 0 and 1 map to themselves.
                        switch (val = reader.ReadInt32())
                        {
                            case unchecked((int)0xFFFFFFFF):
                                instance.@new_state = unchecked((MonsterState)(-1));
                                break;
                            case 0:
                                instance.@new_state = (MonsterState)0;
                                break;
                            case 1:
                                instance.@new_state = (MonsterState)1;
                                break;
                            // A value such as 5 from the wire throws here instead of producing an
                            // out-of-range enum. The loop is abandoned and the partly filled
                            // instance is not returned.
                            default:
                                reader.ThrowEnumException(typeof(MonsterState), val);
                                break;
                        }
                        continue;
                }
                // Unknown field numbers, for example field 9 from a newer sender, are stored
                // rather than skipped, so a later Write re-emits them.
                if (instance == null) { instance = new ChangeRareMonsterStatePush(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new ChangeRareMonsterStatePush(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// pet_id is written as field 1 even when it is zero. A value of 0 therefore still costs
        /// two bytes: the header and a single zero varint.
        /// </summary>
        private static void Write(ChangeRealPvpPetRequest instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(ChangeRealPvpPetRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeRealPvpPetRequest), instance.GetType());
            int val = instance.@pet_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Only field 1 is recognised. If it is missing, pet_id keeps whatever value the new or
        /// passed-in instance already had.
        /// </summary>
        private static ChangeRealPvpPetRequest Read(ChangeRealPvpPetRequest instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null) { instance = new ChangeRealPvpPetRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@pet_id = reader.ReadInt32();
                        continue;
                }
                // Reached only for field numbers other than 1, which are kept as extension data.
                if (instance == null) { instance = new ChangeRealPvpPetRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            // Guarantees a non-null result when the payload is empty.
            if (instance == null) { instance = new ChangeRealPvpPetRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// Writes nothing of its own. The output consists only of extension data, if a Read has
        /// stored any.
        /// </summary>
        private static void Write(ChangeRealPvpPetResponse instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(ChangeRealPvpPetResponse))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeRealPvpPetResponse), instance.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Same shape as the other field-less Reads: every incoming field is stored as extension
        /// data, and an empty payload still yields a new instance.
        /// </summary>
        private static ChangeRealPvpPetResponse Read(ChangeRealPvpPetResponse instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (instance == null) { instance = new ChangeRealPvpPetResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new ChangeRealPvpPetResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// new_talent_type is always written as field 1, including the value 0, so a receiver can
        /// tell it was sent.
        /// </summary>
        private static void Write(ChangeTalentTypeRequest instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(ChangeTalentTypeRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeTalentTypeRequest), instance.GetType());
            int val = instance.@new_talent_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// A repeated field 1 overwrites the earlier value, so only the last occurrence is kept.
        /// </summary>
        private static ChangeTalentTypeRequest Read(ChangeTalentTypeRequest instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null) { instance = new ChangeTalentTypeRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@new_talent_type = reader.ReadInt32();
                        continue;
                }
                if (instance == null) { instance = new ChangeTalentTypeRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new ChangeTalentTypeRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// Emits only preserved extension data.
        /// </summary>
        private static void Write(ChangeTalentTypeResponse instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(ChangeTalentTypeResponse))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeTalentTypeResponse), instance.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Collects every field as extension data and returns a new instance for empty input.
        /// </summary>
        private static ChangeTalentTypeResponse Read(ChangeTalentTypeResponse instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (instance == null) { instance = new ChangeTalentTypeResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new ChangeTalentTypeResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// The first player and position are always written. The second pair is optional and is
        /// left off the wire when zero.
        /// </summary>
        private static void Write(ChangeTeamFormationRequest instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(ChangeTeamFormationRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeTeamFormationRequest), instance.GetType());
            // Fields 1 and 2 are written unconditionally, so player1_id = 0 and position1 = 0
            // still appear on the wire.
            int val = instance.@player1_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            int val2 = instance.@position1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            int val3 = instance.@player2_id;
            // A zero player2_id is omitted entirely. A reader then leaves player2_id at its
            // initial value rather than receiving an explicit 0.
            if (val3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
            }

            int val4 = instance.@position2;
            // The same zero-skipping as player2_id applies: for example, position2 = 0 writes
            // nothing, while position2 = 3 writes header 4 followed by varint 3.
            if (val4 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Fields 3 and 4 may be absent because Write skips zeros. In that case the instance keeps
        /// its existing values for those members, which for a passed-in instance may be non-zero.
        /// </summary>
        private static ChangeTeamFormationRequest Read(ChangeTeamFormationRequest instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Fields 1 to 4 map directly onto the four int members. Order on the wire does not
                // matter, and a repeated field keeps its last value.
                switch (field)
                {
                    case 1:
                        if (instance == null) { instance = new ChangeTeamFormationRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@player1_id = reader.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null) { instance = new ChangeTeamFormationRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@position1 = reader.ReadInt32();
                        continue;
                    case 3:
                        if (instance == null) { instance = new ChangeTeamFormationRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@player2_id = reader.ReadInt32();
                        continue;
                    case 4:
                        if (instance == null) { instance = new ChangeTeamFormationRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@position2 = reader.ReadInt32();
                        continue;
                }
                // Any field number outside 1 to 4 is preserved as extension data.
                if (instance == null) { instance = new ChangeTeamFormationRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new ChangeTeamFormationRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// Carries no known fields and writes only preserved extension data.
        /// </summary>
        private static void Write(ChangeTeamFormationResponse instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(ChangeTeamFormationResponse))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeTeamFormationResponse), instance.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// An empty payload returns a new instance, and any fields present are kept as extension
        /// data.
        /// </summary>
        private static ChangeTeamFormationResponse Read(ChangeTeamFormationResponse instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (instance == null) { instance = new ChangeTeamFormationResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new ChangeTeamFormationResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// The tag string is optional on the wire. It is written only when it is not null.
        /// </summary>
        private static void Write(ChangeTeamTagPush instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(ChangeTeamTagPush))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeTeamTagPush), instance.GetType());
            string val = instance.@new_tag;
            // A null new_tag produces no field 1 at all, so a receiver cannot tell null from
            // absent. A non-null string is written with wire type String as a length-prefixed
            // value.
            if (val != default(string))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Only field 1 is recognised. Its value replaces new_tag only when the read yields a
        /// non-null string.
        /// </summary>
        private static ChangeTeamTagPush Read(ChangeTeamTagPush instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null) { instance = new ChangeTeamTagPush(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        string val = reader.ReadString();
                        // The null check means new_tag is never overwritten with null. Any
                        // existing value on a passed-in instance survives in that case.
                        if (val != default(string))
                            instance.@new_tag = val;

                        continue;
                }
                if (instance == null) { instance = new ChangeTeamTagPush(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new ChangeTeamTagPush(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// Same layout as the push message: an optional string in field 1, skipped when null.
        /// </summary>
        private static void Write(ChangeTeamTagRequest instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(ChangeTeamTagRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeTeamTagRequest), instance.GetType());
            string val = instance.@new_tag;
            if (val != default(string))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Reads field 1 into new_tag when it is non-null and keeps every other field number as
        /// extension data.
        /// </summary>
        private static ChangeTeamTagRequest Read(ChangeTeamTagRequest instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null) { instance = new ChangeTeamTagRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // The string is read into a local first so that the null check can decide
                        // whether to touch the instance.
                        string val = reader.ReadString();
                        if (val != default(string))
                            instance.@new_tag = val;

                        continue;
                }
                if (instance == null) { instance = new ChangeTeamTagRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new ChangeTeamTagRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// Writes only extension data preserved from a previous Read.
        /// </summary>
        private static void Write(ChangeTeamTagResponse instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(ChangeTeamTagResponse))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeTeamTagResponse), instance.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// With no recognised fields, every field is stored as extension data, and empty input
        /// still yields an instance.
        /// </summary>
        private static ChangeTeamTagResponse Read(ChangeTeamTagResponse instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (instance == null) { instance = new ChangeTeamTagResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new ChangeTeamTagResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// playerId is always written, and titleIds is written as a repeated field when the list is
        /// not null.
        /// </summary>
        private static void Write(ChangeTitlePush instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(ChangeTitlePush))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeTitlePush), instance.GetType());
            int val = instance.@playerId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            // A null list writes nothing, and an empty list also writes nothing, so on the wire
            // the two cases look the same.
            System.Collections.Generic.List<int> val2 = instance.@titleIds;
            if (val2 != default(global::System.Collections.Generic.List<int>))
            {
                // Each id gets its own field-2 header (unpacked form). For example, titleIds [3,
                // 7] is written as header 2, varint 3, header 2, varint 7.
                foreach (int item in val2)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Accepts titleIds in either unpacked form (one header per value) or packed form (one
        /// length-delimited block), so it can read either encoding of the list.
        /// </summary>
        private static ChangeTitlePush Read(ChangeTitlePush instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null) { instance = new ChangeTitlePush(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@playerId = reader.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null) { instance = new ChangeTitlePush(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Values are appended to the list currently held by the instance, so
                        // repeated field-2 blocks accumulate rather than replace earlier entries.
                        var list = instance.@titleIds;
                        // A missing list is replaced by a new local list, and the values read
                        // below are added to that local list.
                        if (list == null) list = new global::System.Collections.Generic.List<int>();
                        // Wire type String marks the packed form. Any other wire type means a
                        // single varint value, possibly followed by more field-2 entries.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            // The field number is captured so that TryReadFieldHeader consumes the
                            // next header only if it is also field 2. A different header stays
                            // unread and is handled by the outer loop.
                            int field2 = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(field2));
                        }
                        else
                        {
                            // In packed form the block is one length-prefixed sub-item.
                            // StartSubItem and EndSubItem bound the reads to that length, and the
                            // matching EndSubItem call is needed to return to the outer message.
                            global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue stays true while bytes remain inside the packed block.
                            // For example, a block of varints 3 and 7 adds both values before the
                            // loop stops.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) { list.Add(reader.ReadInt32()); }
                            global::ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                        }
                        continue;
                }
                if (instance == null) { instance = new ChangeTitlePush(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new ChangeTitlePush(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// Writes a ChannelType as field 1 holding a varint. Only the values 1 to 8 are allowed.
        /// </summary>
        private static void Write(ChannelType value, global::ProtoBuf.ProtoWriter writer)
        {
            // The header for field 1 is written before the value check, so an unlisted value
            // throws after the header is already in the output.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case (ChannelType)1:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case (ChannelType)2:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case (ChannelType)3:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case (ChannelType)4:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case (ChannelType)5:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case (ChannelType)6:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case (ChannelType)7:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case (ChannelType)8:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                // Values outside 1 to 8, including 0, which is the default of the enum type, throw
                // here instead of being written.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// Reads only the varint value. The header must already have been consumed by the caller.
        /// The incoming value argument is not used.
        /// </summary>
        private static ChannelType Read(ChannelType value, global::ProtoBuf.ProtoReader reader)
        {
            // Starts at default(ChannelType) so that result is definitely assigned. Every path
            // that does not throw replaces it with a value from 1 to 8.
            ChannelType result = default(ChannelType);
            int obj;
            switch (obj = reader.ReadInt32())
            {
                case 1:
                    result = (ChannelType)1;
                    break;
                case 2:
                    result = (ChannelType)2;
                    break;
                case 3:
                    result = (ChannelType)3;
                    break;
                case 4:
                    result = (ChannelType)4;
                    break;
                case 5:
                    result = (ChannelType)5;
                    break;
                case 6:
                    result = (ChannelType)6;
                    break;
                case 7:
                    result = (ChannelType)7;
                    break;
                case 8:
                    result = (ChannelType)8;
                    break;
                // A wire value such as 0 or 9 throws, so this method never returns a ChannelType
                // outside 1 to 8.
                default:
                    reader.ThrowEnumException(typeof(ChannelType), obj);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes two always-present ints, then a repeated int field and two repeated LevelDto
        /// fields, each skipped entirely when its list is null.
        /// </summary>
        private static void Write(ChapterDto instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(ChapterDto))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChapterDto), instance.GetType());
            int val = instance.@cfg_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            int val2 = instance.@total_star;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            // claimed_star uses the unpacked form: one field-3 header per entry, and nothing when
            // the list is null or empty.
            System.Collections.Generic.List<int> val3 = instance.@claimed_star;
            if (val3 != default(global::System.Collections.Generic.List<int>))
            {
                foreach (int item in val3)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }

            System.Collections.Generic.List<LevelDto> val4 = instance.@easy_level;
            if (val4 != default(global::System.Collections.Generic.List<LevelDto>))
            {
                // Each LevelDto becomes its own field-4 entry, so the list order on the wire
                // follows the list order in memory.
                foreach (LevelDto item in val4)
                {
                    // Wire type String is used because each item is written as a length-delimited
                    // nested message.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens the length-prefixed frame, the LevelDto overload of Write
                    // fills it, and EndSubItem closes it. The token from StartSubItem must be
                    // passed to the matching EndSubItem call.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            // hard_level uses the same per-item framing as easy_level but under field 5. This
            // keeps the two lists separate when they are read back.
            System.Collections.Generic.List<LevelDto> val5 = instance.@hard_level;
            if (val5 != default(global::System.Collections.Generic.List<LevelDto>))
            {
                foreach (LevelDto item in val5)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Fills a ChapterDto field by field. Repeated fields 3, 4 and 5 may arrive in several
        /// runs, and each run adds to the list taken from the instance at that moment.
        /// </summary>
        private static ChapterDto Read(ChapterDto instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null) { instance = new ChapterDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@cfg_id = reader.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null) { instance = new ChapterDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@total_star = reader.ReadInt32();
                        continue;
                    case 3:
                        if (instance == null) { instance = new ChapterDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        var list = instance.@claimed_star;
                        if (list == null) list = new global::System.Collections.Generic.List<int>();
                        // As with titleIds, claimed_star accepts both packed (wire type String)
                        // and unpacked varints, even though Write always emits the unpacked form.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int field2 = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(field2));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) { list.Add(reader.ReadInt32()); }
                            global::ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                        }
                        continue;
                    case 4:
                        if (instance == null) { instance = new ChapterDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Each easy_level item arrives as a separate field-4 sub-message.
                        // Consecutive items are read in one do-while loop before control returns
                        // to the outer switch.
                        var list2 = instance.@easy_level;
                        if (list2 == null) list2 = new global::System.Collections.Generic.List<LevelDto>();
                        {
                            // TryReadFieldHeader with this number continues the loop only while
                            // the next header is also field 4. For example, three field-4 items
                            // followed by a field 5 are read here as three items, and field 5 is
                            // then handled by the outer loop.
                            int field2 = reader.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<LevelDto> list3 = list2;
                                // The sub-item frame bounds the nested Read, so the LevelDto
                                // reader stops at the end of this item's bytes instead of running
                                // into the next field.
                                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passing default(LevelDto) makes the nested Read create a new
                                // LevelDto for every item rather than merging items into one
                                // object.
                                LevelDto val = Read(default(LevelDto), reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                                list3.Add(val);
                            } while (reader.TryReadFieldHeader(field2));
                        }
                        continue;
                    case 5:
                        if (instance == null) { instance = new ChapterDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // hard_level is read exactly like easy_level, but under field 5, so each
                        // list gets its own run of sub-messages.
                        var list4 = instance.@hard_level;
                        if (list4 == null) list4 = new global::System.Collections.Generic.List<LevelDto>();
                        {
                            int field2 = reader.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<LevelDto> list5 = list4;
                                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                LevelDto val2 = Read(default(LevelDto), reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                                list5.Add(val2);
                            } while (reader.TryReadFieldHeader(field2));
                        }
                        continue;
                }
                if (instance == null) { instance = new ChapterDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new ChapterDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
        /// <summary>
        /// is_win is always written. The four ints are written only when they are non-zero.
        /// </summary>
        private static void Write(ChapterLevelCombatResultDto instance, global::ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(ChapterLevelCombatResultDto))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChapterLevelCombatResultDto), instance.GetType());
            // Field 1 is unconditional, so a loss (false) still appears on the wire as header 1
            // followed by the varint 0.
            bool val = instance.@is_win;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            // Zero values for star, drop_cfg_id, item_cfg_id and item_count are omitted. For
            // example, star = 0 with item_count = 2 writes only fields 1 and 5 plus any extension
            // data.
            int val2 = instance.@star;
            if (val2 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            }

            int val3 = instance.@drop_cfg_id;
            if (val3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
            }

            int val4 = instance.@item_cfg_id;
            if (val4 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
            }

            int val5 = instance.@item_count;
            if (val5 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Fields skipped by Write because they were zero stay at the instance's existing values.
        /// For a new instance, that is whatever the constructor sets.
        /// </summary>
        private static ChapterLevelCombatResultDto Read(ChapterLevelCombatResultDto instance, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Each of fields 1 to 5 assigns one member directly, and the last occurrence of a
                // repeated field wins.
                switch (field)
                {
                    case 1:
                        if (instance == null) { instance = new ChapterLevelCombatResultDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@is_win = reader.ReadBoolean();
                        continue;
                    case 2:
                        if (instance == null) { instance = new ChapterLevelCombatResultDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@star = reader.ReadInt32();
                        continue;
                    case 3:
                        if (instance == null) { instance = new ChapterLevelCombatResultDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@drop_cfg_id = reader.ReadInt32();
                        continue;
                    case 4:
                        if (instance == null) { instance = new ChapterLevelCombatResultDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@item_cfg_id = reader.ReadInt32();
                        continue;
                    case 5:
                        if (instance == null) { instance = new ChapterLevelCombatResultDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        instance.@item_count = reader.ReadInt32();
                        continue;
                }
                // Field numbers above 5, or any others not listed, are preserved as extension data
                // for a later Write.
                if (instance == null) { instance = new ChapterLevelCombatResultDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                reader.AppendExtensionData(instance);
            }
            // An empty payload returns a new instance, so the result is never null.
            if (instance == null) { instance = new ChapterLevelCombatResultDto(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            return instance;
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
